using ixnotia.Classes;
using ixnotia.States;
using System;

namespace ixnotia.Http
{
    /// <summary>
    /// Holds a fixed list of desktop browser identity strings, built once when the type
    /// initializes.
    /// </summary>
    public class UserAgentConf
    {
        private static string[] m_UserAgents;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static UserAgentConf()
        {
            // Three calls run, in this order, before the array is built. Unlike the mobile list,
            // this one also calls InstantiateObject.
            DispatcherExporterClass.InterruptObject();
            DispatcherExporterClass.InstantiateObject();
            PoolInvocationStatus.NewCreator();
            // Fifteen entries. Three come from CollectObject, the rest are cast from ReadString,
            // so any non-string result throws.
            m_UserAgents = new string[]
            {
                DispatcherExporterClass.CollectObject(87440),
                (string)ReadString(87644),
                (string)ReadString(87792),
                (string)ReadString(88034),
                DispatcherExporterClass.CollectObject(88244),
                DispatcherExporterClass.CollectObject(88378),
                (string)ReadString(88596),
                (string)ReadString(88814),
                (string)ReadString(89032),
                (string)ReadString(89200),
                (string)ReadString(89418),
                DispatcherExporterClass.CollectObject(89622),
                (string)ReadString(89830),
                (string)ReadString(90072),
                (string)ReadString(90318)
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
