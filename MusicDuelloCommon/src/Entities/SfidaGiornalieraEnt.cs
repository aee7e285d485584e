using System;
using MusicDuelloCommon.Resx;

namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// Sfida giornaliera
    /// </summary>
    public class SfidaGiornalieraEnt
    {

        /// <summary>
        /// A default challenge is disabled, has an empty key and shows the waiting text as its
        /// description.
        /// </summary>
        public SfidaGiornalieraEnt()
        {
            Key = "";
            IsEnabled = false;
            Raggiunta = false;
            Descrizione = AppResources.sfidagiornaliera_attesa;
        }

        /// <summary>
        /// Identificativo della sfida
        /// </summary>
        public string Key
        {
            get;set;
        }


        /// <summary>
        /// True se abilitata
        /// </summary>
        public bool IsEnabled
        {
            get;set;
        }


        /// <summary>
        /// True se raggiunta
        /// </summary>
        public bool Raggiunta
        {
            get;set;
        }

        /// <summary>
        /// Tipo di gioco: entry, duello, game
        /// </summary>
        public string TipoGioco
        {
            get;set;
        }

        /// <summary>
        /// Categoria: artista, genere, *all
        /// </summary>
        public string Categoria
        {
            get;set;
        }

        /// <summary>
        /// play o win
        /// </summary>
        public string Tipo
        {
            get;set;
        }

        /// <summary>
        /// Eventuale codice di genere
        /// </summary>
        public string Genere
        {
            get;set;
        }


        public string Descrizione
        {
            get;set;
        }

        /// <summary>
        /// Punti di base
        /// </summary>
        public int BaseBonus
        {
            get;set;
        }

        /// <summary>
        /// Durata della sfida
        /// </summary>
        public int DurataInOre
        {
            get;set;
        }

        /// <summary>
        /// Punti di bonus per ogni occorrenza
        /// </summary>
        public int BonusPerOccurs
        {
            get;set;
        }

        /// <summary>
        /// Minimo numero da raggiungere
        /// </summary>
        public int MinOccurs
        {
            get;set;
        }

        /// <summary>
        /// Massimo numero da raggiungere
        /// </summary>
        public int MaxOccurs
        {
            get;set;
        }

        /// <summary>
        /// Bonus maturato
        /// </summary>
        public int BonusTotale
        {
            get;set;
        }

        /// <summary>
        /// Fine validità sfida
        /// </summary>
        public DateTime EndDate
        {
            get;set;
        }

       

        /// <summary>
        /// Numero di occorrenze rilevate
        /// </summary>
        public int Occurs
        {
            get;
            set;
        }

    }
}
