using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Entities;
using MusicDuello.ResX;
using Plugin.Settings;

namespace MusicDuello.Logica
{
    /// <summary>
    /// Obiettivi del giocatore. Quelli raggiunti si salvano come stringa di codici separati da ";"
    /// (Global.UserInfo.StringaObiettivi), nelle impostazioni sotto "obiettivi" e nel cloud insieme
    /// al punteggio del duello.
    /// </summary>
    public class Obiettivi
    {
        private const char Separatore = ';';

        /// <summary>
        /// Punti dati per il rientro nel gioco, una volta al giorno.
        /// </summary>
        private const int PuntiEntrataGioco = 20;

        private ObiettiviList _obiettiviList = new ObiettiviList();

        /// <summary>
        /// The objectives saved in the settings by an earlier run start as reached, so that an
        /// objective is reached once only, Facebook player or not.
        /// </summary>
        public Obiettivi()
        {
            CaricaObiettivi(CrossSettings.Current.GetValueOrDefault("obiettivi", ""));
        }

        public ObiettiviList ObiettiviList
        {
            get { return _obiettiviList; }
        }

        /// <summary>
        /// Marks as reached the objectives named in the string. Nothing is un-marked, so an empty
        /// string leaves the list as it is.
        /// </summary>
        public void CaricaObiettivi(string stringaObiettivi)
        {
            foreach (string codice in Codici(stringaObiettivi))
            {
                var obiettivo = _obiettiviList.FirstOrDefault(o => o.Codice == codice);
                if (obiettivo != null)
                    obiettivo.Raggiunto = true;
            }
        }

        /// <summary>
        /// Union of two objective strings (local and cloud), each code once.
        /// </summary>
        public string UnisciObiettivi(string obiettivi1, string obiettivi2)
        {
            return Componi(Codici(obiettivi1).Concat(Codici(obiettivi2)));
        }

        /// <summary>
        /// Writes the reached objectives to Global.UserInfo and to the settings.
        /// </summary>
        public void SalvaObiettivi()
        {
            // Codes reached elsewhere and not in this list are kept.
            string stringa = UnisciObiettivi(Global.UserInfo.StringaObiettivi, Componi(_obiettiviList.Raggiunti.Select(o => o.Codice)));
            Global.UserInfo.StringaObiettivi = stringa;
            CrossSettings.Current.AddOrUpdateValue("obiettivi", stringa);
        }

        public int ContaObiettivi()
        {
            return _obiettiviList.Count(o => o.Raggiunto);
        }

        /// <summary>
        /// Checks the objectives not yet reached against an event; each new one adds its ranking
        /// points, and they are saved, shown and, for Facebook players, sent to the cloud. Returns how many were reached now.
        /// </summary>
        public int ControllaObiettivoPartita(Caratteristiche caratteristica, int valore, int tracceIndovinate = 0, CodiceDescr genere = null,
            int partiteConsecutive = 0, int partiteConsecutiveVinte = 0, int punteggio = 0)
        {
            if (Global.UserInfo == null)
                return 0;
            var dati = new DatiObiettivo()
            {
                Evento = caratteristica,
                Valore = valore,
                TracceIndovinate = tracceIndovinate,
                Genere = genere,
                PartiteConsecutive = partiteConsecutive,
                PartiteConsecutiveVinte = partiteConsecutiveVinte,
                Punteggio = punteggio
            };

            var nuovi = new List<Obiettivo>();
            foreach (var obiettivo in _obiettiviList.Where(o => !o.Raggiunto))
            {
                bool raggiunto;
                try
                {
                    raggiunto = obiettivo.Regola(dati);
                }
                catch (NullReferenceException)
                {
                    // Settings or user not read yet: the objective waits for a later check.
                    raggiunto = false;
                }
                if (raggiunto)
                {
                    obiettivo.Raggiunto = true;
                    nuovi.Add(obiettivo);
                }
            }

            if (nuovi.Count > 0)
            {
                Global.UserInfo.PuntiClassifica += nuovi.Sum(o => o.Punti);
                SalvaObiettivi();
                CrossSettings.Current.AddOrUpdateValue("punticlassifica" + Global.AnnoAttuale.ToString(), Global.UserInfo.PuntiClassifica);
                foreach (var obiettivo in nuovi)
                    Avviso(AppResources.obb_obbiettivosbloccato + " " + obiettivo.Titolo);
                if (Global.UserInfo.FacebookLogin && Global.CloudService != null)
                    Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName, Global.UserInfo.StringaObiettivi);
            }
            return nuovi.Count;
        }

        /// <summary>
        /// Once a day, entering the game gives PuntiEntrataGioco ranking points, saved locally and
        /// in the cloud.
        /// </summary>
        public async Task AggiungiPuntiEntrataGioco()
        {
            DateTime ultimaEntrata = CrossSettings.Current.GetValueOrDefault("dataentratagioco", DateTime.MinValue).ToLocalTime();
            if (ultimaEntrata.Date >= DateTime.Now.Date)
                return;
            CrossSettings.Current.AddOrUpdateValue("dataentratagioco", DateTime.Now);

            Global.UserInfo.PuntiClassifica += PuntiEntrataGioco;
            App.MainModel.SalvataggioStatisticheInLocale();
            await Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName);
            Avviso(AppResources.puntirientrogioco + " +" + PuntiEntrataGioco.ToString());
        }

        private static void Avviso(string testo)
        {
            try
            {
                Global.CreateService.AndroidServices().ShowToast(testo, true);
            }
            catch (Exception)
            {
                // No device to show it on.
            }
        }

        private static IEnumerable<string> Codici(string stringaObiettivi)
        {
            if (string.IsNullOrEmpty(stringaObiettivi))
                return Enumerable.Empty<string>();
            return stringaObiettivi.Split(new[] { Separatore }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).Where(c => c != "");
        }

        private static string Componi(IEnumerable<string> codici)
        {
            return string.Join(Separatore.ToString(), codici.Distinct());
        }
    }
}
