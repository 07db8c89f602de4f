namespace ixnotia.ConstantDefines
{
    public class Constant
    {
        // 查询、插入、更新三组列名（JSON 数组）
        public const string COL_LIST = "[[],[],[]]";

        // 不可编辑的列名（JSON 数组）
        public const string NOT_EDIT_COL_LIST = "[]";
    }
}
