/*
 * Builds the fixed set of daily challenges once, when the object is constructed, and finds them by
 * key. The constructor calls CreateList, which builds every entry through NuovaSfidaGiornaliera.
 * GetList hands out the stored list itself, so any changes callers make to its entries are seen by
 * later GetSfidaFromKey lookups.
 */
using System.Collections.Generic;
using System.Linq;
using MusicDuelloCommon.Resx;

namespace MusicDuello.Common.Entities
{
    public class SfidaGiornalieraList
    {
        /// <summary>
        /// Lista delle sfide giornaliere
        /// </summary>
        private List<SfidaGiornalieraEnt> sfidaGiornalieriList;

        public SfidaGiornalieraList()
        {
            CreateList();
        }

        public List<SfidaGiornalieraEnt> GetList()
        {
            return sfidaGiornalieriList;
        }

        /// <summary>
        /// Keys match regardless of case, so "PlayPop" finds "playpop". An unknown key returns
        /// null, and a null key throws.
        /// </summary>
        public SfidaGiornalieraEnt GetSfidaFromKey(string key)
        {
            return sfidaGiornalieriList.Where(s => s.Key.ToLower() == key.ToLower()).FirstOrDefault();
        }

        private void CreateList()
        {
            sfidaGiornalieriList = new List<SfidaGiornalieraEnt>();

            // The numbers follow the parameter order: base bonus, bonus per occurrence, hours,
            // minimum and maximum occurrences. For example, "playanygame" gives base 200 and 50
            // per occurrence, lasts 2 hours and counts 2 to 4 occurrences.
            sfidaGiornalieriList.Add(NuovaSfidaGiornaliera("entry",
                AppResources.bonus_enterapp, "entry", "*all", "play", 200,200,2,1,2));

            sfidaGiornalieriList.Add(NuovaSfidaGiornaliera("playanygame",
                AppResources.bonus_play_all, "game", "*all", "play", 200, 50,2,2,4));

            sfidaGiornalieriList.Add(NuovaSfidaGiornaliera("playpop",
                AppResources.bonus_play_pop, "game", "pop", "play", 250, 50, 2, 2, 4));

            sfidaGiornalieriList.Add(NuovaSfidaGiornaliera("playrock",
                AppResources.bonus_play_rock, "game", "rock", "play", 250, 50, 2, 2, 4));
            
            sfidaGiornalieriList.Add(NuovaSfidaGiornaliera("playduello",
                AppResources.bonus_play_duello, "duello", "*all", "play", 300, 100, 4,2,4));

            sfidaGiornalieriList.Add(NuovaSfidaGiornaliera("winduello",
                AppResources.bonus_win_duello, "duello", "*all", "win", 500,100,4,2,3));
        }

        /// <summary>
        /// Each entry starts enabled, overriding the constructor's false. Its description replaces
        /// the waiting text, while Raggiunta, Occurs and BonusTotale keep their defaults.
        /// </summary>
        private SfidaGiornalieraEnt NuovaSfidaGiornaliera(string key, string descrizione, string tipoGioco, string categoria, string tipo,
            int baseBonus, int bonusPerOccurs, int durataInOre, int minOccurs, int maxOccurs)
        {
            return new SfidaGiornalieraEnt()
            {
                Key = key,
                Descrizione = descrizione,
                TipoGioco = tipoGioco,
                Categoria = categoria,
                Tipo = tipo,
                BaseBonus = baseBonus,
                DurataInOre = durataInOre,
                BonusPerOccurs = bonusPerOccurs,
                MinOccurs = minOccurs,
                MaxOccurs = maxOccurs,
                IsEnabled = true
            };
        }

    }
}
