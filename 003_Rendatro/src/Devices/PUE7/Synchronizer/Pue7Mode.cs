namespace Rendatro.Devices.PUE7.Synchronizer {
    /// <summary>
    ///     Setup mode of pue7 device.
    /// </summary>
    public enum Pue7Mode : byte {
        /// <summary>
        /// Underlying byte value is the stored mode code; keep numbers stable.
        /// </summary>
        Weights = 0,
        PCS = 1,
        Deviation = 2,
        KTP = 3,
        Comparer = 4,
        VibrDosage = 5
    }
}
