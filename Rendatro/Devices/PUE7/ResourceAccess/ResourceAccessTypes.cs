namespace Rendatro.Devices.PUE7.ResourceAccess
{
    /// <summary>
    /// State of a resource access response; EX_NULL when no response was built.
    /// </summary>
    public enum ResourceAccessResponseState
    {
        EX_NULL = int.MinValue,
        OK = 0
    }

    public enum ResourceAccessCommand
    {
        TableAccess = 0,
        ModeAccess = 1,
        SaveConfig = 9
    }

    /// <summary>
    /// Menu entries of the scale whose access rights govern a table; the same numbers as the
    /// menu names in Etxt.
    /// </summary>
    public enum AccessibleTables
    {
        menuBazaWazen = 10, menuBazaKontroli, menuBazaSredniaTara, menuRaportyDozownika,
        menuBazaRaportowReceptur, menuBazaRaportowSamochodowych, menuBazaTowarow, menuBazaOperatorow,
        menuBazaEtykiet, menuBazaOpakowan, menuBazaKontrahentow, menuBazaMagazynow,
        menuZmienneUniwersalne, menuDozownik, menuBazaReceptur, menuBazaSamochodow, menuBazaGrafik
    }

    /// <summary>
    /// Texts of the scale that name tables and fields in access rights; uniwTabela stands for a
    /// whole table.
    /// </summary>
    public enum Etxt
    {
        UNKNOWN = 0, uniwTabela, uniwNazwa, uniwKod, uniwHaslo, uniwUprawnienia, uniwNrKarty, menuModyPracy,
        menuBazaWazen = 10, menuBazaKontroli, menuBazaSredniaTara, menuRaportyDozownika,
        menuBazaRaportowReceptur, menuBazaRaportowSamochodowych, menuBazaTowarow, menuBazaOperatorow,
        menuBazaEtykiet, menuBazaOpakowan, menuBazaKontrahentow, menuBazaMagazynow,
        menuZmienneUniwersalne, menuDozownik, menuBazaReceptur, menuBazaSamochodow, menuBazaGrafik
    }

    /// <summary>
    /// Access requests to the scale; each waits up to timeout milliseconds.
    /// </summary>
    public interface IResourceAccessRequest
    {
        ResourceAccessContext SaveConfig(int timeout);
        ResourceAccessContext GetTableAccess(int timeout);
        ResourceAccessContext GetModeAccess(int timeout);
        ResourceAccessContext SetModeAccess(AccessItem[] settings, int timeout);
        ResourceAccessContext SetTableAccess(DatabaseAccessItem[] settings, int timeout);
    }
}
