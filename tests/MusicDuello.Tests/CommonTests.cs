/*
 * Checks entity classes of the app on their own: the daily challenge list and lookup by key, the
 * full name of a track choice, copies made through DataContractSerializer, and the drawing of
 * current singers without repeats until each has come once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using MusicDuello.Common.Entities;
using Xunit;

namespace MusicDuello.Tests
{
    public class CommonTests
    {
        [Fact]
        public void SfidaGiornaliera_ListaERicercaPerChiave()
        {
            var sfide = new SfidaGiornalieraList();

            Assert.Equal(6, sfide.GetList().Count);
            Assert.All(sfide.GetList(), s => Assert.True(s.IsEnabled && s.MinOccurs < s.MaxOccurs));
            var win = sfide.GetSfidaFromKey("WinDuello");
            Assert.Equal(500, win.BaseBonus);
            Assert.Equal("win", win.Tipo);
            // Il testo è un modello con conteggio, ore e bonus.
            Assert.Contains("3", string.Format(win.Descrizione, 3, 4, 800));
            Assert.Null(sfide.GetSfidaFromKey("nessuna"));
            // A null key throws NullReferenceException, while an unknown key gives null.
            Assert.Throws<NullReferenceException>(() => sfide.GetSfidaFromKey(null));
        }

        [Fact]
        public void SceltaTraccia_NomeCompleto()
        {
            var scelta = new SceltaTracciaEnt { TrackName = "Brano", ArtistName = "Artista" };
            Assert.Equal("Brano (Artista)", scelta.FullName);
            // SoloNomeTraccia drops the artist part from FullName.
            scelta.SoloNomeTraccia = true;
            Assert.Equal("Brano", scelta.FullName);
        }

        /// <summary>
        /// Writes the object to a memory stream and reads it back, so the checks run on a copy
        /// built from the serialized form; Position goes back to 0, or the read would start at the
        /// end.
        /// </summary>
        private static T CopiaDataContract<T>(T obj)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void Entita_SerializzateConDataContract()
        {
            var classifica = CopiaDataContract(new ClassificaDuelloEnt
            {
                Anno = 2020,
                Classifica = new List<PunteggioItem> { new PunteggioItem { PlayerName = "Anna", Punteggio = 1200 } }
            });
            Assert.Equal(2020, classifica.Anno);
            Assert.Equal("Anna", Assert.Single(classifica.Classifica).PlayerName);

            var scelta = CopiaDataContract(new SceltaTracciaEnt { TrackName = "Brano", ArtistName = "Artista" });
            // FullName follows from the two names, so it is right on the copy as well.
            Assert.Equal("Brano (Artista)", scelta.FullName);

            var traccia = CopiaDataContract(new TracceSfidaItem { TrackName = "Brano", ArtistName = "Artista", TracciaDaIndovinare = true });
            Assert.Equal("Brano (Artista)", traccia.FullName);
            Assert.True(traccia.TracciaDaIndovinare);
        }

        [Fact]
        public void CantantiAttuali_NessunaRipetizioneFinoAFineGiro()
        {
            var cantanti = new CantantiAttualiItaliani();
            // Drawing Count times must give Count distinct singers; with 20 singers, all 20 draws
            // differ.
            var estratti = Enumerable.Range(0, cantanti.Count).Select(_ => cantanti.GetArtistaRandom()).ToList();
            Assert.Equal(cantanti.Count, estratti.Distinct().Count());
            // Finito il giro, si ricomincia.
            Assert.Contains(cantanti.GetArtistaRandom(), cantanti);
        }
    }
}
