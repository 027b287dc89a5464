/*
 * Reflection helpers that check for attributes and list the positions of SequentialAttribute
 * members, a directory-name check that tries to create a real directory, and SequentialItem, the
 * read-only record describing one such position. GetSequentialInfo turns each attributed public
 * member of T into a SequentialItem and returns the items in an array indexed by their sequential
 * index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.ComponentModel;

using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Pue7
{
    public static class Utils
    {

        /// <summary>
        /// Zwraca true jeżeli wskazanego obiektu, jako parametru, 
        /// klasa ma zdefiniowany atrybut typu attributeType
        /// </summary>
        /// <typeparam name="attributeType">typ atrybutu, np FormatContractAttribute</typeparam>
        /// <param name="instance">analizowany obiekt</param>
        /// <returns>true, jeżeli attributeType zdefiniowane</returns>
        public static bool HasAttribute<attributeType>(object instance) where attributeType : System.Attribute
        {
            if (instance == null)
                throw new ArgumentNullException("instance");
            Type t = instance.GetType();
            // Because inherit is false, only attributes declared directly on the object's runtime
            // class count, not those on its base classes.
            object[] attribs = t.GetCustomAttributes(typeof(attributeType), false);
            return (attribs.Length > 0);
        }

        public static bool HasAttribute<attributeType>(Type type) where attributeType : System.Attribute
        {
            if (type == null)
                throw new ArgumentNullException("type");
            // Same check on a Type; a null Type throws instead of returning false.
            object[] attribs = type.GetCustomAttributes(typeof(attributeType), false);
            return (attribs.Length > 0);
        }

        /// <summary>
        /// Sprawdza poprawność wskazanej nazwy katalogu
        /// </summary>
        public static bool ValidateRealDirectoryName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return (false);

            System.IO.DirectoryInfo testDir = null;
            try
            {
                // The name is tested by actually creating it under the temp folder behind a fixed
                // prefix. Any exception from building the path or creating the directory yields
                // false, and finally removes the directory again.
                testDir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                    "xa1t35gv" + name));
                return (true);
            }
            catch
            {
                return (false);
            }
            finally
            {
                if (testDir != null)
                    testDir.Delete();
            }
        }

        /// <summary>
        /// Zwraca oznaczenie pozycji w ramce.
        /// </summary>
        public static SequentialItem[] GetSequentialInfo<T>() where T : SequentialSerializer, new()
        {
            Type type = typeof(T);
            // GetMembers without flags returns public members only, so private attributed members
            // are not listed.
            MemberInfo[] members = type.GetMembers();

            List<SequentialItem> info = new List<SequentialItem>();
            foreach (MemberInfo member in members)
            {
                // Inherited SequentialAttribute declarations are included here (inherit true), and
                // each attribute found adds one item.
                Attribute[] attribs = (Attribute[])member.GetCustomAttributes(typeof(SequentialAttribute), true);
                foreach (var attrib in attribs)
                {
                    var sa = attrib as SequentialAttribute;
                    int index = sa.Index;
                    string name = member.Name;
                    Type memberType = null;
                    switch (member.MemberType)
                    {
                        case MemberTypes.Field:
                            memberType = type.GetField(name).FieldType;
                            break;
                        case MemberTypes.Property:
                            memberType = type.GetProperty(name).PropertyType;
                            break;
                    }
                    // Type.GetTypeCode yields Object for types such as List<T> and the underlying
                    // code for enums, for example Byte for a byte-backed enum.
                    TypeCode typeCode = Type.GetTypeCode(memberType);
                    string tname = memberType.FullName;
                    var item = new SequentialItem(index, name, tname, typeCode);
                    info.Add(item);
                }

            }

            // When no member has the attribute, the result is null rather than an empty array.
            if (info.Count < 1)
                return null;

            var array = new SequentialItem[info.Count];
            foreach (var item in info)
            {
                
                // Items are placed at their Index, so the indices must be distinct and run from 0
                // to count-1. For example, indices 0 and 1 give a two-slot array in order, while
                // indices 0 and 2 make the write to slot 2 throw IndexOutOfRangeException.
                array[item.Index] = item;
            }
            info.Clear();
            info = null;

            return array;
        }
    }


    [System.ComponentModel.ReadOnly(true)]
    [System.Diagnostics.DebuggerDisplay("{Index} {Name} {TypeCode}")]
    public class SequentialItem
    {
        public SequentialItem(int index, string name, string typeName, TypeCode typeCode)
        {
            Index = index;
            Name = name;
            TypeName = typeName;
            TypeCode = typeCode;
            // DisplayName is fixed at construction from the member name through
            // AttributeLocalizer.Localize.
            DisplayName = AttributeLocalizer.Localize(null, name);
        }

        int index = 0;
        public int Index
        {
            get { return index; }
            private set { index = value; }
        }

        string name;
        public string Name
        {
            get{ return name;}
            private set{ name = value;}
        }

        string typeName;
        public string TypeName
        {
            get { return typeName; }
            private set { typeName = value; }
        }

        TypeCode typeCode;
        public TypeCode TypeCode
        {
            get { return typeCode; }
            private set { typeCode = value; }
        }

        public override string ToString()
        {
            // For example, index 0, name Count and type System.Int32 format as
            // 0-Count-System.Int32-Int32.
            return string.Format("{0}-{1}-{2}-{3}", Index, Name, TypeName, TypeCode);
        }

        public string DisplayName { get; private set; }
    }
}
