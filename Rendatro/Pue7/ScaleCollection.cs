/*
 * Keeps the scales stored as subdirectories of one folder; at construction it loads every
 * subdirectory whose Scale reports a configuration. Two parallel lists hold the Scale objects and
 * their names in the same order, so a name's index in names is also that scale's index in scales.
 * Add and Remove update both lists together, and the bulk methods connect, disconnect or delete
 * each scale in list order.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Rendatro.Pue7
{
    public class ScaleCollection : IEnumerable<Scale>
    {
        List<Scale> scales;
        List<String> names;
        public readonly String Path;

        internal ScaleCollection(String path)
        {
            Path = path;
            // Creating the folder first lets a new location start empty instead of failing when
            // its subdirectories are listed.
            Directory.CreateDirectory(path);

            scales = new List<Scale>();
            names = new List<string>();

            DirectoryInfo dir = new DirectoryInfo(path);
            DirectoryInfo[] dirs = dir.GetDirectories();

            foreach (DirectoryInfo item in dirs)
            {
                Scale scl = new Scale(path, item.Name);

                // Subdirectories without a configuration are left out of both lists.
                if (scl.HasConfiguration())
                {
                    scales.Add(scl);
                    names.Add(scl.Name);
                }
            }
        }





        public Int32 Count
        {
            get { return scales.Count; }
        }

        public Int32 IndexOf(Scale scale)
        {
            return scales.IndexOf(scale);
        }

        public Scale Add(String name, Byte address, String connectionString)
        {
            if (String.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            // The scale's directory is created before the connection string and duplicate checks,
            // so it exists even when those checks throw.
            Directory.CreateDirectory(System.IO.Path.Combine(Path, name));

            if (String.IsNullOrEmpty(connectionString))
                throw new ArgumentNullException("connectionString");

            if (!Rendatro.Communication.ConnectionStringBuilder.IsValid(connectionString))
                throw new ArgumentException("Niepoprawny format.", "connectionString");

            // Names are compared with ordinary case-sensitive string equality.
            if (names.Contains(name))
                throw new ArgumentException("Waga o tej nazwie juz istnieje.", "name");

            Scale result = new Scale(Path, name, address, connectionString);
            scales.Add(result);
            names.Add(result.Name);

            return result;
        }

        public void RemoveAll()
        {
            // Iterates over a copy because Remove changes the list being enumerated.
            foreach(Scale sc in scales.ToArray())
            {
                this.Remove(sc);
            }
        }

        /// <summary>
        /// Null returns false. Any other scale has DeleteScale called and returns true, even when
        /// it was not in this collection.
        /// </summary>
        public Boolean Remove(Scale scale)
        {
            if (scale == null) return false;

            scale.DeleteScale();
            scales.Remove(scale);
            names.Remove(scale.Name);
            return true;
        }

        public void Remove(Int32 index)
        {
            this.Remove(scales[index]);
        }

        public void Remove(String name)
        {
            // An unknown name gives index -1, and scales[-1] throws ArgumentOutOfRangeException.
            this.Remove(names.IndexOf(name));
        }





        public Scale this[Int32 index]
        {
            get { return scales[index]; }
        }

        public Scale this[String name]
        {
            // Unknown names throw ArgumentOutOfRangeException the same way rather than returning
            // null.
            get { return this[names.IndexOf(name)]; }
        }

        public Boolean Contains(Scale scale)
        {
            return scales.Contains(scale);
        }

        public Boolean Contains(String name)
        {
            return names.IndexOf(name) > -1;
        }

        public Scale[] ToArray()
        {
            return scales.ToArray();
        }

        public String[] GetNames()
        {
            return names.ToArray();
        }

        public void ConnectAll()
        {
            // Stops at the first scale whose Connect throws, and the scales after it are not
            // connected.
            foreach (Scale item in this) item.Connection.Connect();
        }

        public void DisconnectAll()
        {
            foreach (Scale item in this) item.Connection.Disconnect();
        }

        /// <summary>
        /// The list enumerator throws if Add or Remove runs during enumeration.
        /// </summary>
        public IEnumerator<Scale> GetEnumerator()
        {
            return scales.GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return scales.GetEnumerator();
        }
    }
}
