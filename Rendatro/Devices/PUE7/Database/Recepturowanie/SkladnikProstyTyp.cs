namespace Rendatro.Devices.PUE7.Database.Recepturowanie
{
    /// <summary>
    /// Kind of simple-recipe step, stored with the step.
    /// </summary>
    public enum SkladnikProstyTyp : byte
    {
        DozujRecznie = 0
    }
}
