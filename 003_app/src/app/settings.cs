/*
 * Holds process-wide configuration in static members: the PRODUCT_CONF dictionary plus licence,
 * login, payment display, price, VIP end, and SQLite database name and password values. Each
 * property only reads or writes its private backing field, with no validation, so callers see
 * whatever was last assigned. Fields that are never set keep the C# defaults of false and null.
 */
using System.Collections.Generic;

namespace app
{
    /// <summary>
    /// 全局配置类
    /// </summary>
    public class settings
    {
        /// <summary>
        /// A public field rather than a property, so callers can replace or change the dictionary
        /// directly; it stays null until assigned.
        /// </summary>
        public static Dictionary<string, object> PRODUCT_CONF;

        private static bool _bAutoLic;
        private static bool _showPay;
        private static string _softPrice;
        private static string _license;
        private static bool _loginStatus;
        private static string _endVip;
        private static string _sqliteDbName;
        private static string _sqliteDbPwd;

        public static bool bAutoLic
        {
            get { return _bAutoLic; }
            set { _bAutoLic = value; }
        }

        /// <summary>
        /// 是否显示支付按钮
        /// </summary>
        public static bool SHOW_PAY
        {
            get { return _showPay; }
            set { _showPay = value; }
        }

        public static string SOFT_PRICE
        {
            get { return _softPrice; }
            set { _softPrice = value; }
        }

        public static string License
        {
            get { return _license; }
            set { _license = value; }
        }

        public static bool LoginStatus
        {
            get { return _loginStatus; }
            set { _loginStatus = value; }
        }

        public static string EndVip
        {
            get { return _endVip; }
            set { _endVip = value; }
        }

        public static string SQLITE_DB_NAME
        {
            get { return _sqliteDbName; }
            set { _sqliteDbName = value; }
        }

        public static string SQLITE_DB_PWD
        {
            get { return _sqliteDbPwd; }
            set { _sqliteDbPwd = value; }
        }
    }
}
