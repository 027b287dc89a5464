/*
 * Holds visibility flags for database tables and fields, and maps readable table ids to the menu
 * ids used to look those flags up. AccessItem combines a master switch with a user switch.
 * DatabaseAccessItem builds an AccessItem from string columns and resolves table and field names
 * as Etxt members. ResourceAccessUtil translates TablesForRead values into AccessibleTables for
 * the per-field lookups done by tables.
 */
using System;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
	public struct AccessItem
	{
		public bool MasterEnabled;
		public bool UserVisible;

		public bool IsVisible
		{
			get
			{
				// Both switches must be on: a master-disabled item stays hidden whatever the user
				// chose.
				return this.MasterEnabled && this.UserVisible;
			}
		}

		/// <summary>
		/// Full visibility, returned as the default wherever no access data applies.
		/// </summary>
		public static AccessItem AllTrue
		{
			get
			{
				return new AccessItem() { MasterEnabled = true, UserVisible = true };
			}
		}
	}

	public struct DatabaseAccessItem
	{
        public Etxt Table;
        public Etxt Field;
		public AccessItem Access;

        public DatabaseAccessItem(string table, string field, string user, string master)
        {
            // Enum.Parse is case sensitive here and throws if the name is not an Etxt member, so
            // one bad table or field name aborts construction.
            this.Table = (Etxt)Enum.Parse(typeof(Etxt), table);
            this.Field = (Etxt)Enum.Parse(typeof(Etxt), field);
            // Only the exact string "1" counts as true; "true", " 1" or null all give false.
            this.Access = new AccessItem() { UserVisible = user == "1", MasterEnabled = master == "1" };
        }

        public override string ToString()
        {
            // Renders a line such as "A.B = M.True, U.False", with the master flag first.
            return string.Format("{0}.{1} = M.{2}, U.{3}", this.Table, this.Field, this.Access.MasterEnabled, this.Access.UserVisible);
        }
	}
    
    public static class ResourceAccessUtil
    {
        public static AccessibleTables GetAccessibleTableID(Database.TablesForRead id)
        {
            switch (id)
            {
                case Database.TablesForRead.Weights: return AccessibleTables.menuBazaWazen;
                case Database.TablesForRead.KTP_Controls: return AccessibleTables.menuBazaKontroli;
                case Database.TablesForRead.KTP_Average_Tares: return AccessibleTables.menuBazaSredniaTara;
                case Database.TablesForRead.RecipeReports: return AccessibleTables.menuRaportyDozownika;
                case Database.TablesForRead.RecepturowanieReports: return AccessibleTables.menuBazaRaportowReceptur;
                case Database.TablesForRead.CarReports: return AccessibleTables.menuBazaRaportowSamochodowych;
                case Database.TablesForRead.Goods: return AccessibleTables.menuBazaTowarow;
                case Database.TablesForRead.Operators: return AccessibleTables.menuBazaOperatorow;
                case Database.TablesForRead.Labels: return AccessibleTables.menuBazaEtykiet;
                case Database.TablesForRead.Packages: return AccessibleTables.menuBazaOpakowan;
                case Database.TablesForRead.Contractors: return AccessibleTables.menuBazaKontrahentow;
                case Database.TablesForRead.StockRooms: return AccessibleTables.menuBazaMagazynow;
                case Database.TablesForRead.UniversalVariables: return AccessibleTables.menuZmienneUniwersalne;
                case Database.TablesForRead.Recipes: return AccessibleTables.menuDozownik;
                case Database.TablesForRead.Receptury: return AccessibleTables.menuBazaReceptur;
                case Database.TablesForRead.Cars: return AccessibleTables.menuBazaSamochodow;
                case Database.TablesForRead.CustomImages: return AccessibleTables.menuBazaGrafik;
                default:
                    // Ids without a menu entry yield -1 cast to AccessibleTables instead of
                    // throwing, and callers pass it on as an int lookup key.
                    return (AccessibleTables)(-1);
            }
        }
    }
}
