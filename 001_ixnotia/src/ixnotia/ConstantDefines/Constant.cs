namespace ixnotia.ConstantDefines
{
    /// <summary>
    /// Both values are JSON text, so any edit must keep the escaped quotes balanced.
    /// </summary>
    public class Constant
    {
        // 查询、插入、更新各自的系统列（JSON 数组），列名即 ColListHelper 跳过的那些
        public const string COL_LIST = "[[\"HASH\",\"CI_EUT\",\"CI_EUT_OID\",\"MI_EUT\",\"MI_EUT_OID\",\"UPD_TM\",\"CRE_TM\"],[\"HASH\",\"CI_EUT\",\"CI_EUT_OID\",\"CRE_TM\"],[\"MI_EUT\",\"MI_EUT_OID\",\"UPD_TM\"]]";

        // 不可编辑的列名（JSON 数组）：系统列
        public const string NOT_EDIT_COL_LIST = "[\"CI_EUT\",\"CI_EUT_OID\",\"MI_EUT\",\"MI_EUT_OID\",\"UPD_TM\",\"CRE_TM\"]";
    }
}
