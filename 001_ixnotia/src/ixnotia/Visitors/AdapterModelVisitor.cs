using System.Windows.Forms;
using log4net;
using ixnotia.Tools;
using ixnotia.Http.Helper;
using ixnotia.Classes;
using System.Linq.Expressions;

namespace ixnotia.Visitors
{
    /// <summary>
    /// Twelve static read-only fields. Because they are readonly, the static constructor below is
    /// the only place they can be assigned.
    /// </summary>
    internal class AdapterModelVisitor
    {
         
        internal static readonly object configuration;
        internal static readonly object _Status;
        internal static readonly object m_Printer;
        internal static readonly object queue;
        internal static readonly object watcher;
        internal static readonly object mapping;
        internal static readonly object m_Reponse;
        internal static readonly object _List;
        internal static readonly object m_Reader;
        internal static readonly object product;
        internal static readonly object m_Context;
        internal static readonly object mapper;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static AdapterModelVisitor()
        {
            // This call comes first, as in the other types' static constructors, so it runs before
            // any field is filled.
            DispatcherExporterClass.InterruptObject();
            configuration = ReadString(86624);
            _Status = ReadString(86720);
            m_Printer = DispatcherExporterClass.CollectObject(86792);
            queue = DispatcherExporterClass.CollectObject(86866);
            watcher = DispatcherExporterClass.CollectObject(86932);
            mapping = ReadString(87002);
            _List = ReadString(87026);
            m_Reader = ReadString(87088);
            product = ReadString(87112);
            m_Context = ReadString(87166);
            mapper = ReadString(87300);
        }
        /// <summary>
        /// This ReadString is separate from the same-named methods in other classes. Each offset
        /// here is passed only once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadString(int offset)
        {
            return default(object);
        }
    }
}
