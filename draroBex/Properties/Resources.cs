/*
 * Supplies the program's images as static properties, each built by one helper as an empty square
 * bitmap of the given size.
 */
using System.Drawing;

namespace draroBex.Properties
{
    /// <summary>
    /// The program's pictures. The art is missing: each is a blank placeholder bitmap.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Every pixel keeps its initial value, so callers get a blank square of the requested
        /// width and height.
        /// </summary>
        private static Bitmap Blank(int size = 16)
        {
            // Nothing is cached, so each read allocates a separate Bitmap that the caller owns and
            // may dispose. Two reads of the same property never share an object.
            return new Bitmap(size, size);
        }

        /// <summary>
        /// Every property uses the 16-pixel default except menuBazaReceptur_32x32.
        /// </summary>
        internal static Bitmap _13_zamknij_program { get { return Blank(); } }
        internal static Bitmap _14_zapisz { get { return Blank(); } }
        internal static Bitmap arrow_down1 { get { return Blank(); } }
        internal static Bitmap arrow_up1 { get { return Blank(); } }
        internal static Bitmap connected { get { return Blank(); } }
        internal static Bitmap czerwona { get { return Blank(); } }
        internal static Bitmap disconnected { get { return Blank(); } }
        internal static Bitmap dodaj1 { get { return Blank(); } }
        /// <summary>
        /// Each read builds a new bitmap, so an image list that adds this property twice holds two
        /// distinct images.
        /// </summary>
        internal static Bitmap dozuj_automatycznie { get { return Blank(); } }
        internal static Bitmap dozuj_recznie { get { return Blank(); } }
        internal static Bitmap error { get { return Blank(); } }
        internal static Bitmap import_export { get { return Blank(); } }
        /// <summary>
        /// This is the only image built at 32 × 32.
        /// </summary>
        internal static Bitmap menuBazaReceptur_32x32 { get { return Blank(32); } }
        internal static Bitmap opoznienie { get { return Blank(); } }
        internal static Bitmap podaj_liczbe_porcji_11 { get { return Blank(); } }
        internal static Bitmap podaj_mase { get { return Blank(); } }
        internal static Bitmap rec_skl57 { get { return Blank(); } }
        internal static Bitmap status_export { get { return Blank(); } }
        internal static Bitmap status_import { get { return Blank(); } }
        internal static Bitmap taruj { get { return Blank(); } }
        internal static Bitmap transfer { get { return Blank(); } }
        internal static Bitmap ustaw_flagi { get { return Blank(); } }
        internal static Bitmap ustaw_tare { get { return Blank(); } }
        internal static Bitmap usun { get { return Blank(); } }
        internal static Bitmap usun16 { get { return Blank(); } }
        internal static Bitmap warunek_flag { get { return Blank(); } }
        internal static Bitmap warunek_masy { get { return Blank(); } }
        internal static Bitmap warunek_wejsc { get { return Blank(); } }
        internal static Bitmap wyjscia { get { return Blank(); } }
        internal static Bitmap zeruj { get { return Blank(); } }
    }
}
