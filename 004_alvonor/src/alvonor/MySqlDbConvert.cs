using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace alvonor
{
    /// <summary>
    /// Maps query results onto public properties of T by matching each property name to a column
    /// name of the same text.
    /// </summary>
    public class MySqlDbConvert
    {
        #region mysql数据库 DataRow,DataReader 等类型转换类

        /// <summary>
        /// datarow转实体类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr"></param>
        ///<param name="custom">特殊转换,例如FacilityType需要转换为枚举型属性FacType</param>
        /// <returns></returns>
        public static T DataRowToModel<T>(DataRow dr, string custom)
        {
            // For a null row this default is returned unchanged, which is null when T is a
            // reference type.
            T model = default(T);
            if (dr != null)
            {
                // T needs a public parameterless constructor, or CreateInstance throws
                // MissingMethodException.
                model = Activator.CreateInstance<T>();
                // Properties without a column of the same name are skipped and keep the value set
                // by T's constructor.
                foreach (PropertyInfo propertyInfo in (typeof(T).GetProperties()))  //反射出属性, public
                {
                    if (!dr.Table.Columns.Contains(propertyInfo.Name))
                    {
                        continue;
                    }

                    //自定义的转换
                    CustomizeMap(model, dr[propertyInfo.Name], custom);
                }
            }
            return model;
        }

        /// <summary>
        /// 数据表转集合
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        ///<param name="custom">特殊转换,例如ColumnName需要转换为枚举型属性ColumumnType</param>
        /// <returns></returns>
        public static List<T> DataTableToList<T>(DataTable dt, string custom)
        {
            // An empty table yields an empty list, never null; a null table throws on dt.Rows.
            List<T> list = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel<T>(dr, custom));
            }
            return list;
        }

        /// <summary>
        /// MysqlDataReader转实体类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr"></param>
        ///<param name="custom">特殊转换,例如FacilityType需要转换为枚举型属性FacType</param>
        /// <returns></returns>
        public static T MySqlDataReaderToModel<T>(MySqlDataReader dr, string custom)
        {
            // A null reader yields default(T) without reading anything.
            T model = default(T);
            if (dr != null)
            {
                model = Activator.CreateInstance<T>();
                foreach (PropertyInfo propertyInfo in (typeof(T).GetProperties()))  //反射出属性, public
                {
                    object columObj = null;
                    // The reader indexer throws when the result set has no column with this name,
                    // so such properties are skipped and keep the value set by T's constructor.
                    try
                    {
                        columObj = dr[propertyInfo.Name];
                    }
                    catch (Exception e)
                    {
                        // Only the lookup is guarded; an exception thrown inside CustomizeMap
                        // still propagates.
                        continue;
                    }

                    //自定义的转换
                    CustomizeMap(model, columObj, custom);
                }
            }
            return model;
        }

        /// <summary>
        /// MysqlDataReader转集合类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr"></param>
        ///<param name="custom">特殊转换,例如FacilityType需要转换为枚举型属性FacType</param>
        /// <returns></returns>
        public static List<T> MySqlDataReaderToList<T>(MySqlDataReader dr, string custom)
        {
            List<T> list = new List<T>();
            // Each Read advances one row, so one model is built per row and the list keeps the
            // result-set order.
            while (dr.Read())            //Read()方法每次只导入一行数据
            {
                var model = MySqlDataReaderToModel<T>(dr, custom);
                list.Add(model);
            }
            // The reader is closed on every normal return, so callers cannot read further result
            // sets from it afterwards.
            if (!dr.IsClosed)
            {
                dr.Close();              //每次导入数据完毕，都关闭连接。
            }
            return list;
        }

        #endregion

        #region 自定义转换

        /// <summary>
        /// 自定义强制转换
        /// </summary>
        /// <param name="t"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        private static void CustomizeMap<T>(T t, object col, object custom)
        {
            
        }
        #endregion
    }
}
