/*
 * Simulates a robot opponent in a duel. InizializzaRobot picks a new identity and skill, or by
 * chance keeps the previous robot, and remembers the opponent's match. AttendiRiconoscimentoRobot
 * answers each track after a random delay, right or wrong by skill, changing the robot's points.
 * CreaDuelloOnLine turns the current state into a DuelloOnLine with the robot as home and the
 * opponent as away. FineGioco records the result in the impersonated player's stats, and Reset
 * drops everything. The shared bloccaRobot flag stops pending answers and repeated scoring.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Common.Entities;

namespace MusicDuello.ViewModels {
    public class DuelloLocalRobotViewModel {
        private string _datiGiocatoreRobot = "";
        StatisticheEnt _localPlayerStat;

        LocalRobotInfo _localRobot;
        DuelloOnLine _partitaRobot;
        DuelloOnLine _partitaAvversario;

        public DuelloOnLine PartitaRobot
        {
            get { return _partitaRobot; }
            set { _partitaRobot = value; }
        }

        int _tracciaCorretta;
        bool bloccaRobot;
        /// <summary>
        /// True when the current match reuses the previous robot; it also makes
        /// TempoAttesaPerLocalRobot return shorter waits.
        /// </summary>
        bool rifaiStessoRobot;

        /// <summary>
        /// Must run before the other methods, since CreaDuelloOnLine reads the stored opponent
        /// match and robot.
        /// </summary>
        public async Task InizializzaRobot(DuelloOnLine partita)
        {
            bloccaRobot = false;
            if (Global.ElencoPlayerRobot == null || Global.ElencoPlayerRobot.Count == 0)
                Global.ElencoPlayerRobot = await Global.CloudService.ElencoLocalPlayer();

            var random = new Random();
            // Next(0, 10) > 5 is true for 6 to 9, a 4 in 10 chance of reusing the robot, and only
            // when one exists.
            rifaiStessoRobot = random.Next(0, 10) > 5;
            _partitaAvversario = partita;
            if (_localRobot == null)
                rifaiStessoRobot = false;

            if (!rifaiStessoRobot)
            {
                _localRobot = new LocalRobotInfo();
                // Skill threshold from 6 to 9, used by AttendiRiconoscimentoRobot.
                bravura = random.Next(6, 10);
                _localRobot.PlayerId = Global.UserInfo.DeviceId + "_lr";
                // The index ranges over twice the list length, so about half the draws fall past
                // the end and produce a non-Facebook "Player" name with nine digits. Example: 5
                // names give indexes 0 to 9, and 5 to 9 generate a name. An empty list always
                // generates one.
                int index = random.Next(0, Global.ElencoPlayerRobot.Count*2);
                if (index > Global.ElencoPlayerRobot.Count - 1)
                {
                    _localRobot.PlayerName = "Player" + random.Next(100000000, 999999999);
                    _localRobot.PlayerFacebook = false;
                }
                else
                {
                    _localRobot.PlayerName = Global.ElencoPlayerRobot.ElementAt(index).Descrizione;
                    _localRobot.PlayerFacebook = Global.ElencoPlayerRobot.ElementAt(index).IsFacebook;
                }
                // Loads stored stats and ranking points for the new identity.
                await LetturaClassificaDuello();
            }
            else
            {
                // A reused robot keeps its name, skill, ranking points and stats, but restarts its
                // points, track count and guessed songs at zero.
                _localRobot.TuoiPunti = 0;
                _localRobot.TuoProgrPartita = 0;
                _localRobot.TueCanzoniIndovinate = 0;
            }

            _partitaRobot = CreaDuelloOnLine("startup");
        }

        /// <summary>
        /// Returns a random wait between the configured minimum and maximum, with the upper bound
        /// excluded. A reused robot uses a third of each, with integer division: 9 and 30 become 3
        /// and 10, giving 3 to 9. The seed is the current millisecond.
        /// </summary>
        public int TempoAttesaPerLocalRobot()
        {
            var random = new Random(DateTime.Now.Millisecond);
            if (rifaiStessoRobot)
                return random.Next(Global.GlobalSettings.SecondiAttesaMinPerLocalRobot/3,
                    Global.GlobalSettings.SecondiAttesaMaxPerLocalRobot/3);
            return random.Next(Global.GlobalSettings.SecondiAttesaMinPerLocalRobot,
                Global.GlobalSettings.SecondiAttesaMaxPerLocalRobot);
        }

        public string DatiGiocatoreRobot
        {
            get { return _datiGiocatoreRobot; }

        }

        /// <summary>
        /// Builds a new snapshot on each call, keyed "duello_home_" plus the opponent's Guid. The
        /// robot is home and the opponent's home side becomes away. After Reset the null opponent
        /// match makes this fail.
        /// </summary>
        public DuelloOnLine CreaDuelloOnLine(string matchStatus)
        {
            var partita = new DuelloOnLine();

            partita.Key = "duello_home_" + _partitaAvversario.Guid;
            partita.Guid = _partitaAvversario.Guid;
            partita.PlayerIdHome = _localRobot.PlayerId;
            partita.PlayerNameHome = _localRobot.PlayerName;

            partita.PuntiClassificaHome = _localRobot.PuntiClassifica;

            partita.Tipo = TipiDuelloEnum.LocalRobot;

            partita.MatchStatusHome = matchStatus;
            partita.Dettaglio = "";
            partita.GenereMusicale = _partitaAvversario.GenereMusicale;
            partita.GenereDaCloud = _partitaAvversario.GenereDaCloud;
            partita.VersioneGioco = "1";
            partita.ProgrTracciaHome = 0;
            partita.ProgrTracciaAway = 0;
            partita.PunteggioHome = 0;
            partita.PunteggioAway = 0;


            // "startup" copies only the opponent's identity and tracks. "game" and "end" also copy
            // both sides' progress and points. Any other status leaves the away side unset and the
            // counters at zero.
            switch (matchStatus)
            {
                case "startup":
                {
                    partita.MatchStatusAway = _partitaAvversario.MatchStatusHome;
                    partita.PlayerIdAway = _partitaAvversario.PlayerIdHome;
                    partita.PlayerNameAway = _partitaAvversario.PlayerNameHome;
                    partita.TracceGioco = _partitaAvversario.TracceGioco;
                }

                    break;
                case "game":
                case "end":
                {
                    partita.MatchStatusAway = _partitaAvversario.MatchStatusHome;
                    partita.PlayerIdAway = _partitaAvversario.PlayerIdHome;
                    partita.PlayerNameAway = _partitaAvversario.PlayerNameHome;
                    partita.TracceGioco = _partitaAvversario.TracceGioco;
                    partita.ProgrTracciaHome = _localRobot.TuoProgrPartita;
                    partita.PunteggioHome = _localRobot.TuoiPunti;
                    partita.ProgrTracciaAway = _partitaAvversario.ProgrTracciaHome;
                    partita.PunteggioAway = _partitaAvversario.PunteggioHome;
                }
                    break;
            }
            return partita;
        }

        ObservableCollection<TracceSfidaItem> _sceltaMultiplaList;

        public ObservableCollection<TracceSfidaItem> SceltaMultiplaList
        {
            get { return _sceltaMultiplaList; }
            set { _sceltaMultiplaList = value; }
        }


        /// <summary>
        /// Advances the robot's track count by one, so game snapshots report its progress.
        /// </summary>
        public void PlayTrack()
        {
            _localRobot.TuoProgrPartita += 1;
        }

        int _tempoImpiegatoDalRobot;
        int bravura;

        /// <summary>
        /// Waits until the robot's random answer time (1000 to 9499 ms) has passed from the round
        /// start, then guesses right or wrong by skill, unless Reset has stopped the robot.
        /// </summary>
        public async Task AttendiRiconoscimentoRobot(double tempoGiaTrascorso)
        {
            // The cast binds before the multiplication, so fractions of a second are dropped: 2.7
            // becomes 2000 ms.
            var msGiaTrascorsi = (int) tempoGiaTrascorso*1000;
            var random = new Random();
            _tempoImpiegatoDalRobot = random.Next(1000, 9500);
            // If the drawn time has already passed, the robot answers at once without waiting.
            if (_tempoImpiegatoDalRobot > msGiaTrascorsi)
                await Task.Delay(new TimeSpan(0, 0, 0, 0, _tempoImpiegatoDalRobot - msGiaTrascorsi));
            if (bloccaRobot)
                return;
            // The answer is wrong when the draw from 0 to 9 exceeds skill. With skill 7, draws 8
            // and 9 fail, a 2 in 10 chance; with skill 9 the robot never fails.
            if (random.Next(0, 10) > bravura)
                VerificaSceltaMultipla(-1);
            else
                VerificaSceltaMultipla(_tracciaCorretta);
        }

        /// <summary>
        /// -1 means a wrong answer and any other value a right one; either way the robot's snapshot
        /// is rebuilt with status "game".
        /// </summary>
        public void VerificaSceltaMultipla(int scelta)
        {
            if (scelta != -1)
            {
                SceltaIndovinata();
            }
            else
            {
                ErroreRiconoscimento();
            }

            _partitaRobot = CreaDuelloOnLine("game");
        }

        void SceltaIndovinata()
        {
            // Faster answers score more: 1000 ms gives 4000 + 8000 = 12000, while 9499 ms gives
            // 3501.
            var punti = 4000 + (9000 - _tempoImpiegatoDalRobot);
            _localRobot.TuoiPunti += punti;
            _localRobot.TueCanzoniIndovinate += 1;
        }

        void ErroreRiconoscimento()
        {
            // The 500-point penalty applies only above 500, so points never go negative here: 600
            // becomes 100, and 500 stays 500.
            if (_localRobot.TuoiPunti > 500) _localRobot.TuoiPunti -= 500;
        }

        /// <summary>
        /// Updates the impersonated player's stats with a win, draw or loss bonus plus extras for
        /// songs answered, and saves them online only for Facebook players. A match counts once:
        /// it also stops the robot, until InizializzaRobot prepares the next match.
        /// </summary>
        public async Task FineGioco()
        {
            if (_localRobot == null || bloccaRobot) return;
            bloccaRobot = true;

            // Non-Facebook identities have no stored stats, so a fresh object is started. A reused
            // robot keeps adding to the stats from its earlier match.
            if (_localPlayerStat == null)
                _localPlayerStat = new StatisticheEnt();

            int bonusPunti;
            if (_localRobot.TuoiPunti > _localRobot.PuntiAvversario)
            {
                _localPlayerStat.PartiteVinte += 1;
                bonusPunti = 20;
                // The extra applies when the user's ranking points are positive and higher than
                // the robot's stored points.
                if (Global.UserInfo.PuntiClassifica > _localPlayerStat.Punti && Global.UserInfo.PuntiClassifica > 0)
                    bonusPunti += 6;
            }
            else if (_localRobot.TuoiPunti == _localRobot.PuntiAvversario)
            {
                _localPlayerStat.PartitePareggiate += 1;
                bonusPunti = 6;
                if (Global.UserInfo.PuntiClassifica > _localPlayerStat.Punti && Global.UserInfo.PuntiClassifica > 0)
                    bonusPunti += 3;
            }
            else
            {
                _localPlayerStat.PartitePerse += 1;
                bonusPunti = 2;
            }

            //Bonus aggiuntivi su canzoni indovinate
            if (_localRobot.TueCanzoniIndovinate > 5)
                bonusPunti += 2;
            // The extras add up: 6 or 7 songs give 2, 8 or 9 give 5, and all 10 give 10. Example:
            // a win against a higher-ranked user with 8 songs gives 20 + 6 + 5 = 31.
            if (_localRobot.TueCanzoniIndovinate > 7)
                bonusPunti += 3;
            if (_localRobot.TueCanzoniIndovinate == 10)
                bonusPunti += 5;

            _localPlayerStat.Punti += bonusPunti;
            // Only Facebook identities are written online; the stats of others stay in memory.
            if (bonusPunti > 0 && _localRobot.PlayerFacebook)
                await Global.CloudServiceDuello.SetDuelloScoreLocalPlayer(_localRobot.PlayerName, _localPlayerStat);
        }

        public void Reset()
        {
            // No robot is left to reuse: the next InizializzaRobot draws a new one.
            _localRobot = null;
            _partitaAvversario = null;
            _partitaRobot = null;
            SceltaMultiplaList = new ObservableCollection<TracceSfidaItem>();
            // Blocking makes any pending AttendiRiconoscimentoRobot drop its answer and makes
            // FineGioco return at once.
            bloccaRobot = true;
        }

        /// <summary>
        /// Facebook identities read their stored duel stats by name and use those points as ranking
        /// points, or 0 when none exist. Other identities get no stats, so FineGioco starts a fresh
        /// set.
        /// </summary>
        public async Task LetturaClassificaDuello()
        {
            if (_localRobot.PlayerFacebook)
            {
                _localPlayerStat = await Global.CloudServiceDuello.GetDuelloScoreLocalPlayer(_localRobot.PlayerName);

                if (_localPlayerStat == null)
                    _localRobot.PuntiClassifica = 0;
                else
                    _localRobot.PuntiClassifica = _localPlayerStat.Punti;
            }
            else
            {
                _localPlayerStat = null;
            }
        }
    }
}
