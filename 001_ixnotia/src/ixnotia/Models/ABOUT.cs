namespace ixnotia.Models
{
    /// <summary>
    /// 程序安装信息
    /// </summary>
    public class ABOUT
    {
        // 安装名（注册表中保存环境的子键）
        public const string INSTALL_NAME = "ixnotia";
    }
}
