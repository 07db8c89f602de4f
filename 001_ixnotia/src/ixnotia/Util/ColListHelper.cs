/*
 * Builds comma-joined column lists and column-to-description maps for a model type T by reflecting
 * over its public properties. GetColNames keeps only properties marked with DescriptionAttribute,
 * upper-cases their names and drops system and non-editable columns. The three list builders parse
 * Constant.COL_LIST as a JSON array of arrays, take element 0, 1 or 2, remove GetColNames' names
 * from it and join the rest with commas. GetRemarkJson walks the properties separately and maps
 * each kept name to its description text. Nothing is cached, so every call re-parses the
 * constants.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using ixnotia.ConstantDefines;
using System.Reflection;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class ColListHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSelectCols<T>(string notEditCols = "")
        {
            List<string> allCols = GetColNames<T>(false, notEditCols);
            // Except compares exact strings and also removes repeats, so an entry of COL_LIST is
            // removed only if it matches an upper-cased property name; Aggregate has no seed and
            // throws on an empty result, and a single remaining name comes back with no comma.
            return JsonHelper.JArrayToList(JsonHelper.StrToJArray(Constant.COL_LIST)[0] as JArray).Except(allCols).Aggregate((prev, curr) => prev + "," + curr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetInsertCols<T>(string notEditCols = "")
        {
            List<string> allCols = GetColNames<T>(false, notEditCols);
            // Same steps as GetSelectCols, but reads element 1 of COL_LIST.
            return JsonHelper.JArrayToList(JsonHelper.StrToJArray(Constant.COL_LIST)[1] as JArray).Except(allCols).Aggregate((prev, curr) => prev + "," + curr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUpdateCols<T>(string notEditCols = "")
        {
            // Same steps again, reading element 2; here the parsed array is kept in a local first.
            JArray colLists = JsonHelper.StrToJArray(Constant.COL_LIST);
            List<string> allCols = GetColNames<T>(false, notEditCols);
            return JsonHelper.JArrayToList(colLists[2] as JArray).Except(allCols).Aggregate((prev, curr) => prev + "," + curr);
        }

        /// <summary>
        /// 获取列名
        /// 是否包含系统列
        /// withSysCols：true包含系统列，false不包含系统列
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<string> GetColNames<T>(bool withSysCols, string notEditCols = "")
        {
            Type t = typeof(T);
            PropertyInfo[] propertyInfos = t.GetProperties();

            List<string> cols = new List<string>();

            // Property names are compared case-sensitively, so a property named "Hash" is not
            // skipped by these checks.
            foreach (var item in propertyInfos)
            {
                // With withSysCols only HASH is dropped; without it the six audit columns are
                // dropped too. Every caller in this file passes false.
                if (withSysCols)
                {
                    if (item.Name.Equals("HASH"))
                    {
                        continue;
                    }
                }
                else
                {
                    if (item.Name.Equals("HASH") || item.Name.Equals("CI_EUT") || item.Name.Equals("CI_EUT_OID")
                        || item.Name.Equals("MI_EUT") || item.Name.Equals("MI_EUT_OID") || item.Name.Equals("UPD_TM") || item.Name.Equals("CRE_TM"))
                    {
                        continue;
                    }
                }

                // A property with no DescriptionAttribute is not treated as a column at all.
                DescriptionAttribute descript = (DescriptionAttribute)Attribute.GetCustomAttribute(item, typeof(DescriptionAttribute));
                if (descript == null)
                {
                    continue;
                }

                // Names are stored upper-cased, so a property "UserName" yields "USERNAME".
                cols.Add(item.Name.ToUpper());
            }
            // An empty notEditCols falls back to NOT_EDIT_COL_LIST; otherwise it must be a JSON array
            // of names and replaces that list entirely. Except also drops duplicate names.
            return cols.Except(JsonHelper.JArrayToList(notEditCols.Length == 0 ? JsonHelper.StrToJArray(Constant.NOT_EDIT_COL_LIST) : JsonHelper.StrToJArray(notEditCols))).ToList();

        }

        /// <summary>
        /// isdef true drops HASH and the six audit columns, false drops only HASH; a non-empty
        /// selection also drops columns listed in NOT_EDIT_COL_LIST.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject GetRemarkJson<T>(bool isdef = true, string selection = "")
        {
            Type t = typeof(T);
            PropertyInfo[] propertyInfos = t.GetProperties();

            JObject label = new JObject();

            JArray not_edit = JsonHelper.StrToJArray(Constant.NOT_EDIT_COL_LIST);

            foreach (var item in propertyInfos)
            {
                if (isdef)
                {
                    if (item.Name.Equals("HASH") || item.Name.Equals("CI_EUT") || item.Name.Equals("CI_EUT_OID")
                        || item.Name.Equals("MI_EUT") || item.Name.Equals("MI_EUT_OID") || item.Name.Equals("UPD_TM") || item.Name.Equals("CRE_TM"))
                    {
                        continue;
                    }
                }
                else
                {
                    if (item.Name.Equals("HASH"))
                    {
                        continue;
                    }
                }

                DescriptionAttribute descript = (DescriptionAttribute)Attribute.GetCustomAttribute(item, typeof(DescriptionAttribute));
                if (descript == null)
                {
                    continue;
                }

                // Only the length of selection is checked; its text is never read.
                if (selection.Length != 0)
                {
                    // ToString of each array element is compared with the upper-cased name, so the
                    // constant's entries count only if written in upper case.
                    if (not_edit.Any(col => col.ToString() == item.Name.ToUpper()))
                    {
                        continue;
                    }
                }

                // Names that collide once upper-cased overwrite each other, so the last such
                // property wins. For example, Id with Description("Key") and an undescribed Note
                // give {"ID":"Key"}.
                label[item.Name.ToUpper()] = descript.Description;

            }

            return label;

        }
    }
}
