using System.Data.SqlClient;

namespace alvonor
{
    /// <summary>
    /// SQL语句拼接类
    /// </summary>
    public class CreateSql
    {

        /// <summary>
        /// 分页查询语句, 查询指定IDs
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="spaceName"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static string _GetPageSelectSql<T>(string spaceName, string where)
        {
            // Returns default, which is null for a string, for any arguments.
            return default;
        }
        /// <summary>
        /// 获取标准分页查询语句
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="field">要查询的字段,不能包含标识字段</param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static string GetSelectSql<T>(string field, string where)
        {
            // Returns null for any arguments.
            return default;
        }

        /// <summary>
        /// 新增数据 Sql 生成方法
        /// </summary>
        /// <param name="table">需要新增的表名</param>
        /// <param name="param">生成参数对象</param>
        /// <returns>返回sql对象:0:主sql,1:参数集合,2:实际主键字段名</returns>
        public static SqlModel GetInsertSqlModel<T>(T param, string table, ERetunType returnType = ERetunType.ReturnNormal)
        {
            // Returns default(SqlModel) for any arguments.
            return default;
        }
        /// <summary>
        /// 修改数据 Sql 生成方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parameter"></param>
        /// <param name="table"></param>
        /// <param name="primaryKeyName"></param>
        /// <returns></returns>
        public static SqlModel GetUpdateSqlModel<T>(T parameter, string table, string primaryKeyName)
        {
            // Returns default(SqlModel) for any arguments.
            return default;
        }
        /// <summary>
        /// 删除数据 Sql 生成方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="table"></param>
        /// <returns></returns>
        public static string GetDeleteSql<T>(string table)
        {
            // Returns null for any table name.
            return default;
        }

        /// <summary>
        /// 逻辑删除数据, IsDeleted都设置为0
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public static SqlModel GetLogicDeleteSqlModel<T>(int id, int val = 1)
        {
            // Returns default(SqlModel) for any id and val values.
            return default;
        }
        /// <summary>
        /// 标准分页查询语句, 查询指定IDs
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="field">要查询的字段,不能包含标识字段</param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static string GetRowsSelectSql<T>(string field, string where)
        {
            // Returns null for any arguments.
            return default;
        }

    }
}
