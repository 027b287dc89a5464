/*
 * Typed tables of device database records, each deriving from Table<T> and giving new rows
 * sequential IDs taken from the shared MaxID counter. NewRow increments MaxID and stamps the
 * result on the record. AddRow receives rows that already carry an ID and raises MaxID to at least
 * that ID, so later NewRow calls continue past it. InternalNewRow lets code holding only a
 * SequentialSerializer create rows through the same typed path. The operator table also resolves
 * field accessibility from a resource-access dataset, and the label, custom image and IdentProc
 * tables drop every row with a given ID before the base removal runs. ImportErrorEventArgs carries
 * the exception, table, line number and line text of a failed import.
 */
using System;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.ResourceAccess;
using Rendatro.Streaming;

namespace Rendatro.Pue7
{
  /// <summary>
  /// Operator table with sequential IDs and per-field accessibility taken from the scale's
  /// accessibility dataset.
  /// </summary>
  public class TableOperators : Table<OperatorRecord>
  {
    internal TableOperators(string path) : base(path)
    {
    }
    /// <summary>
    /// Routes the untyped row factory through the typed NewRow, so rows created either way receive
    /// an ID and advance MaxID.
    /// </summary>
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    /// <summary>
    /// Pre-increments MaxID before assigning it, so with MaxID = 5 the new record gets id 6 and
    /// MaxID becomes 6.
    /// </summary>
    public override OperatorRecord NewRow()
    {
      OperatorRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(OperatorRecord row)
    {
      // An id at or above MAX_RECORD_ID counts as 0 here and so never raises MaxID; otherwise
      // MaxID becomes the larger value. For example, with MaxID = 10, a row with id 12 sets MaxID
      // to 12, and a row with id 7 leaves it at 10.
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
    /// <summary>
    /// Returns the base result for a null or empty field name. Returns AccessItem.AllTrue when
    /// there is no accessibility dataset or no entry exists for this table and field. Otherwise it
    /// copies MasterEnabled and UserVisible from the matching entry.
    /// </summary>
    public override AccessItem GetFieldAccessibility(string fieldName)
    {
      if (String.IsNullOrEmpty(fieldName))
        return base.GetFieldAccessibility(fieldName);

      if (scale.accessibleDS == null)
        return AccessItem.AllTrue;

      //получаем доступность для поля из таблицы доступностей
      int TableID = (int)ResourceAccessUtil.GetAccessibleTableID(this.TableID);
      int fieldID = (int)OperatorRecord.GetAccessibilityFieldID(fieldName);
      ResourceAccessDataSet.AccessibleFieldsRow afRow = scale.accessibleDS.AccessibleFields.FindByTableIDFieldID(TableID, fieldID);
      if (afRow == null)
        return AccessItem.AllTrue;
      else
        return new AccessItem { MasterEnabled = afRow.MasterEnabled, UserVisible = afRow.UserVisible };
    }
  }

  /// <summary>
  /// Weight table; its IDs are stored in the ID property.
  /// </summary>
  public class TableWeights : Table<WeightRecord>
  {
    internal TableWeights(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override WeightRecord NewRow()
    {
      WeightRecord record = base.NewRow();
      record.ID = ++MaxID;
      return record;
    }
    public override void AddRow(WeightRecord row)
    {
      // Every incoming ID is compared as is, so MaxID ends up at the largest ID added so far.
      MaxID = Math.Max(MaxID, row.ID);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// KTP control table using the same sequential-ID scheme.
  /// </summary>
  public class TableKTPControls : Table<KTPControlRecord>
  {
    internal TableKTPControls(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override KTPControlRecord NewRow()
    {
      KTPControlRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(KTPControlRecord row)
    {
      // Takes the larger of MaxID and row.id with no upper cut-off, so any loaded id moves the
      // counter.
      MaxID = Math.Max(MaxID, row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Average-tare table for KTP records, also numbered from MaxID.
  /// </summary>
  public class TableKTPAverageTares : Table<KTPAverageTaresRecord>
  {
    internal TableKTPAverageTares(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override KTPAverageTaresRecord NewRow()
    {
      KTPAverageTaresRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(KTPAverageTaresRecord row)
    {
      // MaxID keeps the largest id seen, so the next NewRow yields that value plus one.
      MaxID = Math.Max(MaxID, row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Goods table; IDs of MAX_RECORD_ID and above are kept out of the counter.
  /// </summary>
  public class TableGoods : Table<GoodsRecord>
  {
    internal TableGoods(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override GoodsRecord NewRow()
    {
      GoodsRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(GoodsRecord row)
    {
      // With MaxID = 3 and a row id of MAX_RECORD_ID, Max(3, 0) leaves MaxID at 3.
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Label table, which also overrides removal to clear every row with a matching id.
  /// </summary>
  public class TableLabels : Table<LabelRecord>
  {
    internal TableLabels(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override LabelRecord NewRow()
    {
      LabelRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(LabelRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
    /// <summary>
    /// Walks Rows from the last index down to 0, so RemoveAt never shifts an entry that has not
    /// been checked yet. Duplicate ids are therefore all removed. On an empty list it returns early
    /// without calling base.RemoveID.
    /// </summary>
    public override void RemoveID(UInt32 recordID)
    {
      int count = Rows.Count;
      if (count < 1)
        return;
      // Converts the count into the index of the last row.
      count--;
      for (int i = count; i > -1; i--)
      {
        if (Rows[i].id == recordID)
          Rows.RemoveAt(i);
      }
      // Called after the local rows are removed, so the base removal runs on the already reduced
      // list.
      base.RemoveID(recordID);
    }
  }

  /// <summary>
  /// Package table with sequential IDs.
  /// </summary>
  public class TablePackages : Table<PackageRecord>
  {
    internal TablePackages(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override PackageRecord NewRow()
    {
      PackageRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(PackageRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Contractor table with sequential IDs.
  /// </summary>
  public class TableContractors : Table<ContractorRecord>
  {
    internal TableContractors(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override ContractorRecord NewRow()
    {
      ContractorRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(ContractorRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Stockroom table with sequential IDs.
  /// </summary>
  public class TableStockrooms : Table<StockroomRecord>
  {
    internal TableStockrooms(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override StockroomRecord NewRow()
    {
      StockroomRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(StockroomRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Additional-variable table with sequential IDs.
  /// </summary>
  public class TableAdditionalVariables : Table<AdditionalVariableRecord>
  {
    internal TableAdditionalVariables(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override AdditionalVariableRecord NewRow()
    {
      AdditionalVariableRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(AdditionalVariableRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Universal-variable table with sequential IDs.
  /// </summary>
  public class TableUniversalVariables : Table<UniversalVariableRecord>
  {
    internal TableUniversalVariables(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override UniversalVariableRecord NewRow()
    {
      UniversalVariableRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(UniversalVariableRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Recipe report table; its record exposes the key as ID.
  /// </summary>
  public class TableRecipeReports : Table<RecipeReportRecord>
  {
    internal TableRecipeReports(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override RecipeReportRecord NewRow()
    {
      RecipeReportRecord record = base.NewRow();
      record.ID = ++MaxID;
      return record;
    }
    public override void AddRow(RecipeReportRecord row)
    {
      // The same MAX_RECORD_ID cut-off as the lower-case id tables, applied to the ID property.
      MaxID = Math.Max(MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Recipe table keyed by ID.
  /// </summary>
  public class TableRecipes : Table<RecipeRecord>
  {
    internal TableRecipes(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override RecipeRecord NewRow()
    {
      RecipeRecord record = base.NewRow();
      record.ID = ++MaxID;
      return record;
    }
    public override void AddRow(RecipeRecord row)
    {
      MaxID = Math.Max(MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Table of RaportRecepturytRecord rows keyed by ID.
  /// </summary>
  public class TableRecepturyReports : Table<RaportRecepturytRecord>
  {
    internal TableRecepturyReports(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override RaportRecepturytRecord NewRow()
    {
      RaportRecepturytRecord record = base.NewRow();
      record.ID = ++MaxID;
      return record;
    }
    public override void AddRow(RaportRecepturytRecord row)
    {
      MaxID = Math.Max(MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Table of RecepturaProstaRecord rows keyed by ID.
  /// </summary>
  public class TableReceptury : Table<RecepturaProstaRecord>
  {
    internal TableReceptury(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override RecepturaProstaRecord NewRow()
    {
      RecepturaProstaRecord record = base.NewRow();
      record.ID = ++MaxID;
      return record;
    }
    public override void AddRow(RecepturaProstaRecord row)
    {
      MaxID = Math.Max(MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Car table with sequential IDs.
  /// </summary>
  public class TableCars : Table<CarRecord>
  {
    internal TableCars(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override CarRecord NewRow()
    {
      CarRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(CarRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Car report table with sequential IDs.
  /// </summary>
  public class TableCarReports : Table<CarReportRecord>
  {
    internal TableCarReports(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override CarReportRecord NewRow()
    {
      CarReportRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(CarReportRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Category table with sequential IDs.
  /// </summary>
  public class TableCategory : Table<CategoryRecord>
  {
    internal TableCategory(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override CategoryRecord NewRow()
    {
      CategoryRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(CategoryRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
  }

  /// <summary>
  /// Custom image table; its removal also clears all rows sharing the id.
  /// </summary>
  public class TableCustomImages : Table<CustomImageRecord>
  {
    internal TableCustomImages(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override CustomImageRecord NewRow()
    {
      CustomImageRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(CustomImageRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
    /// <summary>
    /// Uses the same backward scan as the label table, so repeated ids are all deleted before the
    /// base removal.
    /// </summary>
    public override void RemoveID(UInt32 recordID)
    {
      int count = Rows.Count;
      if (count < 1)
        return;
      count--;
      for (int i = count; i > -1; i--)
      {
        if (Rows[i].id == recordID)
          Rows.RemoveAt(i);
      }
      base.RemoveID(recordID);
    }
  }

  /// <summary>
  /// IdentProc table with sequential IDs and duplicate-clearing removal.
  /// </summary>
  public class TableIdentProc : Table<IdentProcRecord>
  {
    internal TableIdentProc(string path) : base(path)
    {
    }
    internal override SequentialSerializer InternalNewRow()
    {
      return NewRow();
    }
    public override IdentProcRecord NewRow()
    {
      IdentProcRecord record = base.NewRow();
      record.id = ++MaxID;
      return record;
    }
    public override void AddRow(IdentProcRecord row)
    {
      MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
      base.AddRow(row);
    }
    /// <summary>
    /// Iterates from the end so that indices remain valid while rows are removed; an empty table
    /// skips the base call.
    /// </summary>
    public override void RemoveID(UInt32 recordID)
    {
      int count = Rows.Count;
      if (count < 1)
        return;
      count--;
      for (int i = count; i > -1; i--)
      {
        if (Rows[i].id == recordID)
          Rows.RemoveAt(i);
      }
      base.RemoveID(recordID);
    }
  }

  /// <summary>
  /// Ошибка импорта данных таблицы
  /// </summary>
  public class ImportErrorEventArgs : EventArgs
  {
    /// <summary>
    /// Исключение - первопричина ошибки
    /// </summary>
    public readonly Exception Exception;

    /// <summary>
    /// Таблица в которой возникла ошибка
    /// </summary>
    public readonly Table Table;

    /// <summary>
    /// Строка на которой парсинг завершился ошибкой
    /// </summary>
    public readonly int LineNumber;

    /// <summary>
    /// Значение строки на которой парсинг завершился ошибкой 
    /// </summary>
    public readonly string LineValue;

    /// <summary>
    /// Stores the four values unchanged in readonly fields, so the event arguments cannot be
    /// altered after construction.
    /// </summary>
    public ImportErrorEventArgs(Exception exception, Table table, int lineNumber, string lineValue)
    {
      Exception = exception;
      Table = table;
      LineNumber = lineNumber;
      LineValue = lineValue;
    }
  }
}
