/*
 * Builds each page of the app on Forms without a device, checks that the x:Name elements its code
 * reads exist with the needed types, and checks two custom controls. Avvia runs once per process
 * under a lock: it sets HOME, starts the platform, registers an Italian locale, installs services
 * made by ServizioNullo, then creates the App. ServizioNullo is a DispatchProxy that answers every
 * interface call with a default value, so pages can call services without any real one behind
 * them.
 */
using System;
using System.IO;
using System.Reflection;
using FormsStandIn;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using MusicDuello.ControlsView;
using MusicDuello.UserControls;
using MusicDuello.Views;
using Xamarin.Forms;
using Xunit;

namespace MusicDuello.Views.Tests
{
    public class PagineTests
    {
        /// <summary>
        /// s_lock guards both the one-time setup and the building of pages.
        /// </summary>
        static readonly object s_lock = new object();
        static bool s_avviato;

        /// <summary>Forms on the platform stand-in, the App with its styles and services that answer nothing.</summary>
        static void Avvia()
        {
            lock (s_lock)
            {
                // Later calls return at once, so setup runs only once.
                if (s_avviato) return;
                var home = Path.Combine(Path.GetTempPath(), "views-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(home);
                Environment.SetEnvironmentVariable("HOME", home);
                FormsPlatform.Init();
                // Pages that ask DependencyService for ILocale get one that always answers it-IT.
                DependencyService.Register<ILocale, LocaleItaliano>();
                Global.CreateService = ServizioNullo.Crea<ICreateService>();
                Global.DeviceService = ServizioNullo.Crea<IDeviceService>();
                Global.UserInfo = new InfoDevice("test");
                // Settings come with an AdMobBanner, so code reading the ad settings finds an
                // object.
                Global.GlobalSettings = new Settings { AdMob = new AdMobBanner() };
                // The App is created last, after the services and settings it reads.
                Application.Current = new App();
                s_avviato = true;
            }
        }

        // Each page and the x:Names its code-behind reads, with the type the code needs.
        [Theory]
        [InlineData(typeof(MainPage), "imgFbLogin,imgObiettivi,imgModScelta,imgModVoce,imgDuello,imgClassifica,imgClassificaDuello,imgImpostazioni,imgAbout:CustomImage;imgTitolo:Image")]
        [InlineData(typeof(AboutPage), "")]
        [InlineData(typeof(ClassificaDuelloPage), "slMenu:StackLayout;banner:Grid")]
        [InlineData(typeof(ClassificaPage), "slMenu:StackLayout;banner:Grid")]
        [InlineData(typeof(DettaglioPartitaPage), "banner:Grid")]
        [InlineData(typeof(DuelloPage), "imgBonus30,imgBonus50,imgBonus100,imgBonus200,imgBonus300,imgBonus400:Image;sceltaMultiplaView0,sceltaMultiplaView1,sceltaMultiplaView2,sceltaMultiplaView3:SceltaMultiplaItemView;banner:Grid")]
        [InlineData(typeof(DuelloStartupPage), "txtInserisciChiave:Entry;banner:Grid")]
        [InlineData(typeof(Game), "imgBonus200:Image;sceltaMultiplaView0,sceltaMultiplaView1,sceltaMultiplaView2,sceltaMultiplaView3:SceltaMultiplaItemView;banner:Grid")]
        [InlineData(typeof(GeneriPage), "banner:Grid")]
        [InlineData(typeof(ObiettiviPage), "")]
        [InlineData(typeof(SceltaGenereClassificaPage), "banner:Grid")]
        [InlineData(typeof(SceltaSfondoPage), "")]
        [InlineData(typeof(SettingsPage), "banner:Grid")]
        public void Pagina_si_costruisce_con_gli_elementi_del_suo_codice(Type tipoPagina, string elementi)
        {
            Avvia();
            Page pagina;
            // Pages are built one at a time under the same lock.
            lock (s_lock)
                pagina = (Page)Activator.CreateInstance(tipoPagina);

            // The format is groups split by ';', each one 'name,name:Type'; an empty string has no
            // groups, so that page only has to build.
            foreach (var gruppo in elementi.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var parti = gruppo.Split(':');
                // The type is looked up in MusicDuello.UserControls, then
                // MusicDuello.ControlsView, then Xamarin.Forms; Grid, for example, is found only
                // in the last.
                var tipo = typeof(App).Assembly.GetType("MusicDuello.UserControls." + parti[1])
                    ?? typeof(App).Assembly.GetType("MusicDuello.ControlsView." + parti[1])
                    ?? typeof(View).Assembly.GetType("Xamarin.Forms." + parti[1]);
                foreach (var nome in parti[0].Split(','))
                {
                    var elemento = pagina.FindByName(nome);
                    Assert.True(elemento != null, tipoPagina.Name + " has no element " + nome);
                    // IsAssignableFrom lets a subtype of the named type pass as well.
                    Assert.IsAssignableFrom(tipo, elemento);
                }
            }
        }

        [Fact]
        public void Controlli_IlBottoneAlzaClickAlSuoClickEIlRaggioDellaGrigliaNonToccaIlTag()
        {
            Avvia();
            var bottone = new CustomButton();
            int click = 0;
            bottone.Click += (o, e) => click++;
            ((IButtonController)bottone).SendClicked();
            Assert.Equal(1, click);

            var griglia = new CustomGrid();
            // CornerRadius starts at 0, and setting it and Tag must leave each one as set.
            Assert.Equal(0f, griglia.CornerRadius);
            griglia.Tag = "banner";
            griglia.CornerRadius = 8;
            Assert.Equal("banner", griglia.Tag);
            Assert.Equal(8f, griglia.CornerRadius);
        }

        sealed class LocaleItaliano : ILocale
        {
            public string GetCurrent() => "it-IT";
        }
    }

    /// <summary>A service of the app that answers every call with nothing (a further null service, a done task or the default).</summary>
    public class ServizioNullo : DispatchProxy
    {
        /// <summary>
        /// Create builds a proxy for the interface T, and every call on it lands in Invoke.
        /// </summary>
        public static T Crea<T>() where T : class => DispatchProxy.Create<T, ServizioNullo>();

        protected override object Invoke(MethodInfo metodo, object[] argomenti)
        {
            // The result depends on the return type: void gives null, Task a completed task,
            // Task<T> FromResult of T's default, and anything else the default itself.
            var tipo = metodo.ReturnType;
            if (tipo == typeof(void)) return null;
            if (tipo == typeof(System.Threading.Tasks.Task)) return System.Threading.Tasks.Task.CompletedTask;
            if (tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(System.Threading.Tasks.Task<>))
            {
                var valore = Predefinito(tipo.GetGenericArguments()[0]);
                // FromResult is generic, so reflection closes it over the result type; Task<int>
                // gives a completed task of 0, and a task of an interface holds another
                // ServizioNullo.
                return typeof(System.Threading.Tasks.Task).GetMethod("FromResult").MakeGenericMethod(tipo.GetGenericArguments()[0]).Invoke(null, new[] { valore });
            }
            return Predefinito(tipo);
        }

        static object Predefinito(Type tipo)
        {
            if (tipo.IsInterface)
                return typeof(DispatchProxy).GetMethod("Create", 2, Type.EmptyTypes).MakeGenericMethod(tipo, typeof(ServizioNullo)).Invoke(null, null);
            return tipo.IsValueType ? Activator.CreateInstance(tipo) : null;
        }
    }
}
