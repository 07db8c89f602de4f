using System.Linq;
using System.Linq.Expressions;

namespace alvonor
{
    #region Operation operate type

    /// <summary>
    /// SQL operate database type
    /// </summary>
    public enum ESQLOperType
    {
        /// <summary>
        /// Add data into database
        /// </summary>
        eSQLOperTypeAdd = 1,

        /// <summary>
        /// Update data to database
        /// </summary>
        eSQLOperTypeUpdate = 2,

        /// <summary>
        /// Delete data from database
        /// </summary>
        eSQLOperTypeDelete = 3,

        /// <summary>
        /// Search data from database
        /// </summary>
        eSQLOperTypeSearch = 4,
    }
    #endregion

    #region database type

    /// <summary>
    /// database type enumeration 
    /// </summary>
    public enum EDataBaseType
    {
        /// <summary>
        /// Sqlserver database type
        /// </summary>
        SqlServerDb = 1,

        /// <summary>
        /// MySql database type
        /// </summary>
        MySqlDb = 2,

        /// <summary>
        /// SQLite database type
        /// </summary>
        SQLite = 3,

    }
    #endregion

    #region result type

    /// <summary>
    /// 执行指定SQL语句返回类型
    /// </summary>
    public enum ERetunType
    {
        /// <summary>
        /// Return normal
        /// </summary>
        ReturnNormal = 1,

        /// <summary>
        /// Return identity after execute 
        /// </summary>
        ReturnIdentityValue = 2,
    }
    #endregion

    #region exist data type

    /// <summary>
    /// exist data type
    /// </summary>
    public enum EDataExistType
    {
        /// <summary>
        /// Exist and Effective in databse
        /// </summary>
        Exist = 1,

        /// <summary>
        /// Exist but has logic deleted in databse
        /// </summary>
        ExistButLogicDeleted = 2,

        /// <summary>
        /// Not exist 
        /// </summary>
        NotExist = 3,
    }
    #endregion

    #region query data type

    /// <summary>
    /// Queried data type
    /// </summary>
    public enum EDataQueryType
    {
        /// <summary>
        /// All data
        /// </summary>
        AllData = 1,

        /// <summary>
        /// Valid data
        /// </summary>
        ValidData = 2,

        /// <summary>
        /// Logic Deleted data
        /// </summary>
        InValidData = 3,

        /// <summary>
        /// Equal to
        /// </summary>
        EqualTo = 4,

        /// <summary>
        /// Not equal to
        /// </summary>
        NotEqualTo = 5,

        /// <summary>
        /// Contains
        /// </summary>
        Contains = 6,
    }
    #endregion

    #region deleted data type

    /// <summary>
    /// Delete data type
    /// </summary>
    public enum EDeleteType
    {

        /// <summary>
        /// Logical deletion based on delete flag of table
        /// </summary>
        LogicalDelete = 1,

        /// <summary>
        /// Real deletion from database
        /// </summary>
        PhysicalDelete = 2,

    }
    #endregion
}
