using ixnotia.Classes;
using ixnotia.Consumers;
using System;

namespace ixnotia.Http
{
    /// <summary>
    /// Holds a fixed list of mobile browser identity strings, built once when the type initializes
    /// and never reassigned here.
    /// </summary>
    public class MobileUserAgentConf
    {
        private static string[] m_UserAgents;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static MobileUserAgentConf()
        {
            DispatcherExporterClass.InterruptObject();
            FacadeConsumer.CalculateSystem();
            // Ten entries. Eight are cast from ReadString's object result and two come from
            // CollectObject. A ReadString value that is neither a string nor null makes the cast
            // throw here.
            m_UserAgents = new string[]
            {
                (string)ReadString(83746),
                (string)ReadString(84042),
                (string)ReadString(84306),
                (string)ReadString(84620),
                (string)ReadString(84904),
                DispatcherExporterClass.CollectObject(85212),
                (string)ReadString(85378),
                (string)ReadString(85664),
                (string)ReadString(85996),
                DispatcherExporterClass.CollectObject(86298)
            };
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadString(int offset)
        {
            return default(object);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetRandomUA()
        {
            return Convert.ToString(null);
        }
    }
}
