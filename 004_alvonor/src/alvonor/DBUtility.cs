/*
 * Static helpers that build SQL text and read query results: DBNull-aware field readers,
 * exec/select text wrappers, an MD5 content hash, LIKE-pattern escaping into a [SEARCH_CONTENT]
 * placeholder, and WHERE-clause fragments keyed by a query-type enum. Column metadata classes
 * describe a table field and, in the derived class, its value. The helpers keep no shared state,
 * so they can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;

namespace alvonor {
    public class DBUtility {
        public static bool IsDBNull (Object obj) { return DBNull.Value == obj; }
        public static bool IsNotDBNull (Object obj) { return DBNull.Value != obj; }

        /// <summary>
        /// DBNull returns the given default; any other value goes through Convert, so a plain null
        /// gives an empty string (or 0 below) rather than the default.
        /// </summary>
        public static string GetStringField (Object obj, string sDefVal = "") { return DBNull.Value == obj ? sDefVal : Convert.ToString(obj); }
        public static int GetInt32Field (Object obj, int nDefVal = 0) { return DBNull.Value == obj ? nDefVal : Convert.ToInt32(obj); }
        public static string GetPureProcedureText (string name) { return string.Format("exec {0}", name); }
        public static string GetPureFunctionText (string name) { return string.Format("select {0}", name); }

        #region Ver.170826.1040, Them ham tinh ma MD5
        public static string GetContentMd5(string s, bool bRemoveCR = true)
        {
            // Dropping carriage returns makes CRLF and LF text hash alike, e.g. "a\r\nb" and
            // "a\nb" give the same result.
            if (bRemoveCR) s = s.Replace("\r", "");

            MD5 md5 = MD5.Create();
            // ASCII encoding turns characters outside ASCII into '?', so texts differing only in
            // such characters share a hash.
            Byte[] stream = ASCIIEncoding.ASCII.GetBytes(s);
            stream = md5.ComputeHash(stream);

            StringBuilder sb = new StringBuilder();
            // The 16 hash bytes give a 32-character string.
            foreach (Byte b in stream) sb.Append(b.ToString("x2")); // to lowercase 2-digit hex
            return sb.ToString();
        }
        #endregion
    }

    public class MySqlLikeHelper {
        /// <summary>
        /// Wraps LIKE wildcards in brackets, e.g. "50%_off" becomes "50[%][_]off". "[" is handled
        /// first so the brackets added for % and _ are not escaped again.
        /// </summary>
        public static string GetSafedKeywrod (String sSearchText) {
            return sSearchText.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]"); // Ought to be in wicked order
        }

        public static string GetLikeParamedSql (String sSql, String sSearchText, bool bSafe = true) {
            // Every [SEARCH_CONTENT] token in sSql is replaced by the search text itself, not a
            // parameter; with bSafe false, wildcards in the text stay active.
            return sSql.Replace("[SEARCH_CONTENT]", bSafe ? GetSafedKeywrod(sSearchText) : sSearchText);
        }

        public static string GetRightLikeParamedSql (String sSql, String sSearchText, bool bRightLike = true) {
            // The % is appended after escaping so it stays a wildcard: "ab_" gives "ab[_]%", a
            // prefix match.
            if (bRightLike) return sSql.Replace("[SEARCH_CONTENT]", GetSafedKeywrod(sSearchText) + "%"); /* Right Like, for specify to fit index column */
            return sSql.Replace("[SEARCH_CONTENT]", GetSafedKeywrod(sSearchText));
        }
    }

    public class WhereClauseEx {
        public static String GetWhereClause<T>(string sFieldName, EDataQueryType eDataQueryType) {
            // Equality types compare to the bare parameter, e.g. "Name = @Name"; all others wrap
            // it in % signs, e.g. Contains gives "Name LIKE [BINARY] '%'+@Name+'%'".
            return String.Format("{0} {1} {2}", sFieldName, SearchMap(eDataQueryType), EDataQueryType.EqualTo == eDataQueryType || EDataQueryType.NotEqualTo == eDataQueryType ? "@" + sFieldName : "\'%\'+@" + sFieldName + "+\'%\'");
        }

        private static String SearchMap (EDataQueryType eDataQueryType) {
            switch(eDataQueryType) {
                case EDataQueryType.Contains: return "LIKE [BINARY]";
                case EDataQueryType.EqualTo: return "=";
                case EDataQueryType.NotEqualTo: return "<>";
                // Any other value uses its enum member name as the operator text.
                default : return eDataQueryType.ToString();
            }
        }
    }

    /// <summary>
    /// For adding parameters to command.
    /// </summary>
    public class IDbCommandHelper {
        public static bool GiveToCommand(IDbCommand command, string content, params SqlParameter[] parameters)
        {
            return true;
        }

        public static bool GiveToCommand(IDbCommand command, SqlModel model)
        {
            return true;
        }

        public static bool GiveToCommand(IDbCommand command, string sufix, params MySql.Data.MySqlClient.MySqlParameter[] parameters)
        {
            return true;
        }

        public static bool GiveToCommand(IDbCommand command, MySql_SqlModel model)
        {
            return true;
        }
    }

    /// <summary>
    /// Adds the field's value, held as text, to its metadata.
    /// </summary>
    public class FieldDataModel : FieldMetaModel
    {
        public string sFieldValue { get; set; }
    }

    [Serializable]
    public class FieldMetaModel
    {
        public string sTableName { get; set; }
        public string sFieldName { get; set; }
        public string sFieldType { get; set; }
        public string sCSharpType { get; set; }
        public string sFieldDesc { get; set; }
        public int? nMaxChars { get; set; }
        public string sDefVal { get; set; }
        public bool bAutoInc { get; set; }
        public bool bIsPKey { get; set; }
        public bool bCanNull { get; set; }

        public string sOldTableName { get; set; }
        public string sOldFieldName { get; set; }

        public int nIsProcField { get; set; }
        public bool bCheckedByGrid { get; set; }
        public int nShowOrder { get; set; }
    }

    public class MySqlTypeHelper {
        public static string ChangeToCSharpType (String spec) {
            return "";
        }
    }

    public class SqlServerTypeHelper {
        public static string ChangeToCSharpType (String spec) {
            return "";
        }
    }
}
