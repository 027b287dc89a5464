namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// Table numbers on the scale. Below 10 the scale writes the table and the PC only reads it.
    /// </summary>
    public enum TablesForRead : byte
    {
        Weights = 0,
        KTP_Controls = 1,
        KTP_Average_Tares = 2,
        RecipeReports = 3,
        RecepturowanieReports = 4,
        CarReports = 5,
        Goods = 10,
        Operators = 11,
        Labels = 12,
        Packages = 13,
        Contractors = 14,
        StockRooms = 15,
        AdditionalVariables = 16,
        UniversalVariables = 17,
        Recipes = 18,
        Receptury = 19,
        Cars = 20,
        Category = 21,
        CustomImages = 22,
        IdentProc = 23
    }

    /// <summary>
    /// The tables the PC may write: same names and numbers as in TablesForRead.
    /// </summary>
    public enum TablesReadWrite : byte
    {
        Goods = 10,
        Operators = 11,
        Labels = 12,
        Packages = 13,
        Contractors = 14,
        StockRooms = 15,
        AdditionalVariables = 16,
        UniversalVariables = 17,
        Recipes = 18,
        Receptury = 19,
        Cars = 20,
        Category = 21,
        CustomImages = 22,
        IdentProc = 23
    }

    /// <summary>
    /// Operation field of a database request.
    /// </summary>
    public enum OperationDB : byte
    {
        cmdAdd,
        cmdDeleteByPosition,
        cmdDeleteByID,
        cmdReadByPosition,
        cmdReadByID,
        cmdReplace,
        cmdCount,
        cmdErase,
        cmdUpdate,
        cmdGetLastID
    }
}
