using System;

namespace Rendatro.Devices.PUE7.Database
{
    // Field types of the records, each kept in one byte (EnvAlerts in four). Where no code names
    // a value, the enum declares none and values show as numbers.

    /// <summary>
    /// Work mode; the number is the mode's position in the scale's list of modes.
    /// </summary>
    public enum Pue7Mode : byte
    {
        None, Weights, PCS, Deviation, ProcDozownika, RecepturyProste, Gestosc, WazenieZwierzat,
        Samochodowka, ModKTPNET
    }

    public enum ETypOdchylki : byte { masowa = 0, procentowa = 1 }

    public enum ENoYes : byte { No, Yes }

    public enum EListDataBase : byte { None, Global, DbTowary }

    public enum ESzarzaType : byte { None, ByRow, ByColumn }

    public enum EPermission : byte { None, Oper, OperZaawans, Admin }

    public enum ETypKontroliKTP : byte
    {
        NieniszczSredniaTara, NieniszczPustePelne, NiszczPustePelne, NiszczPelnePuste
    }

    /// <summary>
    /// Result of a check; several errors combine, shown as for example "ErrorT2, ErrorAvg".
    /// </summary>
    [Flags]
    public enum EStatusKontroliKTP : byte
    {
        UNKNOWN = 0, OK = 1, ErrorT2 = 2, ErrorT1 = 4, ErrorInterrupted = 8, ErrorAvg = 16
    }

    public enum EStatusReceptury : byte { OK, ErrorInterrupted }

    public enum EStatusRecepturyProstej : byte { OK, ErrorInterrupted }

    public enum EWaluta : byte
    {
        None, Waluta_aud, Waluta_bgn, Waluta_brl, Waluta_cad, Waluta_chf, Waluta_cny, Waluta_czk,
        Waluta_dkk, Waluta_eur, Waluta_eur2, Waluta_gbp, Waluta_gbp2, Waluta_hkd, Waluta_hrk,
        Waluta_huf, Waluta_idr, Waluta_isk, Waluta_jpy, Waluta_jpy2, Waluta_krw, Waluta_ltl,
        Waluta_lvl, Waluta_mxn, Waluta_myr, Waluta_nok, Waluta_nzd, Waluta_php, Waluta_pln,
        Waluta_ron, Waluta_rub, Waluta_sek, Waluta_sgd, Waluta_thb, Waluta_try, Waluta_uah,
        Waluta_usd, Waluta_usd2, Waluta_zar
    }

    /// <summary>
    /// Target platform of a recipe step; 0 to 3 are platforms 1 to 4.
    /// </summary>
    public enum ESkladnikPlatform : byte { }

    public enum Unit : byte { }
    public enum EDirection : byte { }
    public enum ELoad : byte { }
    public enum EStatusTransakcjiSam : byte { }
    public enum ESrednia : byte { }
    public enum EUnitKTP : byte { }
    public enum EWarningStatusKTP : byte { }
    public enum ETypWazeniaSkladnika : byte { }
    public enum EStatusWazenieKTP : byte { }
    public enum ELandrynki : byte { }
    public enum EnvAlerts : uint { }
}
