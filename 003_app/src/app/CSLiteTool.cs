/*
 * Holds a LiteDB database handle on a class whose static lookups return null and whose readiness
 * check returns true. Its static constructor calls a tokenizer adapter and three runtime hooks,
 * then clears the shared instance and creates a lock object.
 */
using System.Data.SQLite;
using LiteDB;

namespace app {
    public class CSLiteTool {
        private static CSLiteTool s_instance;
        private static object s_syncRoot;
        private LiteDatabase _database;
        private static CSLiteTool s_current;
        public LiteDatabase Db { get; set; }

        protected CSLiteTool() {
        }

        /// <summary>
        /// Ignores its argument and returns null, so callers must handle a null result.
        /// </summary>
        public static CSLiteTool GetInstance(string value) {
            return null;
        }

        /// <summary>
        /// Runs once, before the type is first used; if the adapter call throws, the type stays
        /// unusable for the rest of the process.
        /// </summary>
        static CSLiteTool() {
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();
            InitializeRuntime();
            PrepareRuntime();
            ApplyRuntime();
            s_instance = null;
            s_syncRoot = new object();
        }

        internal static bool IsRuntimeReady() {
            return true;
        }

        internal static CSLiteTool FindInstance() {
            return null;
        }

        internal static void PrepareRuntime() {
        }

        internal static void ApplyRuntime() {
        }

        internal static object ResolveToken(int index) {
            return null;
        }

        internal static void RegisterHandler(object key, object handler) {
        }

        internal static void InitializeRuntime() {
        }
    }
}
