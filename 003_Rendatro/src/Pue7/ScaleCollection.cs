/*
 * Keeps the set of configured scales that are stored as subfolders of one root folder. Two lists
 * are kept in step: scales and names hold the same scale at the same index. Every add and remove
 * changes both lists, and the lookups by name work by first finding the index in names. Each
 * scale's data lives in its own folder, and removing a scale also deletes it through DeleteScale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Rendatro.Pue7
{
    public class ScaleCollection : IEnumerable<Scale>
    {
        List<Scale> scales;
        List<string> names;

        public readonly string Path;

        /// <summary>
        /// The root folder is created if it is missing. Then each subfolder becomes a Scale, but
        /// only the subfolders that contain a configuration are kept.
        /// </summary>
        internal ScaleCollection(string path)
        {
            Path = path;
            Directory.CreateDirectory(path);

            scales = new List<Scale>();
            names = new List<string>();

            DirectoryInfo di = new DirectoryInfo(path);

            DirectoryInfo[] subDir = di.GetDirectories();

            foreach (var dir in subDir)
            {
                Scale scale = new Scale(path, dir.Name);
                if (scale.HasConfiguration())
                {
                    scales.Add(scale);
                    names.Add(scale.Name);
                }
            }
        }

        public int Count
        {
            get
            {
                return scales.Count;
            }
        }

        public int IndexOf(Scale scale)
        {
            return scales.IndexOf(scale);
        }

        /// <summary>
        /// Creates a new scale with its own folder and adds it to both lists. It throws for an
        /// empty name or connection string, for a connection string that fails validation, and for
        /// a name that is already used.
        /// </summary>
        public Scale Add(string name, byte address, string connectionString)
        {
            if(String.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            // The scale's folder is created as soon as the name is not empty, before the
            // connection string and duplicate-name checks run.
            Directory.CreateDirectory(System.IO.Path.Combine(Path, name));

            if (String.IsNullOrEmpty(connectionString))
                throw new ArgumentNullException("connectionString");

            if (!Rendatro.Communication.ConnectionStringBuilder.IsValid(connectionString))
                throw new ArgumentException("Niepoprawny format.", "connectionString");

            // Names are compared with ordinary string equality, so the check is case-sensitive.
            if (names.Contains(name))
                throw new ArgumentException("Waga o tej nazwie juz istnieje.", "name");

            Scale scale = new Pue7.Scale(Path, name, address, connectionString);
            scales.Add(scale);
            names.Add(scale.Name);

            return scale;
        }

        public void RemoveAll()
        {
            // The loop runs over a copy of the list, because Remove changes scales while the loop
            // is running.
            foreach (var scale in scales.ToArray())
            {
                Remove(scale);
            }
        }

        /// <summary>
        /// Deletes the scale's stored data and removes it from both lists. It returns false only
        /// when scale is null, and true for any other scale, even one that is not in the
        /// collection.
        /// </summary>
        public bool Remove(Scale scale)
        {
            if (scale == null)
                return false;

            scale.DeleteScale();
            scales.Remove(scale);
            names.Remove(scale.Name);
            return true;
        }

        public void Remove(int index)
        {
            // An index outside the list throws ArgumentOutOfRangeException from the list indexer.
            this.Remove(scales[index]);
        }

        public void Remove(string name)
        {
            // An unknown name gives index -1, so this throws ArgumentOutOfRangeException and does
            // not fail silently.
            this.Remove(names.IndexOf(name));
        }

        public Scale this[int index]
        {
            get
            {
                return scales[index];
            }
        }

        public Scale this[string name]
        {
            get
            {
                // An unknown name becomes index -1 and throws here, the same as in Remove(string).
                return this[names.IndexOf(name)];
            }
        }

        public bool Contains(Scale scale)
        {
            return scales.Contains(scale);
        }

        public bool Contains(string name)
        {
            return names.IndexOf(name) > -1;
        }

        public Scale[] ToArray()
        {
            return scales.ToArray();
        }

        public string[] GetNames()
        {
            return names.ToArray();
        }

        public void ConnectAll()
        {
            foreach (var scale in this)
            {
                // Scales are connected one by one in list order. If one Connect throws, the scales
                // after it are not connected.
                scale.Connection.Connect();
            }
        }

        public void DisconnectAll()
        {
            foreach (var scale in this)
            {
                scale.Connection.Disconnect();
            }
        }

        public IEnumerator<Scale> GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<Pue7.Scale>)(scales)).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return scales.GetEnumerator();
        }
    }
}
