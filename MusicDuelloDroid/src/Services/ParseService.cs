using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using Newtonsoft.Json.Linq;
using Parse;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace MusicDuello.Droid.Services
{
    /// <summary>
    /// Cloud storage on Parse, one class for each kind of data: Device, Settings, Log (also
    /// StoreLog and UpdateLog), Artisti, Duello, DuelloScore, LocalPlayer, Score, Advertising.
    /// Entities are written field by field with the names of their members; enums as their names.
    /// </summary>
    public class ParseService : ICloudService
    {
        private const string ClasseDevice = "Device";
        private const string ClasseSettings = "Settings";
        private const string ClasseArtisti = "Artisti";
        private const string ClasseDuello = "Duello";
        private const string ClasseDuelloScore = "DuelloScore";
        private const string ClasseLocalPlayer = "LocalPlayer";
        private const string ClasseScore = "Score";
        private const string ClasseAdvertising = "Advertising";

        /// <summary>
        /// A home record in "wait" older than this is left by a player gone away: the home player
        /// gives up after about 30 seconds and deletes it, so it is no longer offered.
        /// </summary>
        private static readonly TimeSpan ValiditaDuelloInAttesa = TimeSpan.FromMinutes(1);

        /// <summary>
        /// Righe mostrate per una classifica di gioco, come la classifica locale.
        /// </summary>
        private const int NumRigheClassifica = 10;

        private const int NumRigheClassificaDuello = 100;

        /// <summary>
        /// Every ParseService of the app writes the duel records through this one gate.
        /// </summary>
        private static readonly SemaphoreSlim ScritturaDuelloScore = new SemaphoreSlim(1, 1);

        #region Device
        /// <summary>
        /// A device not yet in the cloud is recorded from the local player info (Global.UserInfo,
        /// when it is this device) and returned as it is.
        /// </summary>
        public async Task<InfoDevice> LetturaInfoDevice(string deviceId)
        {
            var device = await ParseObject.GetQuery(ClasseDevice).WhereEqualTo("DeviceId", deviceId).FirstOrDefaultAsync();
            if (device != null)
                return LeggiCampi(device, new InfoDevice(deviceId));

            InfoDevice nuovoDevice = (Global.UserInfo != null && Global.UserInfo.DeviceId == deviceId) ? Global.UserInfo : new InfoDevice(deviceId);
            await SalvaInfoDevice(nuovoDevice);
            return nuovoDevice;
        }

        public async Task SalvaInfoDevice(InfoDevice infoDevice)
        {
            var device = await ParseObject.GetQuery(ClasseDevice).WhereEqualTo("DeviceId", infoDevice.DeviceId).FirstOrDefaultAsync()
                         ?? new ParseObject(ClasseDevice);
            ScriviCampi(device, infoDevice);
            await device.SaveAsync();
        }

        /// <summary>
        /// Returns the device whose player has this name, or null when no one has it.
        /// </summary>
        public async Task<InfoDevice> LetturaUserName(string userName)
        {
            var device = await ParseObject.GetQuery(ClasseDevice).WhereEqualTo("PlayerName", userName).FirstOrDefaultAsync();
            if (device == null)
                return null;
            return LeggiCampi(device, new InfoDevice(device.Get<string>("DeviceId")));
        }
        #endregion

        #region Settings, log, artisti
        /// <summary>
        /// Throws when the cloud holds no settings; the caller asks the user to retry.
        /// </summary>
        public async Task<Settings> LetturaSettings()
        {
            var settings = await ParseObject.GetQuery(ClasseSettings).FirstOrDefaultAsync();
            if (settings == null)
                throw new InvalidOperationException("Settings non presenti nel cloud");
            return LeggiCampi(settings, new Settings());
        }

        public Task InserisciLog(Log log)
        {
            return InserisciLog("Log", log);
        }

        public Task InserisciStoreLog(Log log)
        {
            return InserisciLog("StoreLog", log);
        }

        public Task InserisciUpdateLog(Log log)
        {
            return InserisciLog("UpdateLog", log);
        }

        private async Task InserisciLog(string classe, Log log)
        {
            var riga = new ParseObject(classe);
            ScriviCampi(riga, log);
            if (Global.UserInfo != null)
                riga["DeviceId"] = Global.UserInfo.DeviceId;
            await riga.SaveAsync();
        }

        /// <summary>
        /// Enabled artists of the region, or of every region ("*all"), in their progressive order.
        /// </summary>
        public async Task<List<ArtistaEnt>> ElencoArtisti(string regionCode)
        {
            var righe = await ParseObject.GetQuery(ClasseArtisti).WhereEqualTo("Abilitato", true).OrderBy("Progr").Limit(1000).FindAsync();
            return righe.Select(r => LeggiCampi(r, new ArtistaEnt()))
                        .Where(a => a.RegionCode == "*all" || string.Equals(a.RegionCode, regionCode, StringComparison.OrdinalIgnoreCase))
                        .ToList();
        }

        public async Task<AdvertisingEnt> LetturaAdvertising(string key)
        {
            var riga = await ParseObject.GetQuery(ClasseAdvertising).WhereEqualTo("Key", key).FirstOrDefaultAsync();
            return riga == null ? null : LeggiCampi(riga, new AdvertisingEnt());
        }
        #endregion

        #region Duello
        /// <summary>
        /// A duel is kept as two records, "duello_home_GUID" and "duello_away_GUID", each written by
        /// its own player; the key and the duel type find them.
        /// </summary>
        private static ParseQuery<ParseObject> QueryDuello(DuelloOnLine duello)
        {
            return ParseObject.GetQuery(ClasseDuello)
                .WhereEqualTo("Key", duello.Key)
                .WhereEqualTo("Tipo", duello.Tipo.ToString());
        }

        public async Task InserisciDuello(DuelloOnLine duello)
        {
            var riga = new ParseObject(ClasseDuello);
            ScriviCampi(riga, duello);
            await riga.SaveAsync();
        }

        /// <summary>
        /// Rewrites the duel's record; a record already deleted is written again.
        /// </summary>
        public async Task AggiornaDuello(DuelloOnLine duello)
        {
            var riga = await QueryDuello(duello).OrderByDescending("updatedAt").FirstOrDefaultAsync() ?? new ParseObject(ClasseDuello);
            ScriviCampi(riga, duello);
            await riga.SaveAsync();
        }

        public async Task EliminaDuello(DuelloOnLine duello)
        {
            foreach (var riga in await QueryDuello(duello).FindAsync())
                await riga.DeleteAsync();
        }

        /// <summary>
        /// Returns the latest record with the duel's key and type, or null when there is none.
        /// </summary>
        public async Task<DuelloOnLine> LeggiDuello(DuelloOnLine duello)
        {
            var riga = await QueryDuello(duello).OrderByDescending("updatedAt").FirstOrDefaultAsync();
            return riga == null ? null : LeggiCampi(riga, new DuelloOnLine());
        }

        /// <summary>
        /// Open duels of the same type whose key begins with the one given ("duello_home_" for
        /// every public duel, "duello_home_CODE" for a private one): home records still waiting
        /// for an opponent, the newest first.
        /// </summary>
        public async Task<IList<DuelloOnLine>> ElencoDuelliOnLine(DuelloOnLine duello)
        {
            var righe = await ParseObject.GetQuery(ClasseDuello)
                .WhereStartsWith("Key", duello.Key)
                .WhereEqualTo("Tipo", duello.Tipo.ToString())
                .WhereEqualTo("MatchStatusHome", "wait")
                .WhereGreaterThan("updatedAt", DateTime.UtcNow - ValiditaDuelloInAttesa)
                .OrderByDescending("createdAt")
                .FindAsync();
            return righe.Select(r => LeggiCampi(r, new DuelloOnLine())).ToList();
        }
        #endregion

        #region Classifica duello
        /// <summary>
        /// Players' duel points for the year, highest first.
        /// </summary>
        public async Task<IList<PunteggioItem>> ClassificaDuelli(int anno)
        {
            var righe = await ParseObject.GetQuery(ClasseDuelloScore)
                .WhereEqualTo("Anno", anno)
                .OrderByDescending("Punti")
                .ThenBy("updatedAt")
                .Limit(NumRigheClassificaDuello)
                .FindAsync();
            return CreaClassifica(righe, "Punti", "duello", "");
        }

        public Task SetDuelloScoreLocalPlayer(string username, StatisticheEnt localPlayerStat)
        {
            return SetDuelloScore(AnnoAttuale, username, localPlayerStat?.Obiettivi, true, localPlayerStat);
        }

        public Task SetDuelloScore(string username)
        {
            return SetDuelloScore(AnnoAttuale, username, null, false, null);
        }

        public Task SetDuelloScore(string username, string obiettivi)
        {
            return SetDuelloScore(AnnoAttuale, username, obiettivi, false, null);
        }

        /// <summary>
        /// Writes the year's duel record of a player: a local robot player's from localPlayerStat,
        /// this device's player from Global.UserInfo. Objectives are left as they are when
        /// obiettivi is null. One call at a time, from the lookup through the save, so calls that
        /// overlap find the record that an earlier one saved instead of making another.
        /// </summary>
        public async Task SetDuelloScore(int anno, string username, string obiettivi, bool localPlayer, StatisticheEnt localPlayerStat)
        {
            await ScritturaDuelloScore.WaitAsync();
            try
            {
                await ScriviDuelloScore(anno, username, obiettivi, localPlayer, localPlayerStat);
            }
            finally
            {
                ScritturaDuelloScore.Release();
            }
        }

        private async Task ScriviDuelloScore(int anno, string username, string obiettivi, bool localPlayer, StatisticheEnt localPlayerStat)
        {
            ParseObject riga = null;
            string playerId = localPlayer ? "" : Global.UserInfo.PlayerId;
            if (!string.IsNullOrEmpty(playerId))
                riga = await QueryDuelloScore(anno, false).WhereEqualTo("PlayerId", playerId).FirstOrDefaultAsync();
            if (riga == null)
                riga = await QueryDuelloScore(anno, localPlayer).WhereEqualTo("PlayerName", username).FirstOrDefaultAsync();
            if (riga == null)
            {
                riga = new ParseObject(ClasseDuelloScore);
                riga["Anno"] = anno;
                riga["LocalPlayer"] = localPlayer;
            }

            StatisticheEnt stat = localPlayer
                ? (localPlayerStat ?? new StatisticheEnt())
                : new StatisticheEnt
                {
                    Punti = Global.UserInfo.PuntiClassifica,
                    PartiteVinte = Global.UserInfo.PartiteVinte,
                    PartitePareggiate = Global.UserInfo.PartitePareggiate,
                    PartitePerse = Global.UserInfo.PartitePerse
                };
            riga["PlayerName"] = username;
            riga["PlayerId"] = playerId;
            riga["Punti"] = stat.Punti;
            riga["PartiteVinte"] = stat.PartiteVinte;
            riga["PartitePareggiate"] = stat.PartitePareggiate;
            riga["PartitePerse"] = stat.PartitePerse;
            if (obiettivi != null)
                riga["Obiettivi"] = obiettivi;
            await riga.SaveAsync();
        }

        public async Task<StatisticheEnt> GetDuelloScoreLocalPlayer(string userName)
        {
            return LeggiStatistiche(await QueryDuelloScore(AnnoAttuale, true).WhereEqualTo("PlayerName", userName).FirstOrDefaultAsync());
        }

        public async Task<StatisticheEnt> GetDuelloScore(string userName)
        {
            return LeggiStatistiche(await QueryDuelloScore(AnnoAttuale, false).WhereEqualTo("PlayerName", userName).FirstOrDefaultAsync());
        }

        public async Task<StatisticheEnt> GetDuelloScoreById(string playerId)
        {
            return LeggiStatistiche(await QueryDuelloScore(AnnoAttuale, false).WhereEqualTo("PlayerId", playerId).FirstOrDefaultAsync());
        }

        private static ParseQuery<ParseObject> QueryDuelloScore(int anno, bool localPlayer)
        {
            return ParseObject.GetQuery(ClasseDuelloScore).WhereEqualTo("Anno", anno).WhereEqualTo("LocalPlayer", localPlayer);
        }

        private static StatisticheEnt LeggiStatistiche(ParseObject riga)
        {
            if (riga == null)
                return null;
            return new StatisticheEnt
            {
                Punti = riga.Get<int>("Punti"),
                PartiteVinte = riga.Get<int>("PartiteVinte"),
                PartitePareggiate = riga.Get<int>("PartitePareggiate"),
                PartitePerse = riga.Get<int>("PartitePerse"),
                Obiettivi = riga.ContainsKey("Obiettivi") ? riga.Get<string>("Obiettivi") : ""
            };
        }

        /// <summary>
        /// The robot players the local robot takes the name of: Codice is the id, Descrizione the
        /// name, IsFacebook whether its duel points are kept in the cloud.
        /// </summary>
        public async Task<IList<CodiceDescr>> ElencoLocalPlayer()
        {
            var righe = await ParseObject.GetQuery(ClasseLocalPlayer).OrderBy("PlayerName").Limit(1000).FindAsync();
            return righe.Select(r => new CodiceDescr(r.Get<string>("PlayerId"), r.Get<string>("PlayerName"))
            {
                IsFacebook = r.ContainsKey("PlayerFacebook") && r.Get<bool>("PlayerFacebook")
            }).ToList();
        }

        private static int AnnoAttuale
        {
            get { return Global.AnnoAttuale; }
        }
        #endregion

        #region Classifiche di gioco
        public async Task InserisciScore(string UserName, string scoreBoardName, int scoreValue)
        {
            var riga = new ParseObject(ClasseScore);
            riga["PlayerName"] = UserName;
            riga["Board"] = scoreBoardName;
            riga["Punteggio"] = scoreValue;
            await riga.SaveAsync();
        }

        public async Task DeleteAllScoreUser(string userName, string boardName)
        {
            var righe = await ParseObject.GetQuery(ClasseScore).WhereEqualTo("Board", boardName).WhereEqualTo("PlayerName", userName).Limit(1000).FindAsync();
            foreach (var riga in righe)
                await riga.DeleteAsync();
        }

        /// <summary>
        /// The board "modalita_genere" (for example "modscelta_pop"), highest scores first and, on
        /// equal scores, the earlier first. The list is a List&lt;PunteggioItem&gt;, as the caller
        /// casts it.
        /// </summary>
        public async Task<IList<PunteggioItem>> GetBoardHighScores(string boardName)
        {
            var righe = await ParseObject.GetQuery(ClasseScore)
                .WhereEqualTo("Board", boardName)
                .OrderByDescending("Punteggio")
                .ThenBy("createdAt")
                .Limit(NumRigheClassifica)
                .FindAsync();
            int separatore = boardName.IndexOf('_');
            string modalita = separatore < 0 ? boardName : boardName.Substring(0, separatore);
            string genere = separatore < 0 ? "" : boardName.Substring(separatore + 1);
            return CreaClassifica(righe, "Punteggio", modalita, genere);
        }

        private static List<PunteggioItem> CreaClassifica(IEnumerable<ParseObject> righe, string campoPunti, string modalita, string genere)
        {
            var classifica = new List<PunteggioItem>();
            foreach (var riga in righe)
            {
                decimal punti = riga.Get<decimal>(campoPunti);
                classifica.Add(new PunteggioItem
                {
                    PlayerName = riga.Get<string>("PlayerName"),
                    Punteggio = punti,
                    PunteggioString = punti.ToString(),
                    DataOra = (riga.UpdatedAt ?? DateTime.UtcNow).ToLocalTime(),
                    Genere = genere,
                    Modalita = modalita,
                    Progressivo = (classifica.Count + 1) + ")"
                });
            }
            return classifica;
        }
        #endregion

        #region Conversioni
        private static IEnumerable<MemberInfo> Membri(Type tipo)
        {
            var flags = BindingFlags.Public | BindingFlags.Instance;
            return tipo.GetProperties(flags).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                       .Cast<MemberInfo>().Concat(tipo.GetFields(flags));
        }

        private static void ScriviCampi(ParseObject riga, object entita)
        {
            foreach (var membro in Membri(entita.GetType()))
            {
                object valore = membro is PropertyInfo p ? p.GetValue(entita) : ((FieldInfo)membro).GetValue(entita);
                riga[membro.Name] = valore is Enum ? valore.ToString() : valore;
            }
        }

        private static T LeggiCampi<T>(ParseObject riga, T entita)
        {
            foreach (var membro in Membri(typeof(T)).Where(m => riga.ContainsKey(m.Name)))
            {
                Type tipo = membro is PropertyInfo p ? p.PropertyType : ((FieldInfo)membro).FieldType;
                object valore = riga[membro.Name];
                if (valore == null && tipo.IsValueType)
                    continue;
                valore = valore == null ? null : JToken.FromObject(valore).ToObject(tipo);
                if (membro is PropertyInfo prop)
                    prop.SetValue(entita, valore);
                else
                    ((FieldInfo)membro).SetValue(entita, valore);
            }
            return entita;
        }
        #endregion
    }
}
