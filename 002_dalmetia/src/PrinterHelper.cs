/*
 * Returns Global.PrintNames as a new list, separate from the source sequence.
 */
using BSTReportEntity;
using ExtensionMethod;
using System.Collections.Generic;
using System.Linq;

namespace dalmetia
{
    public class PrinterHelper
    {
       
        public static List<string> GetPrintList()
        {
            return Global.PrintNames.ToList();
        }
    }
}
