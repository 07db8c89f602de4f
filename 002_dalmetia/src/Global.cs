using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace dalmetia
{
    /// <summary>
    /// 全局信息
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 本机已安装的打印机名称
        /// </summary>
        public static IEnumerable<string> PrintNames
        {
            // Read from the system on each access, so printers added later show up.
            get { return PrinterSettings.InstalledPrinters.Cast<string>(); }
        }
    }
}
