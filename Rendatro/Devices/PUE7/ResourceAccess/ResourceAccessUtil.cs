/*
 * Maps readable database table identifiers to the AccessibleTables menu entries with the same
 * meaning, using one switch with no state. Each listed TablesForRead value has exactly one menu
 * entry. Any value not listed falls to the default and yields -1 cast to AccessibleTables.
 */
using Rendatro.Devices.PUE7.Database;


namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public static class ResourceAccessUtil
    {
        /// <summary>
        /// The result depends only on id. For example, Weights gives menuBazaWazen and Recipes
        /// gives menuDozownik, while Receptury maps separately to menuBazaReceptur. RecipeReports
        /// and RecepturowanieReports likewise map to different menus from each other.
        /// </summary>
        public static AccessibleTables GetAccessibleTableID(TablesForRead id)
        {
            switch (id)
            {
                case TablesForRead.Weights                      : return AccessibleTables.menuBazaWazen;
                case TablesForRead.KTP_Controls                 : return AccessibleTables.menuBazaKontroli;
                case TablesForRead.KTP_Average_Tares            : return AccessibleTables.menuBazaSredniaTara;
                case TablesForRead.RecipeReports                : return AccessibleTables.menuRaportyDozownika;
                case TablesForRead.RecepturowanieReports        : return AccessibleTables.menuBazaRaportowReceptur;
                case TablesForRead.CarReports                   : return AccessibleTables.menuBazaRaportowSamochodowych;
                case TablesForRead.Goods                        : return AccessibleTables.menuBazaTowarow;
                case TablesForRead.Operators                    : return AccessibleTables.menuBazaOperatorow;
                case TablesForRead.Labels                       : return AccessibleTables.menuBazaEtykiet;
                case TablesForRead.Packages                     : return AccessibleTables.menuBazaOpakowan;
                case TablesForRead.Contractors                  : return AccessibleTables.menuBazaKontrahentow;
                case TablesForRead.StockRooms                   : return AccessibleTables.menuBazaMagazynow;
                case TablesForRead.AdditionalVariables          : return AccessibleTables.menuZmienneUniwersalne;
                case TablesForRead.Recipes                      : return AccessibleTables.menuDozownik;
                case TablesForRead.Receptury                    : return AccessibleTables.menuBazaReceptur;
                case TablesForRead.Cars                         : return AccessibleTables.menuBazaSamochodow;
                case TablesForRead.CustomImages                 : return AccessibleTables.menuBazaGrafik;
                // Enum casts accept any integer, so -1 comes back as an AccessibleTables value
                // without an exception. Compare the result against (AccessibleTables)(-1) to
                // detect an unmapped table.
                default:                                          return (AccessibleTables)(-1);
            }

        }
    }
}
