/*
 * Reflection and file-system helpers for the table code: a check that a name can be used as a real
 * directory, attribute lookups, and a reader that turns a record type's Sequential attributes into
 * column descriptions ordered by their index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Rendatro.Streaming;

namespace Rendatro.Pue7
{

    public static class Utils
    {
        public static bool ValidateRealDirectoryName(string name)
        {
            if (String.IsNullOrEmpty(name))
                return false;

            DirectoryInfo di = null;
            // The name is tested by creating a folder with a fixed prefix under the temp path, and
            // the finally block deletes the folder whatever the result.
            try
            {
                // ディレクトリ作成を試行してみる
                di = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xa1t35gv" + name));
                return true;
            }
            catch
            {
                // 気にせずreturn false;
                return false;
            }
            finally
            {
                // 試行できたら削除は忘れないように！
                if (di != null)
                    di.Delete();
            }

        }



        public static bool HasAttribute<attributeType>(object instance)
            where attributeType : Attribute
        {
            if (instance == null)
                throw new ArgumentNullException("instance");
            // With inherit false, only attributes declared on the exact runtime type count, not
            // ones declared on its base classes.
            return instance.GetType().GetCustomAttributes(typeof(attributeType), false).Length > 0;
        }

        public static bool HasAttribute<attributeType>(Type type)
            where attributeType : Attribute
        {
            if (type == null)
                throw new ArgumentNullException("type");
            return type.GetCustomAttributes(typeof(attributeType), false).Length > 0;
        }

        /// <summary>
        /// SequentialSerializerのSequentialAttributesの情報を取得します。
        /// </summary>
        /// <returns>Index順に格納されます。</returns>
        public static SequentialItem[] GetSequentialInfo<T>()
            where T : SequentialSerializer, new()
        {
            var type = typeof(T);
            var obj = default(T);

            // クラスのプロパティまたはフィールドでSequentialAttributeがついているものを取得。
            var members = type.GetMembers();
            var infoList = new List<SequentialItem>();

            foreach (var m in members)
            {
                // Each matching attribute on a member yields its own item.
                foreach (SequentialAttribute a in m.GetCustomAttributes(typeof(SequentialAttribute), true))
                {
                    var index = a.Index;
                    var name = m.Name;

                    Type mType = null;
                    switch (m.MemberType)
                    {
                        case MemberTypes.Field:
                            mType = type.GetField(name).FieldType;
                            break;
                        case MemberTypes.Property:
                            mType = type.GetProperty(name).PropertyType;
                            break;
                    }

                    var typeCode = Type.GetTypeCode(mType);
                    var fullyNamespace = mType.FullName;

                    var item = new SequentialItem(index
                        , name
                        , fullyNamespace
                        , typeCode
                        );
                    infoList.Add(item);
                }

            }
            // A type with no sequential members gives null, not an empty array.
            if (infoList.Count < 1)
                return null;

            // Items are placed by their Index, so indexes must run from 0 to count minus 1. For
            // two items with indexes 0 and 2, the second one throws IndexOutOfRangeException; a
            // duplicate index overwrites the earlier item and leaves a null slot.
            var sorted = new SequentialItem[infoList.Count];
            foreach (var i in infoList)
            {
                sorted[i.Index] = i;
            }
            infoList.Clear();
            infoList = null;

            return sorted;
        }
    }
}
