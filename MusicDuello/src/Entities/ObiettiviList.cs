using System;
using System.Collections.Generic;
using System.Linq;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.ResX;

namespace MusicDuello.Entities
{
    /// <summary>
    /// Obiettivo del gioco. Titolo e descrizione vengono dalle risorse "ob_" + Codice e
    /// "ob_d_" + Codice, lette a ogni accesso così da seguire la lingua corrente.
    /// </summary>
    public class Obiettivo
    {
        public string Codice { get; set; }

        public bool Raggiunto { get; set; }

        /// <summary>
        /// Punti della classifica duello dati da ogni obiettivo raggiunto.
        /// </summary>
        public int Punti => 200;

        /// <summary>
        /// Regola: true quando la partita o l'evento descritto raggiunge l'obiettivo.
        /// </summary>
        public Func<DatiObiettivo, bool> Regola { get; set; }

        public string Titolo => AppResources.ResourceManager.GetString("ob_" + Codice, AppResources.Culture) ?? Codice;

        public string Descrizione => AppResources.ResourceManager.GetString("ob_d_" + Codice, AppResources.Culture) ?? "";
    }

    /// <summary>
    /// Dati dell'evento passati a Obiettivi.ControllaObiettivoPartita.
    /// </summary>
    public class DatiObiettivo
    {
        public Caratteristiche Evento;
        /// <summary>
        /// Punteggio per le partite singole, vittorie consecutive per il duello vinto.
        /// </summary>
        public int Valore;
        public int TracceIndovinate;
        public CodiceDescr Genere;
        public int PartiteConsecutive;
        public int PartiteConsecutiveVinte;
        public int Punteggio;

        public bool PartitaSingola => Evento == Caratteristiche.PerGenereScelta || Evento == Caratteristiche.PerGenereVocale;

        public bool FineDuello => Evento == Caratteristiche.DuelloUnoVsUno || Evento == Caratteristiche.DuelloUnoVsUnoPareggiato || Evento == Caratteristiche.SconfittaDuello;

        /// <summary>
        /// True for the genre code ("pop", "rock") or "*all" for the complete game, whose code is "ALL".
        /// </summary>
        public bool DiGenere(string genere)
        {
            string codice = Genere?.Codice?.ToLower() ?? "";
            return genere == "*all" ? codice == "all" : codice == genere;
        }
    }

    /// <summary>
    /// Elenco fisso degli obiettivi, costruito nel costruttore, nell'ordine in cui si mostrano.
    /// </summary>
    public class ObiettiviList : List<Obiettivo>
    {
        public ObiettiviList()
        {
            // Accessi e social
            Aggiungi("connettiti", d => d.Evento == Caratteristiche.Araldo);
            Aggiungi("giocatoreprovetto", d => d.Evento == Caratteristiche.AccessiApp && Global.NumeroEsecuzioniApp >= 10);
            Aggiungi("giocatoreesperto", d => d.Evento == Caratteristiche.AccessiApp && Global.NumeroEsecuzioniApp >= 50);
            // Partite singole
            Aggiungi("rompighiaccio", d => d.PartitaSingola);
            Aggiungi("indovino", d => d.PartitaSingola && d.TracceIndovinate >= Global.GlobalSettings.NumTracceDaRiconoscerePerGenere);
            // Scelta multipla: punteggio di una partita per genere
            foreach (var genere in new[] { "full", "pop", "rock" })
            {
                string codice = genere == "full" ? "*all" : genere;
                Aggiungi("talentscountprovetto" + genere, d => SceltaMultipla(d, codice, 50000));
                Aggiungi("talentscountprofessionista" + genere, d => SceltaMultipla(d, codice, 75000));
                Aggiungi("talentscountmaster" + genere, d => SceltaMultipla(d, codice, 100000));
            }
            // Riconoscimento vocale: punteggio di una partita
            Aggiungi("jollyprovetto", d => d.Evento == Caratteristiche.PerGenereVocale && d.Valore >= 30000);
            Aggiungi("jollyesperto", d => d.Evento == Caratteristiche.PerGenereVocale && d.Valore >= 50000);
            Aggiungi("jollyprofessionista", d => d.Evento == Caratteristiche.PerGenereVocale && d.Valore >= 75000);
            Aggiungi("jollymaestro", d => d.Evento == Caratteristiche.PerGenereVocale && d.Valore >= 100000);
            // Duello
            Aggiungi("private", d => d.Evento == Caratteristiche.DuelloPrivato);
            Aggiungi("rompighiaccioduello", d => d.FineDuello);
            Aggiungi("migliorabile", d => d.Evento == Caratteristiche.DuelloUnoVsUnoPareggiato);
            Aggiungi("cecchino", d => d.FineDuello && d.TracceIndovinate > 0 && d.TracceIndovinate >= Global.GlobalSettings.NumTracceDaRiconoscereDuello);
            Aggiungi("paperone", d => d.FineDuello && d.Punteggio > 92000);
            // Vittorie consecutive
            Aggiungi("duellanteprovetto", d => d.Evento == Caratteristiche.DuelloUnoVsUno && d.PartiteConsecutiveVinte >= 3);
            Aggiungi("duellanteprofessionista", d => d.Evento == Caratteristiche.DuelloUnoVsUno && d.PartiteConsecutiveVinte >= 5);
            Aggiungi("duellantemaestro", d => d.Evento == Caratteristiche.DuelloUnoVsUno && d.PartiteConsecutiveVinte >= 10);
            // Vittorie totali nei duelli
            Aggiungi("semiprofessionista", d => Vittorie(d, 10));
            Aggiungi("professionista", d => Vittorie(d, 25));
            Aggiungi("mestro", d => Vittorie(d, 50));
            Aggiungi("granmaestro", d => Vittorie(d, 100));
            Aggiungi("redellamusica", d => Vittorie(d, 250));
            Aggiungi("imperatoredellamusica", d => Vittorie(d, 500));
            // Punti della classifica duello
            Aggiungi("scalatoreprovetto", d => PuntiClassifica(d, 100));
            Aggiungi("scalatoreesperto", d => PuntiClassifica(d, 500));
            Aggiungi("scalatoreprofessionista", d => PuntiClassifica(d, 1000));
            Aggiungi("scalatoremaestro", d => PuntiClassifica(d, 2000));
        }

        public List<Obiettivo> Raggiunti => this.Where(o => o.Raggiunto).ToList();

        public List<Obiettivo> DaRaggiungere => this.Where(o => !o.Raggiunto).ToList();

        private static bool SceltaMultipla(DatiObiettivo d, string genere, int punti)
        {
            return d.Evento == Caratteristiche.PerGenereScelta && d.DiGenere(genere) && d.Valore >= punti;
        }

        /// <summary>
        /// Checked at the end of a duel and when the duel statistics are read.
        /// </summary>
        private static bool Vittorie(DatiObiettivo d, int vittorie)
        {
            return (d.FineDuello || d.Evento == Caratteristiche.PartiteGiocate) && Global.UserInfo.PartiteVinte >= vittorie;
        }

        private static bool PuntiClassifica(DatiObiettivo d, int punti)
        {
            return (d.FineDuello || d.Evento == Caratteristiche.PartiteGiocate) && Global.UserInfo.PuntiClassifica >= punti;
        }

        private void Aggiungi(string codice, Func<DatiObiettivo, bool> regola)
        {
            Add(new Obiettivo() { Codice = codice, Regola = regola });
        }
    }
}
