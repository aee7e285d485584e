namespace MusicDuello.ResX
{
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MusicDuello.ResX.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture nel thread corrente per tutte le
        ///   ricerche di risorse tramite questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string about {
            get {
                return ResourceManager.GetString("about", resourceCulture);
            }
        }
        
        internal static string about2 {
            get {
                return ResourceManager.GetString("about2", resourceCulture);
            }
        }
        
        internal static string accedifb {
            get {
                return ResourceManager.GetString("accedifb", resourceCulture);
            }
        }
        
        internal static string accessofacebook1 {
            get {
                return ResourceManager.GetString("accessofacebook1", resourceCulture);
            }
        }
        
        internal static string accessofacebook2 {
            get {
                return ResourceManager.GetString("accessofacebook2", resourceCulture);
            }
        }
        
        internal static string accessofacebooksmall {
            get {
                return ResourceManager.GetString("accessofacebooksmall", resourceCulture);
            }
        }
        
        internal static string accessofb {
            get {
                return ResourceManager.GetString("accessofb", resourceCulture);
            }
        }
        
        internal static string accessofbeffettuato {
            get {
                return ResourceManager.GetString("accessofbeffettuato", resourceCulture);
            }
        }
        
        internal static string acquistafullversion {
            get {
                return ResourceManager.GetString("acquistafullversion", resourceCulture);
            }
        }
        
        internal static string aggiornareversione {
            get {
                return ResourceManager.GetString("aggiornareversione", resourceCulture);
            }
        }
        
        internal static string altro {
            get {
                return ResourceManager.GetString("altro", resourceCulture);
            }
        }
        
        internal static string annulla {
            get {
                return ResourceManager.GetString("annulla", resourceCulture);
            }
        }
        
        internal static string AppBarButtonText {
            get {
                return ResourceManager.GetString("AppBarButtonText", resourceCulture);
            }
        }
        
        internal static string AppBarMenuItemText {
            get {
                return ResourceManager.GetString("AppBarMenuItemText", resourceCulture);
            }
        }
        
        internal static string appdescription0 {
            get {
                return ResourceManager.GetString("appdescription0", resourceCulture);
            }
        }
        
        internal static string ApplicationTitle {
            get {
                return ResourceManager.GetString("ApplicationTitle", resourceCulture);
            }
        }
        
        internal static string apptitle {
            get {
                return ResourceManager.GetString("apptitle", resourceCulture);
            }
        }
        
        internal static string attesaavversario1 {
            get {
                return ResourceManager.GetString("attesaavversario1", resourceCulture);
            }
        }
        
        internal static string attesaavversario2 {
            get {
                return ResourceManager.GetString("attesaavversario2", resourceCulture);
            }
        }
        
        internal static string attesasincronia {
            get {
                return ResourceManager.GetString("attesasincronia", resourceCulture);
            }
        }
        
        internal static string avversario {
            get {
                return ResourceManager.GetString("avversario", resourceCulture);
            }
        }
        
        internal static string avversariodisconnesso {
            get {
                return ResourceManager.GetString("avversariodisconnesso", resourceCulture);
            }
        }
        
        internal static string avvisolingua {
            get {
                return ResourceManager.GetString("avvisolingua", resourceCulture);
            }
        }
        
        internal static string backgrounddisabilitato {
            get {
                return ResourceManager.GetString("backgrounddisabilitato", resourceCulture);
            }
        }
        
        internal static string banner_personalstock_bannerpbannerpersonalstock2 {
            get {
                return ResourceManager.GetString("banner_personalstock_bannerpbannerpersonalstock2", resourceCulture);
            }
        }
        
        internal static string bannerpersonalstock1 {
            get {
                return ResourceManager.GetString("bannerpersonalstock1", resourceCulture);
            }
        }
        
        internal static string cambioclassifica {
            get {
                return ResourceManager.GetString("cambioclassifica", resourceCulture);
            }
        }
        
        internal static string canzone {
            get {
                return ResourceManager.GetString("canzone", resourceCulture);
            }
        }
        
        internal static string caratteriammessi {
            get {
                return ResourceManager.GetString("caratteriammessi", resourceCulture);
            }
        }
        
        internal static string caricamentoclassonline {
            get {
                return ResourceManager.GetString("caricamentoclassonline", resourceCulture);
            }
        }
        
        internal static string caricamentogeneriincorso {
            get {
                return ResourceManager.GetString("caricamentogeneriincorso", resourceCulture);
            }
        }
        
        internal static string chiavepartita {
            get {
                return ResourceManager.GetString("chiavepartita", resourceCulture);
            }
        }
        
        internal static string chiaveprivata {
            get {
                return ResourceManager.GetString("chiaveprivata", resourceCulture);
            }
        }
        
        internal static string chiudi {
            get {
                return ResourceManager.GetString("chiudi", resourceCulture);
            }
        }
        
        internal static string cinquanta {
            get {
                return ResourceManager.GetString("cinquanta", resourceCulture);
            }
        }
        
        internal static string classifica {
            get {
                return ResourceManager.GetString("classifica", resourceCulture);
            }
        }
        
        internal static string classificaeliminata {
            get {
                return ResourceManager.GetString("classificaeliminata", resourceCulture);
            }
        }
        
        internal static string classificavuota {
            get {
                return ResourceManager.GetString("classificavuota", resourceCulture);
            }
        }
        
        internal static string classifiche {
            get {
                return ResourceManager.GetString("classifiche", resourceCulture);
            }
        }
        
        internal static string classificheduello {
            get {
                return ResourceManager.GetString("classificheduello", resourceCulture);
            }
        }
        
        internal static string classificheeliminaterete {
            get {
                return ResourceManager.GetString("classificheeliminaterete", resourceCulture);
            }
        }
        
        internal static string classificheeliminatereteparse {
            get {
                return ResourceManager.GetString("classificheeliminatereteparse", resourceCulture);
            }
        }
        
        internal static string cloudnondisp {
            get {
                return ResourceManager.GetString("cloudnondisp", resourceCulture);
            }
        }
        
        internal static string comefunziona {
            get {
                return ResourceManager.GetString("comefunziona", resourceCulture);
            }
        }
        
        internal static string condividi {
            get {
                return ResourceManager.GetString("condividi", resourceCulture);
            }
        }
        
        internal static string confermapulisciclassifica {
            get {
                return ResourceManager.GetString("confermapulisciclassifica", resourceCulture);
            }
        }
        
        internal static string confermapulisciclassificarete {
            get {
                return ResourceManager.GetString("confermapulisciclassificarete", resourceCulture);
            }
        }
        
        internal static string confermapulisciclassificareteparse {
            get {
                return ResourceManager.GetString("confermapulisciclassificareteparse", resourceCulture);
            }
        }
        
        internal static string confermauscita {
            get {
                return ResourceManager.GetString("confermauscita", resourceCulture);
            }
        }
        
        internal static string connettiperobb {
            get {
                return ResourceManager.GetString("connettiperobb", resourceCulture);
            }
        }
        
        internal static string creachiave {
            get {
                return ResourceManager.GetString("creachiave", resourceCulture);
            }
        }
        
        internal static string creapartitaprivata {
            get {
                return ResourceManager.GetString("creapartitaprivata", resourceCulture);
            }
        }
        
        internal static string descrizionegioco {
            get {
                return ResourceManager.GetString("descrizionegioco", resourceCulture);
            }
        }
        
        internal static string descrizionesfida {
            get {
                return ResourceManager.GetString("descrizionesfida", resourceCulture);
            }
        }
        
        internal static string descrizionesfidatempo {
            get {
                return ResourceManager.GetString("descrizionesfidatempo", resourceCulture);
            }
        }
        
        internal static string descrobiettivo_sfida {
            get {
                return ResourceManager.GetString("descrobiettivo_sfida", resourceCulture);
            }
        }
        
        internal static string dettagliopartita {
            get {
                return ResourceManager.GetString("dettagliopartita", resourceCulture);
            }
        }
        
        internal static string di {
            get {
                return ResourceManager.GetString("di", resourceCulture);
            }
        }
        
        internal static string disconnettifacebook {
            get {
                return ResourceManager.GetString("disconnettifacebook", resourceCulture);
            }
        }
        
        internal static string donazione {
            get {
                return ResourceManager.GetString("donazione", resourceCulture);
            }
        }
        
        internal static string duello {
            get {
                return ResourceManager.GetString("duello", resourceCulture);
            }
        }
        
        internal static string duellonotavailable {
            get {
                return ResourceManager.GetString("duellonotavailable", resourceCulture);
            }
        }
        
        internal static string elimina {
            get {
                return ResourceManager.GetString("elimina", resourceCulture);
            }
        }
        
        internal static string entrapartitaprivata {
            get {
                return ResourceManager.GetString("entrapartitaprivata", resourceCulture);
            }
        }
        
        internal static string erroreplaytrack {
            get {
                return ResourceManager.GetString("erroreplaytrack", resourceCulture);
            }
        }
        
        internal static string errplayername1 {
            get {
                return ResourceManager.GetString("errplayername1", resourceCulture);
            }
        }
        
        internal static string errplayername2 {
            get {
                return ResourceManager.GetString("errplayername2", resourceCulture);
            }
        }
        
        internal static string errplayername3 {
            get {
                return ResourceManager.GetString("errplayername3", resourceCulture);
            }
        }
        
        internal static string esci {
            get {
                return ResourceManager.GetString("esci", resourceCulture);
            }
        }
        
        internal static string feedback {
            get {
                return ResourceManager.GetString("feedback", resourceCulture);
            }
        }
        
        internal static string fullversionok {
            get {
                return ResourceManager.GetString("fullversionok", resourceCulture);
            }
        }
        
        internal static string generinoncaricati {
            get {
                return ResourceManager.GetString("generinoncaricati", resourceCulture);
            }
        }
        
        internal static string giococompleto {
            get {
                return ResourceManager.GetString("giococompleto", resourceCulture);
            }
        }
        
        internal static string guadagnati {
            get {
                return ResourceManager.GetString("guadagnati", resourceCulture);
            }
        }
        
        internal static string homead_buttonclose {
            get {
                return ResourceManager.GetString("homead_buttonclose", resourceCulture);
            }
        }
        
        internal static string homead_buttondownload {
            get {
                return ResourceManager.GetString("homead_buttondownload", resourceCulture);
            }
        }
        
        internal static string homead_header {
            get {
                return ResourceManager.GetString("homead_header", resourceCulture);
            }
        }
        
        internal static string homead_text1 {
            get {
                return ResourceManager.GetString("homead_text1", resourceCulture);
            }
        }
        
        internal static string homead_text2 {
            get {
                return ResourceManager.GetString("homead_text2", resourceCulture);
            }
        }
        
        internal static string homead_text3 {
            get {
                return ResourceManager.GetString("homead_text3", resourceCulture);
            }
        }
        
        internal static string howto {
            get {
                return ResourceManager.GetString("howto", resourceCulture);
            }
        }
        
        internal static string indovinate {
            get {
                return ResourceManager.GetString("indovinate", resourceCulture);
            }
        }
        
        internal static string indovinato {
            get {
                return ResourceManager.GetString("indovinato", resourceCulture);
            }
        }
        
        internal static string iniziasfida {
            get {
                return ResourceManager.GetString("iniziasfida", resourceCulture);
            }
        }
        
        internal static string inseriscichiave {
            get {
                return ResourceManager.GetString("inseriscichiave", resourceCulture);
            }
        }
        
        internal static string internalerror {
            get {
                return ResourceManager.GetString("internalerror", resourceCulture);
            }
        }
        
        internal static string intro {
            get {
                return ResourceManager.GetString("intro", resourceCulture);
            }
        }
        
        internal static string introduello {
            get {
                return ResourceManager.GetString("introduello", resourceCulture);
            }
        }
        
        internal static string istruzioni {
            get {
                return ResourceManager.GetString("istruzioni", resourceCulture);
            }
        }
        
        internal static string italartistiattuali {
            get {
                return ResourceManager.GetString("italartistiattuali", resourceCulture);
            }
        }
        
        internal static string last {
            get {
                return ResourceManager.GetString("last", resourceCulture);
            }
        }
        
        internal static string loadingmusic {
            get {
                return ResourceManager.GetString("loadingmusic", resourceCulture);
            }
        }
        
        internal static string max {
            get {
                return ResourceManager.GetString("max", resourceCulture);
            }
        }
        
        internal static string maxpartitesuperate {
            get {
                return ResourceManager.GetString("maxpartitesuperate", resourceCulture);
            }
        }
        
        internal static string menuiniziale {
            get {
                return ResourceManager.GetString("menuiniziale", resourceCulture);
            }
        }
        
        internal static string messaggiocondividi {
            get {
                return ResourceManager.GetString("messaggiocondividi", resourceCulture);
            }
        }
        
        internal static string mixradio {
            get {
                return ResourceManager.GetString("mixradio", resourceCulture);
            }
        }
        
        internal static string modalitaduello {
            get {
                return ResourceManager.GetString("modalitaduello", resourceCulture);
            }
        }
        
        internal static string modalitaduello2014 {
            get {
                return ResourceManager.GetString("modalitaduello2014", resourceCulture);
            }
        }
        
        internal static string modalitaduello2015 {
            get {
                return ResourceManager.GetString("modalitaduello2015", resourceCulture);
            }
        }
        
        internal static string modalitaduello2016 {
            get {
                return ResourceManager.GetString("modalitaduello2016", resourceCulture);
            }
        }
        
        internal static string modalitagioco {
            get {
                return ResourceManager.GetString("modalitagioco", resourceCulture);
            }
        }
        
        internal static string modalitascelta {
            get {
                return ResourceManager.GetString("modalitascelta", resourceCulture);
            }
        }
        
        internal static string modalitavocale {
            get {
                return ResourceManager.GetString("modalitavocale", resourceCulture);
            }
        }
        
        internal static string musica {
            get {
                return ResourceManager.GetString("musica", resourceCulture);
            }
        }
        
        internal static string musica_artista {
            get {
                return ResourceManager.GetString("musica_artista", resourceCulture);
            }
        }
        
        internal static string musicaattiva {
            get {
                return ResourceManager.GetString("musicaattiva", resourceCulture);
            }
        }
        
        internal static string nessunasfidaincorso {
            get {
                return ResourceManager.GetString("nessunasfidaincorso", resourceCulture);
            }
        }
        
        internal static string nessunavversario {
            get {
                return ResourceManager.GetString("nessunavversario", resourceCulture);
            }
        }
        
        internal static string nobanner {
            get {
                return ResourceManager.GetString("nobanner", resourceCulture);
            }
        }
        
        internal static string noclassifica {
            get {
                return ResourceManager.GetString("noclassifica", resourceCulture);
            }
        }
        
        internal static string nomecanzone {
            get {
                return ResourceManager.GetString("nomecanzone", resourceCulture);
            }
        }
        
        internal static string nonriconosciuto {
            get {
                return ResourceManager.GetString("nonriconosciuto", resourceCulture);
            }
        }
        
        internal static string nostartinfo {
            get {
                return ResourceManager.GetString("nostartinfo", resourceCulture);
            }
        }
        
        internal static string nuovapartita {
            get {
                return ResourceManager.GetString("nuovapartita", resourceCulture);
            }
        }
        
        internal static string ob_cecchino {
            get {
                return ResourceManager.GetString("ob_cecchino", resourceCulture);
            }
        }
        
        internal static string ob_connettiti {
            get {
                return ResourceManager.GetString("ob_connettiti", resourceCulture);
            }
        }
        
        internal static string ob_d_cecchino {
            get {
                return ResourceManager.GetString("ob_d_cecchino", resourceCulture);
            }
        }
        
        internal static string ob_d_connettiti {
            get {
                return ResourceManager.GetString("ob_d_connettiti", resourceCulture);
            }
        }
        
        internal static string ob_d_duellantemaestro {
            get {
                return ResourceManager.GetString("ob_d_duellantemaestro", resourceCulture);
            }
        }
        
        internal static string ob_d_duellanteprofessionista {
            get {
                return ResourceManager.GetString("ob_d_duellanteprofessionista", resourceCulture);
            }
        }
        
        internal static string ob_d_duellanteprovetto {
            get {
                return ResourceManager.GetString("ob_d_duellanteprovetto", resourceCulture);
            }
        }
        
        internal static string ob_d_giocatoreesperto {
            get {
                return ResourceManager.GetString("ob_d_giocatoreesperto", resourceCulture);
            }
        }
        
        internal static string ob_d_giocatoreprovetto {
            get {
                return ResourceManager.GetString("ob_d_giocatoreprovetto", resourceCulture);
            }
        }
        
        internal static string ob_d_granmaestro {
            get {
                return ResourceManager.GetString("ob_d_granmaestro", resourceCulture);
            }
        }
        
        internal static string ob_d_imperatoredellamusica {
            get {
                return ResourceManager.GetString("ob_d_imperatoredellamusica", resourceCulture);
            }
        }
        
        internal static string ob_d_indovino {
            get {
                return ResourceManager.GetString("ob_d_indovino", resourceCulture);
            }
        }
        
        internal static string ob_d_jollyesperto {
            get {
                return ResourceManager.GetString("ob_d_jollyesperto", resourceCulture);
            }
        }
        
        internal static string ob_d_jollymaestro {
            get {
                return ResourceManager.GetString("ob_d_jollymaestro", resourceCulture);
            }
        }
        
        internal static string ob_d_jollyprofessionista {
            get {
                return ResourceManager.GetString("ob_d_jollyprofessionista", resourceCulture);
            }
        }
        
        internal static string ob_d_jollyprovetto {
            get {
                return ResourceManager.GetString("ob_d_jollyprovetto", resourceCulture);
            }
        }
        
        internal static string ob_d_mestro {
            get {
                return ResourceManager.GetString("ob_d_mestro", resourceCulture);
            }
        }
        
        internal static string ob_d_migliorabile {
            get {
                return ResourceManager.GetString("ob_d_migliorabile", resourceCulture);
            }
        }
        
        internal static string ob_d_paperone {
            get {
                return ResourceManager.GetString("ob_d_paperone", resourceCulture);
            }
        }
        
        internal static string ob_d_private {
            get {
                return ResourceManager.GetString("ob_d_private", resourceCulture);
            }
        }
        
        internal static string ob_d_professionista {
            get {
                return ResourceManager.GetString("ob_d_professionista", resourceCulture);
            }
        }
        
        internal static string ob_d_redellamusica {
            get {
                return ResourceManager.GetString("ob_d_redellamusica", resourceCulture);
            }
        }
        
        internal static string ob_d_rompighiaccio {
            get {
                return ResourceManager.GetString("ob_d_rompighiaccio", resourceCulture);
            }
        }
        
        internal static string ob_d_rompighiaccioduello {
            get {
                return ResourceManager.GetString("ob_d_rompighiaccioduello", resourceCulture);
            }
        }
        
        internal static string ob_d_scalatoreesperto {
            get {
                return ResourceManager.GetString("ob_d_scalatoreesperto", resourceCulture);
            }
        }
        
        internal static string ob_d_scalatoremaestro {
            get {
                return ResourceManager.GetString("ob_d_scalatoremaestro", resourceCulture);
            }
        }
        
        internal static string ob_d_scalatoreprofessionista {
            get {
                return ResourceManager.GetString("ob_d_scalatoreprofessionista", resourceCulture);
            }
        }
        
        internal static string ob_d_scalatoreprovetto {
            get {
                return ResourceManager.GetString("ob_d_scalatoreprovetto", resourceCulture);
            }
        }
        
        internal static string ob_d_semiprofessionista {
            get {
                return ResourceManager.GetString("ob_d_semiprofessionista", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountmasterfull {
            get {
                return ResourceManager.GetString("ob_d_talentscountmasterfull", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountmasterpop {
            get {
                return ResourceManager.GetString("ob_d_talentscountmasterpop", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountmasterrock {
            get {
                return ResourceManager.GetString("ob_d_talentscountmasterrock", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountprofessionistafull {
            get {
                return ResourceManager.GetString("ob_d_talentscountprofessionistafull", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountprofessionistapop {
            get {
                return ResourceManager.GetString("ob_d_talentscountprofessionistapop", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountprofessionistarock {
            get {
                return ResourceManager.GetString("ob_d_talentscountprofessionistarock", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountprovettofull {
            get {
                return ResourceManager.GetString("ob_d_talentscountprovettofull", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountprovettopop {
            get {
                return ResourceManager.GetString("ob_d_talentscountprovettopop", resourceCulture);
            }
        }
        
        internal static string ob_d_talentscountprovettorock {
            get {
                return ResourceManager.GetString("ob_d_talentscountprovettorock", resourceCulture);
            }
        }
        
        internal static string ob_duellantemaestro {
            get {
                return ResourceManager.GetString("ob_duellantemaestro", resourceCulture);
            }
        }
        
        internal static string ob_duellanteprofessionista {
            get {
                return ResourceManager.GetString("ob_duellanteprofessionista", resourceCulture);
            }
        }
        
        internal static string ob_duellanteprovetto {
            get {
                return ResourceManager.GetString("ob_duellanteprovetto", resourceCulture);
            }
        }
        
        internal static string ob_giocatoreesperto {
            get {
                return ResourceManager.GetString("ob_giocatoreesperto", resourceCulture);
            }
        }
        
        internal static string ob_giocatoreprovetto {
            get {
                return ResourceManager.GetString("ob_giocatoreprovetto", resourceCulture);
            }
        }
        
        internal static string ob_granmaestro {
            get {
                return ResourceManager.GetString("ob_granmaestro", resourceCulture);
            }
        }
        
        internal static string ob_imperatoredellamusica {
            get {
                return ResourceManager.GetString("ob_imperatoredellamusica", resourceCulture);
            }
        }
        
        internal static string ob_indovino {
            get {
                return ResourceManager.GetString("ob_indovino", resourceCulture);
            }
        }
        
        internal static string ob_jollyesperto {
            get {
                return ResourceManager.GetString("ob_jollyesperto", resourceCulture);
            }
        }
        
        internal static string ob_jollymaestro {
            get {
                return ResourceManager.GetString("ob_jollymaestro", resourceCulture);
            }
        }
        
        internal static string ob_jollyprofessionista {
            get {
                return ResourceManager.GetString("ob_jollyprofessionista", resourceCulture);
            }
        }
        
        internal static string ob_jollyprovetto {
            get {
                return ResourceManager.GetString("ob_jollyprovetto", resourceCulture);
            }
        }
        
        internal static string ob_mestro {
            get {
                return ResourceManager.GetString("ob_mestro", resourceCulture);
            }
        }
        
        internal static string ob_migliorabile {
            get {
                return ResourceManager.GetString("ob_migliorabile", resourceCulture);
            }
        }
        
        internal static string ob_paperone {
            get {
                return ResourceManager.GetString("ob_paperone", resourceCulture);
            }
        }
        
        internal static string ob_private {
            get {
                return ResourceManager.GetString("ob_private", resourceCulture);
            }
        }
        
        internal static string ob_professionista {
            get {
                return ResourceManager.GetString("ob_professionista", resourceCulture);
            }
        }
        
        internal static string ob_redellamusica {
            get {
                return ResourceManager.GetString("ob_redellamusica", resourceCulture);
            }
        }
        
        internal static string ob_rompighiaccio {
            get {
                return ResourceManager.GetString("ob_rompighiaccio", resourceCulture);
            }
        }
        
        internal static string ob_rompighiaccioduello {
            get {
                return ResourceManager.GetString("ob_rompighiaccioduello", resourceCulture);
            }
        }
        
        internal static string ob_scalatoreesperto {
            get {
                return ResourceManager.GetString("ob_scalatoreesperto", resourceCulture);
            }
        }
        
        internal static string ob_scalatoremaestro {
            get {
                return ResourceManager.GetString("ob_scalatoremaestro", resourceCulture);
            }
        }
        
        internal static string ob_scalatoreprofessionista {
            get {
                return ResourceManager.GetString("ob_scalatoreprofessionista", resourceCulture);
            }
        }
        
        internal static string ob_scalatoreprovetto {
            get {
                return ResourceManager.GetString("ob_scalatoreprovetto", resourceCulture);
            }
        }
        
        internal static string ob_semiprofessionista {
            get {
                return ResourceManager.GetString("ob_semiprofessionista", resourceCulture);
            }
        }
        
        internal static string ob_talentscountmasterfull {
            get {
                return ResourceManager.GetString("ob_talentscountmasterfull", resourceCulture);
            }
        }
        
        internal static string ob_talentscountmasterpop {
            get {
                return ResourceManager.GetString("ob_talentscountmasterpop", resourceCulture);
            }
        }
        
        internal static string ob_talentscountmasterrock {
            get {
                return ResourceManager.GetString("ob_talentscountmasterrock", resourceCulture);
            }
        }
        
        internal static string ob_talentscountprofessionistafull {
            get {
                return ResourceManager.GetString("ob_talentscountprofessionistafull", resourceCulture);
            }
        }
        
        internal static string ob_talentscountprofessionistapop {
            get {
                return ResourceManager.GetString("ob_talentscountprofessionistapop", resourceCulture);
            }
        }
        
        internal static string ob_talentscountprofessionistarock {
            get {
                return ResourceManager.GetString("ob_talentscountprofessionistarock", resourceCulture);
            }
        }
        
        internal static string ob_talentscountprovettofull {
            get {
                return ResourceManager.GetString("ob_talentscountprovettofull", resourceCulture);
            }
        }
        
        internal static string ob_talentscountprovettopop {
            get {
                return ResourceManager.GetString("ob_talentscountprovettopop", resourceCulture);
            }
        }
        
        internal static string ob_talentscountprovettorock {
            get {
                return ResourceManager.GetString("ob_talentscountprovettorock", resourceCulture);
            }
        }
        
        internal static string obb_obbiettivosbloccato {
            get {
                return ResourceManager.GetString("obb_obbiettivosbloccato", resourceCulture);
            }
        }
        
        internal static string obiettivi {
            get {
                return ResourceManager.GetString("obiettivi", resourceCulture);
            }
        }
        
        internal static string obiettivi_header {
            get {
                return ResourceManager.GetString("obiettivi_header", resourceCulture);
            }
        }
        
        internal static string obiettivi_msg {
            get {
                return ResourceManager.GetString("obiettivi_msg", resourceCulture);
            }
        }
        
        internal static string ok {
            get {
                return ResourceManager.GetString("ok", resourceCulture);
            }
        }
        
        internal static string okplayername1 {
            get {
                return ResourceManager.GetString("okplayername1", resourceCulture);
            }
        }
        
        internal static string ovvio {
            get {
                return ResourceManager.GetString("ovvio", resourceCulture);
            }
        }
        
        internal static string partprivnontrovata {
            get {
                return ResourceManager.GetString("partprivnontrovata", resourceCulture);
            }
        }
        
        internal static string perse {
            get {
                return ResourceManager.GetString("perse", resourceCulture);
            }
        }
        
        internal static string playername {
            get {
                return ResourceManager.GetString("playername", resourceCulture);
            }
        }
        
        internal static string pnteggio_condividi1 {
            get {
                return ResourceManager.GetString("pnteggio_condividi1", resourceCulture);
            }
        }
        
        internal static string pnteggio_condividi2 {
            get {
                return ResourceManager.GetString("pnteggio_condividi2", resourceCulture);
            }
        }
        
        internal static string pnteggio_condividi3 {
            get {
                return ResourceManager.GetString("pnteggio_condividi3", resourceCulture);
            }
        }
        
        internal static string pnteggio_condividi4 {
            get {
                return ResourceManager.GetString("pnteggio_condividi4", resourceCulture);
            }
        }
        
        internal static string privacy {
            get {
                return ResourceManager.GetString("privacy", resourceCulture);
            }
        }
        
        internal static string problemidirete {
            get {
                return ResourceManager.GetString("problemidirete", resourceCulture);
            }
        }
        
        internal static string promocode {
            get {
                return ResourceManager.GetString("promocode", resourceCulture);
            }
        }
        
        internal static string promocodeerrato {
            get {
                return ResourceManager.GetString("promocodeerrato", resourceCulture);
            }
        }
        
        internal static string promook {
            get {
                return ResourceManager.GetString("promook", resourceCulture);
            }
        }
        
        internal static string pronuncianomecanzone {
            get {
                return ResourceManager.GetString("pronuncianomecanzone", resourceCulture);
            }
        }
        
        internal static string punteggio {
            get {
                return ResourceManager.GetString("punteggio", resourceCulture);
            }
        }
        
        internal static string puntianniprecedenti {
            get {
                return ResourceManager.GetString("puntianniprecedenti", resourceCulture);
            }
        }
        
        internal static string puntiassegnati {
            get {
                return ResourceManager.GetString("puntiassegnati", resourceCulture);
            }
        }
        
        internal static string puntiavversario {
            get {
                return ResourceManager.GetString("puntiavversario", resourceCulture);
            }
        }
        
        internal static string puntirientrogioco {
            get {
                return ResourceManager.GetString("puntirientrogioco", resourceCulture);
            }
        }
        
        internal static string rateapp {
            get {
                return ResourceManager.GetString("rateapp", resourceCulture);
            }
        }
        
        internal static string ResourceFlowDirection {
            get {
                return ResourceManager.GetString("ResourceFlowDirection", resourceCulture);
            }
        }
        
        internal static string ResourceLanguage {
            get {
                return ResourceManager.GetString("ResourceLanguage", resourceCulture);
            }
        }
        
        internal static string retenonrilevata {
            get {
                return ResourceManager.GetString("retenonrilevata", resourceCulture);
            }
        }
        
        internal static string revival {
            get {
                return ResourceManager.GetString("revival", resourceCulture);
            }
        }
        
        internal static string ricercaavversario {
            get {
                return ResourceManager.GetString("ricercaavversario", resourceCulture);
            }
        }
        
        internal static string richiediaccessofb {
            get {
                return ResourceManager.GetString("richiediaccessofb", resourceCulture);
            }
        }
        
        internal static string richiediacquisto {
            get {
                return ResourceManager.GetString("richiediacquisto", resourceCulture);
            }
        }
        
        internal static string richiediloginfb {
            get {
                return ResourceManager.GetString("richiediloginfb", resourceCulture);
            }
        }
        
        internal static string richiedireview {
            get {
                return ResourceManager.GetString("richiedireview", resourceCulture);
            }
        }
        
        internal static string richiestavideoadmobint_1giorno {
            get {
                return ResourceManager.GetString("richiestavideoadmobint_1giorno", resourceCulture);
            }
        }
        
        internal static string richiestavideoadmobint_ngiorni {
            get {
                return ResourceManager.GetString("richiestavideoadmobint_ngiorni", resourceCulture);
            }
        }
        
        internal static string riconosci {
            get {
                return ResourceManager.GetString("riconosci", resourceCulture);
            }
        }
        
        internal static string riconoscimento {
            get {
                return ResourceManager.GetString("riconoscimento", resourceCulture);
            }
        }
        
        internal static string rigiocaduello {
            get {
                return ResourceManager.GetString("rigiocaduello", resourceCulture);
            }
        }
        
        internal static string riprova {
            get {
                return ResourceManager.GetString("riprova", resourceCulture);
            }
        }
        
        internal static string riscatta {
            get {
                return ResourceManager.GetString("riscatta", resourceCulture);
            }
        }
        
        internal static string risultato {
            get {
                return ResourceManager.GetString("risultato", resourceCulture);
            }
        }
        
        internal static string risultatoduello {
            get {
                return ResourceManager.GetString("risultatoduello", resourceCulture);
            }
        }
        
        internal static string ritenta {
            get {
                return ResourceManager.GetString("ritenta", resourceCulture);
            }
        }
        
        internal static string salta {
            get {
                return ResourceManager.GetString("salta", resourceCulture);
            }
        }
        
        internal static string saluto {
            get {
                return ResourceManager.GetString("saluto", resourceCulture);
            }
        }
        
        internal static string scaricamemoria1_1 {
            get {
                return ResourceManager.GetString("scaricamemoria1_1", resourceCulture);
            }
        }
        
        internal static string scaricamemoria1_2 {
            get {
                return ResourceManager.GetString("scaricamemoria1_2", resourceCulture);
            }
        }
        
        internal static string scaricamemoria1_3 {
            get {
                return ResourceManager.GetString("scaricamemoria1_3", resourceCulture);
            }
        }
        
        internal static string scaricamemoria1_4 {
            get {
                return ResourceManager.GetString("scaricamemoria1_4", resourceCulture);
            }
        }
        
        internal static string scaricamemoria1_5 {
            get {
                return ResourceManager.GetString("scaricamemoria1_5", resourceCulture);
            }
        }
        
        internal static string scaricamemoria1_no {
            get {
                return ResourceManager.GetString("scaricamemoria1_no", resourceCulture);
            }
        }
        
        internal static string scaricamemoria1_ricorda {
            get {
                return ResourceManager.GetString("scaricamemoria1_ricorda", resourceCulture);
            }
        }
        
        internal static string sceltaartista {
            get {
                return ResourceManager.GetString("sceltaartista", resourceCulture);
            }
        }
        
        internal static string sceltagenere1 {
            get {
                return ResourceManager.GetString("sceltagenere1", resourceCulture);
            }
        }
        
        internal static string sceltamultipla {
            get {
                return ResourceManager.GetString("sceltamultipla", resourceCulture);
            }
        }
        
        internal static string score {
            get {
                return ResourceManager.GetString("score", resourceCulture);
            }
        }
        
        internal static string seguifacebook {
            get {
                return ResourceManager.GetString("seguifacebook", resourceCulture);
            }
        }
        
        internal static string selezionagenere {
            get {
                return ResourceManager.GetString("selezionagenere", resourceCulture);
            }
        }
        
        internal static string serviziolocalizzazione {
            get {
                return ResourceManager.GetString("serviziolocalizzazione", resourceCulture);
            }
        }
        
        internal static string settings {
            get {
                return ResourceManager.GetString("settings", resourceCulture);
            }
        }
        
        internal static string sfidacompleta {
            get {
                return ResourceManager.GetString("sfidacompleta", resourceCulture);
            }
        }
        
        internal static string sfidacompletata {
            get {
                return ResourceManager.GetString("sfidacompletata", resourceCulture);
            }
        }
        
        internal static string sfidagenere {
            get {
                return ResourceManager.GetString("sfidagenere", resourceCulture);
            }
        }
        
        internal static string sfidagenerescelta {
            get {
                return ResourceManager.GetString("sfidagenerescelta", resourceCulture);
            }
        }
        
        internal static string sfidagenerevocale {
            get {
                return ResourceManager.GetString("sfidagenerevocale", resourceCulture);
            }
        }
        
        internal static string sfidagiornaliera {
            get {
                return ResourceManager.GetString("sfidagiornaliera", resourceCulture);
            }
        }
        
        internal static string sfidagiornaliera_abilitata {
            get {
                return ResourceManager.GetString("sfidagiornaliera_abilitata", resourceCulture);
            }
        }
        
        internal static string sfidagiornaliera_abilitato {
            get {
                return ResourceManager.GetString("sfidagiornaliera_abilitato", resourceCulture);
            }
        }
        
        internal static string sfidagiornaliera_disabilitata {
            get {
                return ResourceManager.GetString("sfidagiornaliera_disabilitata", resourceCulture);
            }
        }
        
        internal static string sfidagiornaliera_fine {
            get {
                return ResourceManager.GetString("sfidagiornaliera_fine", resourceCulture);
            }
        }
        
        internal static string sfidagiornalieraok {
            get {
                return ResourceManager.GetString("sfidagiornalieraok", resourceCulture);
            }
        }
        
        internal static string sfidanoncompleta {
            get {
                return ResourceManager.GetString("sfidanoncompleta", resourceCulture);
            }
        }
        
        internal static string sfidanonpresente {
            get {
                return ResourceManager.GetString("sfidanonpresente", resourceCulture);
            }
        }
        
        internal static string sfidatempo {
            get {
                return ResourceManager.GetString("sfidatempo", resourceCulture);
            }
        }
        
        internal static string sfidatempo_header {
            get {
                return ResourceManager.GetString("sfidatempo_header", resourceCulture);
            }
        }
        
        internal static string sfondo_ambient {
            get {
                return ResourceManager.GetString("sfondo_ambient", resourceCulture);
            }
        }
        
        internal static string sfondo_chitarra {
            get {
                return ResourceManager.GetString("sfondo_chitarra", resourceCulture);
            }
        }
        
        internal static string sfondo_chitarra2 {
            get {
                return ResourceManager.GetString("sfondo_chitarra2", resourceCulture);
            }
        }
        
        internal static string sfondo_cielo {
            get {
                return ResourceManager.GetString("sfondo_cielo", resourceCulture);
            }
        }
        
        internal static string sfondo_default {
            get {
                return ResourceManager.GetString("sfondo_default", resourceCulture);
            }
        }
        
        internal static string sfondo_fantasy {
            get {
                return ResourceManager.GetString("sfondo_fantasy", resourceCulture);
            }
        }
        
        internal static string sfondo_fiore {
            get {
                return ResourceManager.GetString("sfondo_fiore", resourceCulture);
            }
        }
        
        internal static string sfondo_goccia {
            get {
                return ResourceManager.GetString("sfondo_goccia", resourceCulture);
            }
        }
        
        internal static string sfondo_natura {
            get {
                return ResourceManager.GetString("sfondo_natura", resourceCulture);
            }
        }
        
        internal static string sfondo_nosfondo {
            get {
                return ResourceManager.GetString("sfondo_nosfondo", resourceCulture);
            }
        }
        
        internal static string sfondo_nota {
            get {
                return ResourceManager.GetString("sfondo_nota", resourceCulture);
            }
        }
        
        internal static string sfondo_nota2 {
            get {
                return ResourceManager.GetString("sfondo_nota2", resourceCulture);
            }
        }
        
        internal static string sfondo_sceltasfondo {
            get {
                return ResourceManager.GetString("sfondo_sceltasfondo", resourceCulture);
            }
        }
        
        internal static string sfondo_spartito {
            get {
                return ResourceManager.GetString("sfondo_spartito", resourceCulture);
            }
        }
        
        internal static string showprivacy {
            get {
                return ResourceManager.GetString("showprivacy", resourceCulture);
            }
        }
        
        internal static string si {
            get {
                return ResourceManager.GetString("si", resourceCulture);
            }
        }
        
        internal static string solofullversion {
            get {
                return ResourceManager.GetString("solofullversion", resourceCulture);
            }
        }
        
        internal static string solonometraccia {
            get {
                return ResourceManager.GetString("solonometraccia", resourceCulture);
            }
        }
        
        internal static string startgame {
            get {
                return ResourceManager.GetString("startgame", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string suoniattivi {
            get {
                return ResourceManager.GetString("suoniattivi", resourceCulture);
            }
        }
        
        internal static string sviluppatoda {
            get {
                return ResourceManager.GetString("sviluppatoda", resourceCulture);
            }
        }
        
        internal static string testocorretto {
            get {
                return ResourceManager.GetString("testocorretto", resourceCulture);
            }
        }
        
        internal static string testoriconosciuto {
            get {
                return ResourceManager.GetString("testoriconosciuto", resourceCulture);
            }
        }
        
        internal static string traccia {
            get {
                return ResourceManager.GetString("traccia", resourceCulture);
            }
        }
        
        internal static string trecanzoni {
            get {
                return ResourceManager.GetString("trecanzoni", resourceCulture);
            }
        }
        
        internal static string tu {
            get {
                return ResourceManager.GetString("tu", resourceCulture);
            }
        }
        
        internal static string tuoipunti {
            get {
                return ResourceManager.GetString("tuoipunti", resourceCulture);
            }
        }
        
        internal static string tuonome {
            get {
                return ResourceManager.GetString("tuonome", resourceCulture);
            }
        }
        
        internal static string tuopunteggio {
            get {
                return ResourceManager.GetString("tuopunteggio", resourceCulture);
            }
        }
        
        internal static string tuttiigeneri {
            get {
                return ResourceManager.GetString("tuttiigeneri", resourceCulture);
            }
        }
        
        internal static string utilizzasfidatempo {
            get {
                return ResourceManager.GetString("utilizzasfidatempo", resourceCulture);
            }
        }
        
        internal static string vinte {
            get {
                return ResourceManager.GetString("vinte", resourceCulture);
            }
        }
        
        internal static string vocale {
            get {
                return ResourceManager.GetString("vocale", resourceCulture);
            }
        }
        
        internal static string votagioco {
            get {
                return ResourceManager.GetString("votagioco", resourceCulture);
            }
        }
    }
}
