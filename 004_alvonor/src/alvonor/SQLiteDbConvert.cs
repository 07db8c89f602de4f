using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;

namespace alvonor
{
    /// <summary>
    /// SQLite 类型转换
    /// </summary>
    public class SQLiteDbConvert
    {
        #region sqlite数据库 DataRow,DataReader 等类型转换类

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
            // An empty table gives an empty list; a null table throws on dt.Rows.
            List<T> list = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel<T>(dr, custom));
            }
            return list;
        }
        /// <summary>
        /// SQLiteDataReader 转实体类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr"></param>
        ///<param name="custom">特殊转换,例如FacilityType需要转换为枚举型属性FacType</param>
        /// <returns></returns>
        public static T SQLiteDataReaderToModel<T>(SQLiteDataReader dr, string custom)
        {
            T model = default(T);
            if (dr != null)
            {
                // Unlike the MySQL reader version, a column lookup here is not guarded, so one
                // property without a matching column aborts the whole conversion.
                model = Activator.CreateInstance<T>();
                foreach (PropertyInfo propertyInfo in (typeof(T).GetProperties()))  //反射出属性, public
                {
                    // The value passed may be DBNull.Value for SQL NULL columns rather than null.
                    CustomizeMap(model, dr[propertyInfo.Name], custom);
                }
            }
            return model;
        }

        /// <summary>
        /// SQLiteDataReader 转集合类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr"></param>
        ///<param name="custom">特殊转换,例如FacilityType需要转换为枚举型属性FacType</param>
        /// <returns></returns>
        public static List<T> SQLiteDataReaderToList<T>(SQLiteDataReader dr, string custom)
        {
            // Rows are consumed in order; the reader must be positioned before the first row, or
            // rows already read are not included.
            List<T> list = new List<T>();
            while (dr.Read())            //Read()方法每次只导入一行数据
            {
                var model = SQLiteDataReaderToModel<T>(dr, custom);
                list.Add(model);
            }
            // The reader is closed after the last row on every normal return; an exception during
            // mapping leaves it open for the caller to dispose.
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
