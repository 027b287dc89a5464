/*
 * Describes visibility rights. AccessItem pairs a master switch with a user flag and counts as
 * visible only when both are true. DatabaseAccessItem attaches such a pair to an Etxt table and
 * field parsed from their names.
 */
using System;


namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public struct AccessItem
    {
        public bool MasterEnabled;
        public bool UserVisible;

        public bool IsVisible { get { return MasterEnabled && UserVisible; } }

        public static AccessItem AllTrue{get {return new AccessItem(){MasterEnabled=true,UserVisible=true};}}
    }
    public struct DatabaseAccessItem
    {
        public Etxt     Table;
        public Etxt     Field;
        public AccessItem       Access;

        public DatabaseAccessItem(string table, string field, string user, string master)
        {
            Table = (Etxt)Enum.Parse(typeof(Etxt), table);
            Field = (Etxt)Enum.Parse(typeof(Etxt), field);
            // Only the exact text "1" sets a flag, so "0", "true" or null all leave it false.
            Access = new AccessItem { UserVisible = (user == "1"), MasterEnabled = (master == "1") };
        }
        public override string ToString()
        {
            return string.Format("{0}.{1} = M.{2}, U.{3}", Table.ToString(), Field.ToString(), Access.MasterEnabled, Access.UserVisible);
        }
    }


}
