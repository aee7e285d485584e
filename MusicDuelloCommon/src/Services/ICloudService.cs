/*
 * Async contract for cloud storage. It reads and saves device info and settings, writes logs,
 * lists artists, and manages online duels. It also keeps per-year duel scores and rankings,
 * local-player stats, named score boards and advertising entries.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using MusicDuello.Common.Entities;

namespace MusicDuello.Common.Services
{
    public interface ICloudService
    {
        /// <summary>
        /// Looks up a device record by device id; LetturaUserName looks one up by user name
        /// instead.
        /// </summary>
        Task<InfoDevice> LetturaInfoDevice(string deviceId);

        Task SalvaInfoDevice(InfoDevice infoDevice);

        Task<InfoDevice> LetturaUserName(string userName);

        Task<Settings> LetturaSettings();

        Task InserisciLog(Log log);

        Task InserisciStoreLog(Log log);

        Task InserisciUpdateLog(Log log);

        Task<List<ArtistaEnt>> ElencoArtisti(string regionCode);

        /// <summary>
        /// Insert, update, delete and read each take a whole DuelloOnLine object as argument.
        /// </summary>
        Task InserisciDuello(DuelloOnLine duello);

        Task AggiornaDuello(DuelloOnLine duello);

        Task EliminaDuello(DuelloOnLine duello);

        Task<DuelloOnLine> LeggiDuello(DuelloOnLine duello);

        Task<IList<DuelloOnLine>> ElencoDuelliOnLine(DuelloOnLine duello);

        /// <summary>
        /// Returns the duel ranking for the given year.
        /// </summary>
        Task<IList<PunteggioItem>> ClassificaDuelli(int anno);

        /// <summary>
        /// Writes scores for the local player, taking the statistics directly.
        /// </summary>
        Task SetDuelloScoreLocalPlayer(string username, StatisticheEnt localPlayerStat);

        Task SetDuelloScore(string username);

        Task SetDuelloScore(string username,string obiettivi);

        /// <summary>
        /// Broadest overload: year, user, goals string, a local-player switch and stats.
        /// </summary>
        Task SetDuelloScore(int anno, string username, string obiettivi, bool localPlayer, StatisticheEnt localPlayerStat);

        Task<StatisticheEnt> GetDuelloScoreLocalPlayer(string userName);

        Task<StatisticheEnt> GetDuelloScore(string userName);

        Task<StatisticheEnt> GetDuelloScoreById(string playerId);

        Task<IList<CodiceDescr>> ElencoLocalPlayer();

        /// <summary>
        /// Score boards are keyed by name: add one value, delete all of a user's entries, or read
        /// the high scores.
        /// </summary>
        Task InserisciScore(string UserName, string scoreBoardName, int scoreValue);

        Task DeleteAllScoreUser(string userName,string boardName);

        Task<IList<PunteggioItem>> GetBoardHighScores(string boardName);

        Task<AdvertisingEnt> LetturaAdvertising(string key);

     

    }
}
