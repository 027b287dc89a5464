/*
 * Holds the twenty tables of one scale, each built in the constructor from the scale's folder path
 * and given a reference back to the scale. A table can be reached three ways: by its typed field,
 * by its TablesForRead id, or by name. The static helpers map a record type to its id, and an id
 * to its name and file name, both of which are the enum member's text. FillAll and UpdateAll call
 * Fill or Update on every table in the order the tables were added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    /// <summary>
    /// Every table of one scale, each kept in a CSV file in the scale's folder. Tables are found
    /// by TablesForRead or by its name, which is also the file name.
    /// </summary>
    public class TableCollection : IEnumerable<Table>
    {
        /// <summary>
        /// A static map from record class to table id that GetTableID reads.
        /// </summary>
        private static readonly Dictionary<Type, TablesForRead> recordTables = new Dictionary<Type, TablesForRead>
        {
            { typeof(WeightRecord), TablesForRead.Weights },
            { typeof(KTPControlRecord), TablesForRead.KTP_Controls },
            { typeof(KTPAverageTaresRecord), TablesForRead.KTP_Average_Tares },
            { typeof(RecipeReportRecord), TablesForRead.RecipeReports },
            { typeof(RaportRecepturytRecord), TablesForRead.RecepturowanieReports },
            { typeof(CarReportRecord), TablesForRead.CarReports },
            { typeof(GoodsRecord), TablesForRead.Goods },
            { typeof(OperatorRecord), TablesForRead.Operators },
            { typeof(LabelRecord), TablesForRead.Labels },
            { typeof(PackageRecord), TablesForRead.Packages },
            { typeof(ContractorRecord), TablesForRead.Contractors },
            { typeof(StockroomRecord), TablesForRead.StockRooms },
            { typeof(AdditionalVariableRecord), TablesForRead.AdditionalVariables },
            { typeof(UniversalVariableRecord), TablesForRead.UniversalVariables },
            { typeof(RecipeRecord), TablesForRead.Recipes },
            { typeof(RecepturaProstaRecord), TablesForRead.Receptury },
            { typeof(CarRecord), TablesForRead.Cars },
            { typeof(CategoryRecord), TablesForRead.Category },
            { typeof(CustomImageRecord), TablesForRead.CustomImages },
            { typeof(IdentProcRecord), TablesForRead.IdentProc },
        };

        /// <summary>
        /// The order of this list is the order used by enumeration, FillAll and UpdateAll, which is
        /// the order of the Add calls below.
        /// </summary>
        private readonly List<Table> tables = new List<Table>();

        public readonly TableWeights TableWeights;
        public readonly TableKTPControls TableKTPControls;
        public readonly TableKTPAverageTares TableKTPAverageTares;
        public readonly TableRecipeReports TableRecipeReports;
        public readonly TableRecepturyReports TableRecepturyReports;
        public readonly TableCarReports TableCarReports;
        public readonly TableGoods TableGoods;
        public readonly TableOperators TableOperators;
        public readonly TableLabels TableLabels;
        public readonly TablePackages TablePackages;
        public readonly TableContractors TableContractors;
        public readonly TableStockrooms TableStockrooms;
        public readonly TableAdditionalVariables TableAdditionalVariables;
        public readonly TableUniversalVariables TableUniversalVariables;
        public readonly TableRecipes TableRecipes;
        public readonly TableReceptury TableReceptury;
        public readonly TableCars TableCars;
        public readonly TableCategory TableCategory;
        public readonly TableCustomImages TableCustomImages;
        public readonly TableIdentProc TableIdentProc;

        /// <summary>
        /// Only code in this assembly creates the collection for a Scale, and scale.Path is read
        /// once and passed to every table.
        /// </summary>
        internal TableCollection(Scale scale)
        {
            string path = scale.Path;
            // Each line stores a table in its typed field and passes it to Add in one expression.
            // A table built here but not passed to Add would be missing from the lookups and from
            // FillAll and UpdateAll.
            Add(scale, TableWeights = new TableWeights(path));
            Add(scale, TableKTPControls = new TableKTPControls(path));
            Add(scale, TableKTPAverageTares = new TableKTPAverageTares(path));
            Add(scale, TableRecipeReports = new TableRecipeReports(path));
            Add(scale, TableRecepturyReports = new TableRecepturyReports(path));
            Add(scale, TableCarReports = new TableCarReports(path));
            Add(scale, TableGoods = new TableGoods(path));
            Add(scale, TableOperators = new TableOperators(path));
            Add(scale, TableLabels = new TableLabels(path));
            Add(scale, TablePackages = new TablePackages(path));
            Add(scale, TableContractors = new TableContractors(path));
            Add(scale, TableStockrooms = new TableStockrooms(path));
            Add(scale, TableAdditionalVariables = new TableAdditionalVariables(path));
            Add(scale, TableUniversalVariables = new TableUniversalVariables(path));
            Add(scale, TableRecipes = new TableRecipes(path));
            Add(scale, TableReceptury = new TableReceptury(path));
            Add(scale, TableCars = new TableCars(path));
            Add(scale, TableCategory = new TableCategory(path));
            Add(scale, TableCustomImages = new TableCustomImages(path));
            Add(scale, TableIdentProc = new TableIdentProc(path));
        }

        private void Add(Scale scale, Table table)
        {
            // The collection sets scale, not the table's constructor, so the reference exists only
            // once Add has run.
            table.scale = scale;
            tables.Add(table);
        }

        public int Count
        {
            get { return tables.Count; }
        }

        /// <summary>
        /// Null when the collection has no such table.
        /// </summary>
        public Table this[TablesForRead tableID]
        {
            // A linear search that returns the first table, in Add order, whose id matches.
            get { return tables.Find(t => t.TableID == tableID); }
        }

        /// <summary>
        /// By name, case-sensitive; null when no table has the name.
        /// </summary>
        public Table this[string name]
        {
            get { return tables.Find(t => t.Name == name); }
        }

        public static TablesForRead GetTableID<TRecord>()
        {
            // Throws KeyNotFoundException for a type not listed in recordTables; for example,
            // GetTableID<PackageRecord>() gives TablesForRead.Packages.
            return recordTables[typeof(TRecord)];
        }

        public static string GetName(TablesForRead tableID)
        {
            // The enum member's text is the name, so TablesForRead.Goods gives "Goods", and a
            // value with no member gives its digits.
            return tableID.ToString();
        }

        /// <summary>
        /// File name without the extension.
        /// </summary>
        public static string GetFileName(TablesForRead tableID)
        {
            // This returns the same text as GetName, so a table's name and file name always match.
            return tableID.ToString();
        }

        /// <summary>
        /// Names of the tables the PC may send to the scale.
        /// </summary>
        public static string[] GetWritableNames()
        {
            // The names come from TablesReadWrite, not TablesForRead, ordered by that enum's
            // values.
            return Enum.GetNames(typeof(TablesReadWrite));
        }

        /// <summary>
        /// Reads every table from its file.
        /// </summary>
        public void FillAll()
        {
            // An exception from one table's Fill stops the loop and leaves the later tables
            // unread.
            foreach (Table t in tables) t.Fill();
        }

        /// <summary>
        /// Writes every table to its file.
        /// </summary>
        public void UpdateAll()
        {
            // An exception from one table's Update likewise leaves the tables after it unwritten.
            foreach (Table t in tables) t.Update();
        }

        public IEnumerator<Table> GetEnumerator()
        {
            return tables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return tables.GetEnumerator();
        }
    }
}
