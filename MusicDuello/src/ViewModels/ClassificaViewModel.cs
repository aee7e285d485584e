/*
 * Holds the leaderboard screen state: score lists keyed by mode and genre, stored locally as one
 * dictionary under "ClassificheLocali", plus online boards read through Global.CloudService.
 * CaricaClassificheDaLocale must load that dictionary before AggiungiPunteggio, PunteggioMassimo
 * or the local view use it, and AggiungiPunteggio appends a score and saves the whole dictionary
 * again. PopolaGeneri builds the genre list. CambiaGenereDaVisualizzareScelta moves the selected
 * entry and index through that list, then shows either the online board or a ten-row local ranking
 * depending on ClassificheReteSceltaIsVisible. Local keys join mode and genre code with a hyphen,
 * and board names use an underscore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using MusicDuello.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MusicDuello.ViewModels {
    public class ClassificaViewModel : BaseViewModel {
        /// <summary>
        /// Scratch reference reused by AggiungiPunteggio, PunteggioMassimo and
        /// CreaClassificaLocale. After each TryGetValue it points to the dictionary's own list for
        /// that key, or to null when the key is missing.
        /// </summary>
        List<PunteggioItem> _singolaClassificaList;
        /// <summary>
        /// Maps keys such as "modscelta-" plus a genre code to that leaderboard's scores in
        /// insertion order. It stays null until CaricaClassificheDaLocale runs.
        /// </summary>
        Dictionary<string, List<PunteggioItem>> _classificheList;
        /// <summary>
        /// The rows currently bound to the view: either a ten-row local ranking or the online
        /// board's entries.
        /// </summary>
        List<PunteggioItem> _classificaSingola;
        List<CodiceDescr> _elencoGeneri;
        /// <summary>
        /// Selected genre and its position in _elencoGeneri. The index may equal the list's length
        /// when Inizializza finds no matching code.
        /// </summary>
        CodiceDescr _genereDaVisualizzareScelta;
        int _genereDaVisualizzareSceltaIndex;
        int _modalitaGiocoIndex;
        bool _cambioClassificaIsVisible;
        /// <summary>
        /// The local view is shown by default. The network selector starts hidden until Inizializza
        /// copies the Facebook login state into it.
        /// </summary>
        bool _classificaSingolaIsVisible = true;
        bool _classificheLocaliSceltaIsVisible = true;
        bool _classificheReteSceltaIsVisible;

        bool _lettureClassificheOnLineEnabled;
        IList<PunteggioItem> _datiClassificheSceltaOnLineParse;
        string _datiClassificheVoceOnLineBuddy;
        string _datiClassificheSceltaOnLineBuddy;
        bool _classificaVuotaIsVisible;
        bool _busyIndicator;

        /// <summary>
        /// Storage service used to read and write the whole leaderboard dictionary under the single
        /// key "ClassificheLocali".
        /// </summary>
        ILocalStorageService st = Global.CreateService.LocalStorageService();

        /// <summary>
        /// CambiaGenereDaVisualizzareScelta moves the genre index to 0 for Primo and one step
        /// forward or back with wrap-around for Avanti and Indietro. It leaves the index as it is
        /// for Stesso.
        /// </summary>
        public enum TipoVisualizzazioneEnum { Stesso = 0, Primo = 1, Avanti = 2, Indietro = 3 }

        public ClassificaPage View { get; set; }

        public ClassificaViewModel()
        {
        }

        /// <summary>
        /// Rebuilds the genre list, then replaces _classificheList with what the storage service
        /// returns for "ClassificheLocali", passing an empty dictionary along with the key. A null
        /// result is turned into empty collections so later lookups always have a dictionary.
        /// </summary>
        public async Task CaricaClassificheDaLocale()
        {
            // PopolaGeneri contains no await, so although it is async void it runs to completion
            // before the next line.
            PopolaGeneri();

            var funzione = new FunzioneApp();
            funzione.DurataCaching = "N/D";

            _classificheList = new Dictionary<string, List<PunteggioItem>>();
            _classificheList = await st.LeggiDatiDaLocale<Dictionary<string, List<PunteggioItem>>>("ClassificheLocali", _classificheList, funzione);

            if (_classificheList == null)
            {
                _singolaClassificaList = new List<PunteggioItem>();
                _classificheList = new Dictionary<string, List<PunteggioItem>>();
            }
        }

        /// <summary>
        /// Fills _elencoGeneri with genres ordered by description, then artists ordered by Tipo and
        /// Nome. Each becomes a code and description pair carrying its image, and artists use their
        /// Key as the code. The selection is reset to a CodiceDescr with code "ALL" and an empty
        /// description.
        /// </summary>
        async void PopolaGeneri()
        {
            _elencoGeneri = new List<CodiceDescr>();
            CodiceDescr codiceDescr;
            if (App.GameModel.Generi != null)
            {
                foreach (var genere in Global.Generi.OrderBy((g) => g.Descrizione))
                {
                    codiceDescr = new CodiceDescr(genere.Codice, genere.Descrizione);
                    codiceDescr.GenereImage = genere.GenereImage;
                    _elencoGeneri.Add(codiceDescr);
                }
            }
            if (Global.Artisti != null)
            {
                // Grouped by Tipo, then sorted by Nome within each group.
                foreach (var artista in App.GameModel.Artisti.OrderBy((a) => a.Tipo).ThenBy((a) => a.Nome))
                {
                    codiceDescr = new CodiceDescr(artista.Key, artista.Nome);
                    codiceDescr.GenereImage = artista.Image;
                    _elencoGeneri.Add(codiceDescr);
                }

            }

            _genereDaVisualizzareScelta = new CodiceDescr("ALL", "");
            NotifyPropertyChanged("ElencoGeneri");
        }

        /// <summary>
        /// Appends one score to the list for key ModalitaGioco + "-" + Genere, creating the list if
        /// the key is new. It then stores the whole dictionary and selects the genre whose code
        /// matches Genere, ignoring case. CaricaClassificheDaLocale must have run first so that
        /// _classificheList is not null.
        /// </summary>
        public void AggiungiPunteggio(string PlayerName, decimal Punteggio, DateTime DataOra, string Genere,
            string ModalitaGioco)
        {
            var keyClassificaLocale = ModalitaGioco + "-" + Genere;

            var punteggio = new PunteggioItem
            {
                PlayerName = PlayerName,
                Punteggio = Punteggio,
                DataOra = DataOra,
                Genere = Genere,
                Modalita = ModalitaGioco
            };

            // For an existing key this fetches the stored list itself, so the Add below changes
            // the dictionary's list in place.
            if (_classificheList.ContainsKey(keyClassificaLocale))
            {
                _classificheList.TryGetValue(keyClassificaLocale, out _singolaClassificaList);
            }
            else
            {
                _singolaClassificaList = new List<PunteggioItem>();
            }

            try
            {
                _singolaClassificaList.Add(punteggio);
            }
            catch (Exception)
            { }

            // Remove followed by Add replaces the entry for both new and existing keys; Add alone
            // would throw on a key that is already present.
            _classificheList.Remove(keyClassificaLocale);
            _classificheList.Add(keyClassificaLocale, _singolaClassificaList);

            var funzione = new FunzioneApp();
            funzione.DurataCaching = "N/D";

            // The entire dictionary, covering every mode and genre, is written back each time a
            // single score is added.
            st.SalvaDatiInLocale<Dictionary<string, List<PunteggioItem>>>("ClassificheLocali", _classificheList,
                funzione);

            //Seleziono il genere per la classifica in maniera automatica.
            foreach (var g in _elencoGeneri)
            {
                // Codes are compared ignoring case. If several entries match, the last one wins
                // because the loop does not stop. Only the selected genre changes here, not
                // _genereDaVisualizzareSceltaIndex.
                if (g.Codice.ToLower() == Genere.ToLower())
                {
                    _genereDaVisualizzareScelta = g;
                }
            }
        }

        /// <summary>
        /// Always returns zero; no stored score is read.
        /// </summary>
        public int UltimoPunteggio()
        {
            return 0;
        }

        /// <summary>
        /// Returns the highest score across both modes and every genre; zero when no list has
        /// entries.
        /// </summary>
        public decimal PunteggioMassimo()
        {
            decimal pMax = new decimal();
            var keyClassificaLocale = "";

            // Only keys built from a code in ElencoGeneri are checked, so a stored list whose
            // genre code is not in the current genre list is not counted. ElencoGeneri must not be
            // null.
            foreach (var g in ElencoGeneri)
            {
                keyClassificaLocale = "modvoce" + "-" + g.Codice;
                // TryGetValue sets the scratch list to null when the key is missing, which the
                // null test below handles.
                _classificheList.TryGetValue(keyClassificaLocale, out _singolaClassificaList);
                // Lists are kept in insertion order, so each one's best is looked for in all of it.
                if (_singolaClassificaList != null && _singolaClassificaList.Count > 0 &&
                    _singolaClassificaList.Max((p) => p.Punteggio) > pMax)
                    pMax = _singolaClassificaList.Max((p) => p.Punteggio);
            }

            // Same scan for the "modscelta" key prefix.
            foreach (var g in ElencoGeneri)
            {
                keyClassificaLocale = "modscelta" + "-" + g.Codice;
                _classificheList.TryGetValue(keyClassificaLocale, out _singolaClassificaList);
                if (_singolaClassificaList != null && _singolaClassificaList.Count > 0 &&
                    _singolaClassificaList.Max((p) => p.Punteggio) > pMax)
                    pMax = _singolaClassificaList.Max((p) => p.Punteggio);
            }

            return pMax;
        }

        /// <summary>
        /// Default entry point: shows the network selector only for a Facebook login, then selects
        /// genre "ALL" in mode 0. Any exception thrown here or by the view's handler is caught and
        /// ignored.
        /// </summary>
        public void Inizializza()
        {
            try
            {
                ClassificheReteSceltaIsVisible = Global.UserInfo.FacebookLogin;
                Inizializza(new CodiceDescr("ALL", ""), 0);
            }
            catch
            { }

        }

        /// <summary>
        /// Sets the selected genre and recomputes its index in _elencoGeneri. It then runs the
        /// view's handler for the mode: 0 calls btnClassificaPerScelta_Clicked, 1 calls
        /// btnClassificaPerVoce_Clicked, and any other value does nothing. View must be set.
        /// </summary>
        public void Inizializza(CodiceDescr genereDaVisualizzare, int modalitaGioco)
        {
            if (genereDaVisualizzare == null)
                genereDaVisualizzare = new CodiceDescr("ALL", "");

            if (_elencoGeneri == null)
                PopolaGeneri();

            _genereDaVisualizzareScelta = genereDaVisualizzare;

            // Linear search by code, ignoring case; when nothing matches, the index ends at the
            // list length. Example: "ALL" against five entries, none coded "ALL", gives 5, which
            // the Stesso branch of CambiaGenereDaVisualizzareScelta then leaves unapplied.
            _genereDaVisualizzareSceltaIndex = 0;
            foreach (var g in _elencoGeneri)
            {
                if (g.Codice.ToLower() == _genereDaVisualizzareScelta.Codice.ToLower())
                    break;

                _genereDaVisualizzareSceltaIndex++;
            }

            switch (modalitaGioco)
            {
                case 0:
                    View.btnClassificaPerScelta_Clicked(this, new EventArgs());
                    break;
                case 1:
                    View.btnClassificaPerVoce_Clicked(this, new EventArgs());
                    break;
            }
        }

        public Dictionary<string, List<PunteggioItem>> ClassificheList
        {
            get { return _classificheList; }
            set
            {
                _classificheList = value;
                NotifyPropertyChanged("ClassificheList");
            }
        }

        /// <summary>
        /// The setter raises no change notification, so code that fills _classificaSingola calls
        /// NotifyPropertyChanged("ClassificaSingola") itself when done.
        /// </summary>
        public List<PunteggioItem> ClassificaSingola
        {
            get { return _classificaSingola; }
            set
            {
                _classificaSingola = value;
            }
        }

        public List<CodiceDescr> ElencoGeneri
        {
            get { return _elencoGeneri; }
            set
            {
                _elencoGeneri = value;
                NotifyPropertyChanged("ElencoGeneri");
            }
        }

        public CodiceDescr GenereDaVisualizzareScelta
        {
            get { return _genereDaVisualizzareScelta; }
            set
            {
                _genereDaVisualizzareScelta = value;
                NotifyPropertyChanged("GenereDaVisualizzareScelta");
            }
        }

        /// <summary>
        /// Setting the index alone neither notifies nor changes the selected genre;
        /// CambiaGenereDaVisualizzareScelta applies it.
        /// </summary>
        public int GenereDaVisualizzareSceltaIndex
        {
            get { return _genereDaVisualizzareSceltaIndex; }
            set
            {
                _genereDaVisualizzareSceltaIndex = value;
            }
        }

        /// <summary>
        /// Moves the genre index as asked and assigns the genre at that index through the notifying
        /// property. It then reloads the active board: online when the network selector is visible,
        /// otherwise local. Primo, Avanti and Indietro need a non-empty _elencoGeneri, since
        /// ElementAt throws on an index outside it.
        /// </summary>
        public void CambiaGenereDaVisualizzareScelta(TipoVisualizzazioneEnum tipoVisualizzazione)
        {
            switch (tipoVisualizzazione)
            {
                case TipoVisualizzazioneEnum.Primo:
                    _genereDaVisualizzareSceltaIndex = 0;
                    GenereDaVisualizzareScelta = _elencoGeneri.ElementAt(_genereDaVisualizzareSceltaIndex);
                    break;
                // Wraps past the end: with 4 genres, index 3 goes to 4 and then back to 0.
                case TipoVisualizzazioneEnum.Avanti:
                    _genereDaVisualizzareSceltaIndex += 1;
                    if (_genereDaVisualizzareSceltaIndex >= _elencoGeneri.Count)
                        _genereDaVisualizzareSceltaIndex = 0;
                    GenereDaVisualizzareScelta = _elencoGeneri.ElementAt(_genereDaVisualizzareSceltaIndex);
                    break;
                // Wraps before the start: from index 0 with 4 genres, -1 becomes 3.
                case TipoVisualizzazioneEnum.Indietro:
                    _genereDaVisualizzareSceltaIndex -= 1;
                    if (_genereDaVisualizzareSceltaIndex == -1)
                        _genereDaVisualizzareSceltaIndex = _elencoGeneri.Count - 1;
                    GenereDaVisualizzareScelta = _elencoGeneri.ElementAt(_genereDaVisualizzareSceltaIndex);
                    break;
                // Stesso and any other value keep the index. It is applied only when within range,
                // so an unmatched index from Inizializza keeps the current selection.
                default:
                    if (_genereDaVisualizzareSceltaIndex < _elencoGeneri.Count)
                        GenereDaVisualizzareScelta = _elencoGeneri.ElementAt(_genereDaVisualizzareSceltaIndex);
                    break;
            }

            if (_classificheReteSceltaIsVisible)
                VisualizzaClassificheRete();
            else
                VisualizzaClassificheLocali();
        }

        /// <summary>
        /// A value of 1 reads "modvoce" lists and any other value reads "modscelta" lists. Changing
        /// it reloads the active board for the same genre.
        /// </summary>
        public int ModalitaGiocoIndex
        {
            get { return _modalitaGiocoIndex; }
            set
            {
                _modalitaGiocoIndex = value;
                NotifyPropertyChanged("ModalitaGiocoIndex");

                //Devo passargli lo stesso genere correntemente visualizzato.
                CambiaGenereDaVisualizzareScelta(TipoVisualizzazioneEnum.Stesso);
            }
        }

        public bool CambioClassificaIsVisible
        {
            get { return _cambioClassificaIsVisible; }
            set
            {
                _cambioClassificaIsVisible = value;
                NotifyPropertyChanged("CambioClassificaIsVisible");
            }
        }

        /// <summary>
        /// Shows the online board for the selected mode and genre, named mode + "_" + code, e.g.
        /// "modscelta_" followed by the code. LettureClassificheOnLineEnabled stays true while the
        /// request runs, which makes PivotEnabled false until the reply is stored.
        /// </summary>
        public async void VisualizzaClassificheRete()
        {
            string sModalitaGioco = "";

            // This goes through the setter, which does not notify, so the old rows stay bound
            // until the final NotifyPropertyChanged.
            ClassificaSingola = null;

            if (_modalitaGiocoIndex == 1)
                sModalitaGioco = "modvoce";
            else
                sModalitaGioco = "modscelta";

            ClassificaSingolaIsVisible = false;
            ClassificheLocaliSceltaIsVisible = false;
            ClassificheReteSceltaIsVisible = true;
            LettureClassificheOnLineEnabled = true;

            var dati = await Global.CloudService.GetBoardHighScores(sModalitaGioco + "_" + _genereDaVisualizzareScelta.Codice);
            // The result is cast to List, so at runtime it must be a List<PunteggioItem> or null.
            _classificaSingola = (List<PunteggioItem>)dati;
            ClassificaVuotaIsVisible = _classificaSingola == null || _classificaSingola.Count == 0;
            NotifyPropertyChanged("ClassificaSingola");
            LettureClassificheOnLineEnabled = false;
        }

        /// <summary>
        /// Rebuilds the local ten-row ranking and switches the flags to the local view. The empty
        /// notice shows only when no list is stored for the key, since CreaClassificaLocale
        /// otherwise always produces ten rows.
        /// </summary>
        public void VisualizzaClassificheLocali()
        {
            CreaClassificaLocale();
            ClassificaVuotaIsVisible = _classificaSingola == null || _classificaSingola.Count == 0;
            ClassificaSingolaIsVisible = true;
            ClassificheLocaliSceltaIsVisible = true;
            ClassificheReteSceltaIsVisible = false;
            NotifyPropertyChanged("ClassificaSingola");
        }

        /// <summary>
        /// Builds the rows for the selected genre and mode. Stored scores are sorted ascending and
        /// read from the end, so rank 1) is the highest score.
        /// </summary>
        void CreaClassificaLocale()
        {
            _classificaSingola = new List<PunteggioItem>();
            PunteggioItem punteggio;
            var i = 0;
            var keyClassificaLocale = "";

            if (_modalitaGiocoIndex == 1)
                keyClassificaLocale = "modvoce" + "-" + GenereDaVisualizzareScelta.Codice;
            else
                keyClassificaLocale = "modscelta" + "-" + GenereDaVisualizzareScelta.Codice;

            _classificheList.TryGetValue(keyClassificaLocale, out _singolaClassificaList);
            // A missing key leaves _classificaSingola as an empty list.
            if (_singolaClassificaList != null)
            {
                ClassificaVuotaIsVisible = false;
                // OrderBy is stable and the loop reads backwards, so among equal scores the one
                // added later ranks higher.
                var lista = _singolaClassificaList.OrderBy((t) => t.Punteggio).ToList();

                // Runs exactly ten times, with j going from Count-1 down to Count-10. Example with
                // 3 scores: j = 2, 1, 0 give rows 1) to 3), and j = -1 to -7 give seven "<Empty>"
                // / "N/A" rows 4) to 10). With more than ten scores only the ten best appear.
                for (var j = lista.Count - 1; j > lista.Count - 11; j--)
                {
                    i++;
                    if (j >= 0)
                    {
                        punteggio = new PunteggioItem
                        {
                            PlayerName = lista.ElementAt(j).PlayerName,
                            PunteggioString = lista.ElementAt(j).Punteggio.ToString(),
                            Progressivo = i + ")"
                        };
                    }
                    else
                    {
                        punteggio = new PunteggioItem
                        {
                            PlayerName = "<Empty>",
                            PunteggioString = "N/A",
                            Progressivo = i + ")"
                        };
                    }

                    _classificaSingola.Add(punteggio);
                }
            }
        }

        public bool ClassificaSingolaIsVisible
        {
            get { return _classificaSingolaIsVisible; }
            set
            {
                _classificaSingolaIsVisible = value;
                NotifyPropertyChanged("ClassificaSingolaIsVisible");
            }
        }

        public bool ClassificheLocaliSceltaIsVisible
        {
            get { return _classificheLocaliSceltaIsVisible; }
            set
            {
                _classificheLocaliSceltaIsVisible = value;
                NotifyPropertyChanged("ClassificheLocaliSceltaIsVisible");
            }
        }

        public bool ClassificheReteSceltaIsVisible
        {
            get { return _classificheReteSceltaIsVisible; }
            set
            {
                _classificheReteSceltaIsVisible = value;
                NotifyPropertyChanged("ClassificheReteSceltaIsVisible");
            }
        }


        /// <summary>
        /// Also notifies PivotEnabled, since that property is computed from this field and has no
        /// setter of its own.
        /// </summary>
        public bool LettureClassificheOnLineEnabled
        {
            get { return _lettureClassificheOnLineEnabled; }
            set
            {
                _lettureClassificheOnLineEnabled = value;
                NotifyPropertyChanged("LettureClassificheOnLineEnabled");
                NotifyPropertyChanged("PivotEnabled");
            }
        }

        public bool PivotEnabled
        {
            get { return !_lettureClassificheOnLineEnabled; }
        }

        void DatiRicevutiGetBoardHighScoresParse(bool hasError, IList<PunteggioItem> arg)
        {
            if (!hasError)
            {
                DatiClassificheSceltaOnLineParse = arg;
            }
            LettureClassificheOnLineEnabled = false;
            NotifyPropertyChanged("ClassificaSingola");
        }

        public IList<PunteggioItem> DatiClassificheSceltaOnLineParse
        {
            get { return _datiClassificheSceltaOnLineParse; }
            set
            {
                _datiClassificheSceltaOnLineParse = value;
            }
        }

        public string DatiClassificheVoceOnLineBuddy
        {
            get { return _datiClassificheVoceOnLineBuddy; }
            set
            {
                _datiClassificheVoceOnLineBuddy = value;
            }
        }

        public string DatiClassificheSceltaOnLineBuddy
        {
            get { return _datiClassificheSceltaOnLineBuddy; }
            set
            {
                _datiClassificheSceltaOnLineBuddy = value;
            }
        }

        List<PunteggioItem> CreaClassificaRete()
        {
            return (List<PunteggioItem>)_datiClassificheSceltaOnLineParse;
        }

        public bool ClassificaVuotaIsVisible
        {
            get { return _classificaVuotaIsVisible; }
            set
            {
                _classificaVuotaIsVisible = value;
                NotifyPropertyChanged("ClassificaVuotaIsVisible");
            }
        }

        /// <summary>
        /// Shows App.SceltaGenereClassificaPage as a modal page; SceltaGenereClassifica pops it
        /// again.
        /// </summary>
        public void ApriSceltaGenereClassifica()
        {
            View.Navigation.PushModalAsync(App.SceltaGenereClassificaPage);
        }

        /// <summary>
        /// Closes the modal picker and re-runs Inizializza for the chosen genre in the current
        /// mode. This recomputes the index and triggers the view's handler for that mode.
        /// </summary>
        public void SceltaGenereClassifica(CodiceDescr genereDaVisualizzare)
        {
            View.Navigation.PopModalAsync();
            _genereDaVisualizzareScelta = genereDaVisualizzare;
            Inizializza(genereDaVisualizzare, _modalitaGiocoIndex);
        }

        public bool BusyIndicator
        {
            get { return _busyIndicator; }
            set
            {
                _busyIndicator = value;
                NotifyPropertyChanged("BusyIndicator");
            }
        }
    }
}
