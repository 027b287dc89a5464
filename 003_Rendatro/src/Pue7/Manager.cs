/*
 * Static entry point for the scale-management layer. When the type initializes, it opens a
 * ScaleCollection in a folder next to the application's executable. GetColumnInfo maps a readable
 * device table to the column layout declared by that table's record type through its Sequential
 * attributes. The internal OnProgress and OnImportError methods pass progress and import-error
 * notifications from other code to the public static events.
 */
using System;
using System.IO;
using Rendatro.Communication;
using System.Windows.Forms;

namespace Rendatro.Pue7
{
    public static class Manager
    {
        /// <summary>
        /// The name of the subfolder under the startup path that holds one directory for each
        /// scale.
        /// </summary>
        public const string SCALES_DIRECTORY_NAME = "PUE7_SCALES";

        public static readonly string StartupPath = Application.StartupPath;
        /// <summary>
        /// This is built during static initialization. The ScaleCollection constructor creates the
        /// folder if it does not exist and loads the scales already on disk, so an I/O error here
        /// fails the first access to Manager.
        /// </summary>
        public static readonly ScaleCollection Scales = new ScaleCollection(Path.Combine(StartupPath, SCALES_DIRECTORY_NAME));

        public static event EventHandler<ProgressEventArgs> Progress;

        public static event EventHandler<ImportErrorEventArgs> ImportError;
        

        /// <summary>
        /// Returns the column descriptors for the record type of the given table. Any table value
        /// that is not listed returns null, so callers must check for null.
        /// </summary>
        public static SequentialItem[] GetColumnInfo(Rendatro.Devices.PUE7.Database.TablesForRead tableID)
        {
            switch (tableID)
            {
                case Rendatro.Devices.PUE7.Database.TablesForRead.Weights:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.WeightRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.KTP_Controls:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.KTPControlRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.KTP_Average_Tares:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.KTPAverageTaresRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.Goods:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.GoodsRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.Operators:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.OperatorRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.Labels:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.LabelRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.Packages:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.PackageRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.Contractors:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.ContractorRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.StockRooms:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.StockroomRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.UniversalVariables:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.UniversalVariableRecord>();

                case Rendatro.Devices.PUE7.Database.TablesForRead.RecipeReports:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.RecipeReportRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.Recipes:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.RecipeRecord>();

                case Rendatro.Devices.PUE7.Database.TablesForRead.Receptury:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.RecepturaProstaRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.RecepturowanieReports:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.RaportRecepturytRecord>();

                case Rendatro.Devices.PUE7.Database.TablesForRead.CarReports:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.CarReportRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.Cars:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.CarRecord>();

                case Rendatro.Devices.PUE7.Database.TablesForRead.Category:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.CategoryRecord>();
                case Rendatro.Devices.PUE7.Database.TablesForRead.CustomImages:
                    return Utils.GetSequentialInfo<Rendatro.Devices.PUE7.Database.CustomImageRecord>();
                default:
                    return null;
            }
        }

        public static SequentialItem[] GetColumnInfo(string tableName)
        {
            // Enum.Parse here is case-sensitive and throws ArgumentException for an unknown name.
            // A numeric string is also accepted and converted to the matching table value.
            return GetColumnInfo((Rendatro.Devices.PUE7.Database.TablesForRead)Enum.Parse(typeof(Rendatro.Devices.PUE7.Database.TablesForRead), tableName));
        }

        /// <summary>
        /// Raises Progress only when at least one handler is subscribed. With no handler, the call
        /// does nothing.
        /// </summary>
        internal static void OnProgress(object sender, ProgressEventArgs progress)
        {
            if (Progress == null)
                return;

            Progress(sender, progress);

        }

        /// <summary>
        /// Raises ImportError only when there are subscribers.
        /// </summary>
        internal static void OnImportError(object sender, ImportErrorEventArgs error)
        {
            if (ImportError == null)
                return;
            ImportError(sender, error);
        }
    }
}
