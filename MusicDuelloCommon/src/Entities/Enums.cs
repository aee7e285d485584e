/*
 * Enumerations for answer outcomes, game types, play modes, duel kinds and feature categories.
 */
namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// Errore is 0, so a zero or default value reads as a wrong answer.
    /// </summary>
    public enum ComparazioneEnum
    {
        Errore=0,
        BranoIndovinato,
        ArtistaIndovinato
    }
    /// <summary>
    /// Numbering starts at 1, so default(TipoGiocoEnum) is 0 and matches no named member.
    /// </summary>
    public enum TipoGiocoEnum
    {
        PerGenere =1,
        TuttiIGeneri,
        ItalianiAttuali,
        SingoloArtista
    }

    public enum ModalitaGiocoEnum
    {
        RiconoscimentoVocale=0,
        Riconoscimento4Canzoni,
        Normale,
        PerGenereMusicale,
        PerGenereMusicaleVoce
    }

    /// <summary>
    /// Values run from 0 to 4 in declaration order, so inserting a member shifts every later
    /// number.
    /// </summary>
    public enum TipiDuelloEnum
    {
        Privato=0,
        Pubblico,
        PrivatoTraUtenti,
        PartitaOnLine,
        LocalRobot
    }

    public enum Caratteristiche
    {
        PerGenereVocale,
        PerGenereScelta,
        ClassificaDuello,
        CanzoniIndovinate,
        VittoriaDuello,
        SconfittaDuello,
        PartitaPrivata,
        ControlliVari,
        Araldo,
        AccessiApp,
        PartiteGiocate,
        DuelloPrivato,
        DuelloUnoVsUno,
        DuelloUnoVsUnoPareggiato
    }
}
