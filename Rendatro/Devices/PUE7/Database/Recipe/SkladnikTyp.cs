namespace Rendatro.Devices.PUE7.Database.Recipe
{
    /// <summary>
    /// Kind of recipe step; the number is stored with the step and is the step's position in the
    /// program's list of step kinds.
    /// </summary>
    public enum SkladnikTyp : byte
    {
        DozujRecznie = 0, DozujAuto, Wyjscia, Opoznienie, ActionZeroing, ActionTarring, ActionSetTare,
        WarunekMasy, WarunekWejsc, PodajMase, PodajLiczbePorcji, UstawFlagi, WarunekFlag, DozujGrawit = 13
    }
}
