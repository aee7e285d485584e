/*
 * Runs the duel game screen and shares App.DuelloModel with DuelloStartupPage: it binds the page
 * to that model and registers itself as the model's View. Most button handlers forward to the
 * model in a fixed order: Reset, then Inizializza where needed, then PlayGame. Appearing records
 * the page name in Global.CurrentView and puts the bonus badge back to scale 1. Disappearing
 * resets the model using Global.RisultatoGioco and clears both kinds of cloud data. The public
 * EffettoBonus and RipristinaSceltaMultipla drive the bonus and answer animations.
 */
using System;
using System.Threading.Tasks;
using MusicDuello.Common;
using Xamarin.Forms;
using MusicDuello.ViewModels;
using MusicDuello.UserControls;
using MusicDuello.ControlsView;

namespace MusicDuello.Views
{
    public partial class DuelloPage : BasePage
    {
        protected ICustomAdView ad1;

        /// <summary>
        /// Holds App.DuelloModel, the model DuelloStartupPage also uses, so the flags the startup
        /// page sets (PartitaPrivata, RichiestaChiavePrivata) are the ones this page plays with.
        /// </summary>
        private DuelloViewModel _model;

        /// <summary>
        /// Typed uint because ScaleTo and RotateTo take a uint length; the int twin below feeds
        /// Task.Delay.
        /// </summary>
        private uint effettoBonusMillisecond = 2500;
        private int effettoAttesaBonusMillisecond = 2500;
        public DuelloPage()
        {
            InitializeComponent();

            _model = App.DuelloModel;
            BindingContext = _model;

            // Set after binding so the model holds a reference to this page.
            _model.View = this;
            NavigationPage.SetHasNavigationBar(this, false);
        }

        public void Ad_AdClicked(object sender, EventArgs e) { }

        /// <summary>
        /// The cast of the sender sits outside the try, so only the conversion of Tag to int and
        /// the model call are guarded, and their errors are dropped.
        /// </summary>
        void sceltaTraccia_Click(object o, EventArgs e)
        {
            ICustomContentView custom = (ICustomContentView)o;
            try
            {
                // The result is not awaited, so the catch sees only exceptions thrown before the
                // call's first await.
                _model.VerificaSceltaMultipla((int)custom.Tag);
            }
            catch { }
        }

        /// <summary>
        /// Retries with Reset(false) and PlayGame only, skipping the Inizializza that
        /// btnRigioca_Tap runs.
        /// </summary>
        void btnRiprova_Tap(object o, EventArgs e)
        {
            _model.Reset(false);
            _model.PlayGame();
        }

        /// <summary>
        /// DuelloStartupPage checks this value to avoid pushing the duel page a second time.
        /// </summary>
        protected override void OnAppearing()
        {
            Global.CurrentView = "DuelloPage";
            this.InizializzaEffetti();
        }
        protected override void OnDisappearing()
        {
            // RisultatoGioco is set false by the startup page's start handlers and true by
            // dettaglioPartita_Click, so it tells Reset whether a result was being viewed.
            _model.Reset(Global.RisultatoGioco);
            _model.PulisciCloud(DuelloViewModel.TipoPuliziaCloud.Entrambi);
        }

        void btnAccessoFB_Tap(object o, EventArgs e)
        {
        }

        /// <summary>
        /// The intro is closed first, then the model is reset without the flag, set up again and
        /// started.
        /// </summary>
        void btnChiudiIntro_Tap(object o, EventArgs e)
        {
            _model.ChiudiIntro();
            _model.Reset(false);
            _model.Inizializza();
            _model.PlayGame();
        }

        void btnRigioca_Tap(object o, EventArgs e)
        {
            _model.Inizializza();
            _model.PlayGame();
        }

        void btnPartitaPrivataNonTrovata_Click(object o, EventArgs e)
        {
            _model.Reset(false);
            // The pop is not awaited, so the handler returns while the modal is still closing.
            this.Navigation.PopModalAsync();
        }

        async void dettaglioPartita_Click(object o, EventArgs e)
        {
            // The flag is raised only when leaving for the detail page, so OnDisappearing's Reset
            // receives true.
            if (Global.CurrentView != "DettaglioPartitaPage")
            {
                Global.RisultatoGioco = true;
            }
            try
            {
                // Any exception from loading the detail is dropped without feedback.
                await _model.VisualizzaDettaglio();
            }
            catch (Exception) { }
        }

        void nuovaPartita_Click(object o, EventArgs e)
        {
            _model.Reset();
            _model.PlayGame();
        }

        void classifica_Click(object o, EventArgs e)
        {
            _model.VisualizzaClassificheDuello();
        }

        async void mainMenu_Click(object o, EventArgs e)
        {
            await _model.VisualizzaMenuPrincipale();
        }

        /// <summary>
        /// A badge left mid-animation could stay scaled up to 3; this brings imgBonus30 back to 1
        /// over 250 ms each time the page appears.
        /// </summary>
        private void InizializzaEffetti()
        {
            this.imgBonus30.ScaleTo(1, 250);
        }

        /// <summary>
        /// Unknown effect strings match no case and the method returns without animating. Each case
        /// shows the badge, scales it to 3x while turning it 360 degrees over 2500 ms, waits 2500
        /// ms more, hides it, then shrinks it back to 1 in 250 ms and turns it back to 0 degrees for
        /// its next spin. That is about 5.25 s per badge.
        /// </summary>
        public async Task EffettoBonus(string effetto)
        {
            switch (effetto)
            {
                case "30":
                    // Visibility goes through the bound model flag, not the image's own IsVisible.
                    _model.Bonus30IsVisible = true;
                    await Task.WhenAll(this.imgBonus30.ScaleTo(3, effettoBonusMillisecond), this.imgBonus30.RotateTo(360, effettoBonusMillisecond));
                    await Task.Delay(effettoAttesaBonusMillisecond);
                    _model.Bonus30IsVisible = false;
                    await this.imgBonus30.ScaleTo(1, 250);
                    this.imgBonus30.Rotation = 0;
                    break;
                case "50":
                    _model.Bonus50IsVisible = true;
                    await Task.WhenAll(this.imgBonus50.ScaleTo(3, effettoBonusMillisecond), this.imgBonus50.RotateTo(360, effettoBonusMillisecond));
                    await Task.Delay(effettoAttesaBonusMillisecond);
                    _model.Bonus50IsVisible = false;
                    await this.imgBonus50.ScaleTo(1, 250);
                    this.imgBonus50.Rotation = 0;
                    break;
                case "100":
                    _model.Bonus100IsVisible = true;
                    await Task.WhenAll(this.imgBonus100.ScaleTo(3, effettoBonusMillisecond), this.imgBonus100.RotateTo(360, effettoBonusMillisecond));
                    await Task.Delay(effettoAttesaBonusMillisecond);
                    _model.Bonus100IsVisible = false;
                    await this.imgBonus100.ScaleTo(1, 250);
                    this.imgBonus100.Rotation = 0;
                    break;
                case "200":
                    _model.Bonus200IsVisible = true;
                    await Task.WhenAll(this.imgBonus200.ScaleTo(3, effettoBonusMillisecond), this.imgBonus200.RotateTo(360, effettoBonusMillisecond));
                    await Task.Delay(effettoAttesaBonusMillisecond);
                    _model.Bonus200IsVisible = false;
                    await this.imgBonus200.ScaleTo(1, 250);
                    this.imgBonus200.Rotation = 0;
                    break;
                case "300":
                    _model.Bonus300IsVisible = true;
                    await Task.WhenAll(this.imgBonus300.ScaleTo(3, effettoBonusMillisecond), this.imgBonus300.RotateTo(360, effettoBonusMillisecond));
                    await Task.Delay(effettoAttesaBonusMillisecond);
                    _model.Bonus300IsVisible = false;
                    await this.imgBonus300.ScaleTo(1, 250);
                    this.imgBonus300.Rotation = 0;
                    break;
                case "400":
                    _model.Bonus400IsVisible = true;
                    await Task.WhenAll(this.imgBonus400.ScaleTo(3, effettoBonusMillisecond), this.imgBonus400.RotateTo(360, effettoBonusMillisecond));
                    await Task.Delay(effettoAttesaBonusMillisecond);
                    _model.Bonus400IsVisible = false;
                    await this.imgBonus400.ScaleTo(1, 250);
                    this.imgBonus400.Rotation = 0;
                    break;
            }
        }

        async void sceltaMultiplaView_Click(object sender, EventArgs e)
        {
            // The sender's ClassId must hold an integer; a non-numeric value throws
            // FormatException before the try is reached.
            var sceltaMultiplaItemView = (SceltaMultiplaItemView)sender;
            var index = int.Parse(sceltaMultiplaItemView.ClassId);

            // Example: for index 2, view 2 fades to full opacity and grows to 1.1 while views 0, 1
            // and 3 fade to 0.8 and shrink to 0.9. All eight animations run together for 250 ms
            // before the answer is checked.
            await Task.WhenAll(
                    sceltaMultiplaView0.FadeTo(index == 0 ? 1 : 0.8, 250),
                    sceltaMultiplaView0.ScaleTo(index == 0 ? 1.1 : 0.9, 250),

                    sceltaMultiplaView1.FadeTo(index == 1 ? 1 : 0.8, 250),
                    sceltaMultiplaView1.ScaleTo(index == 1 ? 1.1 : 0.9, 250),


                    sceltaMultiplaView2.FadeTo(index == 2 ? 1 : 0.8, 250),
                    sceltaMultiplaView2.ScaleTo(index == 2 ? 1.1 : 0.9, 250),


                    sceltaMultiplaView3.FadeTo(index == 3 ? 1 : 0.8, 250),
                    sceltaMultiplaView3.ScaleTo(index == 3 ? 1.1 : 0.9, 250)
                );
            try
            {
                await _model.VerificaSceltaMultipla(index);
            }
            catch
            {
                // Any failure while checking the answer is reported as a network problem.
                _model.VisualizzaProblemiRete(true);
            }
        }

        /// <summary>
        /// Puts all four answer views back to opacity 1 and scale 1. The animations are not
        /// awaited, so the method returns at once while they run.
        /// </summary>
        public void RipristinaSceltaMultipla() {
            this.sceltaMultiplaView0.FadeTo(1, 250);
            this.sceltaMultiplaView0.ScaleTo(1, 250);

            this.sceltaMultiplaView1.FadeTo(1, 250);
            this.sceltaMultiplaView1.ScaleTo(1, 250);

            this.sceltaMultiplaView2.FadeTo(1, 250);
            this.sceltaMultiplaView2.ScaleTo(1, 250);

            this.sceltaMultiplaView3.FadeTo(1, 250);
            this.sceltaMultiplaView3.ScaleTo(1, 250);
        }
    }
}
