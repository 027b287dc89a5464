/*
 * Holds process-wide PUE7 state: the startup folder, the scale collection loaded from a subfolder
 * of it, and two static events. GetColumnInfo describes a table's columns by mapping each
 * TablesForRead value to its record class and asking Utils for that class's sequential items. Code
 * inside the assembly reports progress and record import failures through OnProgress and
 * OnImportError, which pass them on to any attached handlers.
 */
using Rendatro.Communication;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.FileTransfer;
using Rendatro.Devices.PUE7.ResourceAccess;
using Rendatro.Streaming;
using System;
using System.IO;
using System.Windows.Forms;

namespace Rendatro.Pue7
{
    /// <summary>
    /// Represents PUE7 Manager class.
    /// Gives access to the available scales and to the column
    /// information of database tables, and raises progress
    /// and import error notifications.
    /// </summary>
    public static class Manager
    {
        #region Public events

        /// <summary>
        /// Occurs when progress state changed for any file handled by any protocol instance
        /// </summary>
        public static event EventHandler<ProgressEventArgs> Progress;

        /// <summary>
        /// Occurs when at least one record on many database records cannot be proceeded
        /// </summary>
        public static event EventHandler<ImportErrorEventArgs> ImportError;
        #endregion

        #region Public fields and constants

        /// <summary>
        /// Scales directory name
        /// </summary>
        public const string SCALES_DIRECTORY_NAME = "PUE7_SCALES";

        /// <summary>
        /// Startup path of manager
        /// </summary>
        public readonly static string StartupPath;

        /// <summary>
        /// Available scales
        /// </summary>
        public readonly static ScaleCollection Scales;
        #endregion

        /// <summary>
        /// Runs once, before the first use of any Manager member, and builds Scales from the
        /// application's startup folder joined with PUE7_SCALES by Path.Combine. If it throws,
        /// every later use of Manager fails with TypeInitializationException.
        /// </summary>
        static Manager()
        {
            StartupPath = Application.StartupPath;
            Scales = new ScaleCollection(Path.Combine(StartupPath, SCALES_DIRECTORY_NAME));
        }

        /// <summary>
        /// Returns the column descriptions for the chosen table by passing the matching record
        /// class to Utils.GetSequentialInfo; for example TablesForRead.Goods yields the items of
        /// GoodsRecord. A value with no case, such as an integer cast to the enum, returns null, so
        /// callers must check for it.
        /// </summary>
        public static SequentialItem[] GetColumnInfo(TablesForRead tableID)
        {
            switch (tableID)
            {
                case TablesForRead.Weights:
                    return Utils.GetSequentialInfo<WeightRecord>();
                case TablesForRead.KTP_Controls:
                    return Utils.GetSequentialInfo<KTPControlRecord>();
                case TablesForRead.KTP_Average_Tares:
                    return Utils.GetSequentialInfo<KTPAverageTaresRecord>();
                case TablesForRead.Goods:
                    return Utils.GetSequentialInfo<GoodsRecord>();
                case TablesForRead.Operators:
                    return Utils.GetSequentialInfo<OperatorRecord>();
                case TablesForRead.Labels:
                    return Utils.GetSequentialInfo<LabelRecord>();
                case TablesForRead.Packages:
                    return Utils.GetSequentialInfo<PackageRecord>();
                case TablesForRead.Contractors:
                    return Utils.GetSequentialInfo<ContractorRecord>();
                case TablesForRead.StockRooms:
                    return Utils.GetSequentialInfo<StockroomRecord>();
                case TablesForRead.AdditionalVariables:
                    return Utils.GetSequentialInfo<AdditionalVariableRecord>();
                case TablesForRead.RecipeReports:
                    return Utils.GetSequentialInfo<RecipeReportRecord>();
                case TablesForRead.Recipes:
                    return Utils.GetSequentialInfo<RecipeRecord>();
                case TablesForRead.Receptury:
                    return Utils.GetSequentialInfo<RecepturaProstaRecord>();
                case TablesForRead.RecepturowanieReports:
                    return Utils.GetSequentialInfo<RaportRecepturytRecord>();
                case TablesForRead.CarReports:
                    return Utils.GetSequentialInfo<CarReportRecord>();
                case TablesForRead.Cars:
                    return Utils.GetSequentialInfo<CarRecord>();
                case TablesForRead.Category:
                    return Utils.GetSequentialInfo<CategoryRecord>();
                case TablesForRead.CustomImages:
                    return Utils.GetSequentialInfo<CustomImageRecord>();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Enum.Parse matches member names case-sensitively and throws ArgumentException for an
        /// empty or unknown name, so "Goods" reaches the Goods case. A numeric string parses to
        /// that number, which ends in the null default unless it equals a listed member.
        /// </summary>
        public static SequentialItem[] GetColumnInfo(string tableName)
        {
            return GetColumnInfo((TablesForRead)Enum.Parse(typeof(TablesForRead), tableName));
        }

        #region Internal methods
        /// <summary>
        /// Raises Progress only when a handler is attached; with none, the call does nothing
        /// instead of invoking a null delegate.
        /// </summary>
        internal static void OnProgress(object sender, ProgressEventArgs progress)
        {
            if (Progress == null)
                return;

            Progress(sender, progress);
        }

        /// <summary>
        /// Same pattern for ImportError: with no subscribers the notification is dropped silently.
        /// </summary>
        internal static void OnImportError(object sender, ImportErrorEventArgs error)
        {
            if (ImportError == null)
                return;

            ImportError(sender, error);
        }
        #endregion
    }
}
