/*
 * Declares static helpers in ixnotia.Util for debug console output, memory-usage figures, file and
 * directory operations, dynamic reading, and DES and RSA string encryption. As written, every
 * method either does nothing or returns a fixed value (null, true or default), whatever its
 * arguments. DeviceRate, DiskObject, DynamicTemplateReader and DesEncrypt each have a static
 * constructor. It runs a fixed sequence of calls into ixnotia.Classes.DispatcherExporterClass,
 * ixnotia.States.PoolInvocationStatus and the class's own internal methods before any of that
 * class's static members is first used. Every method and accessor is marked NoInlining, so the JIT
 * keeps each one as a separate call. Each class also declares one static field of its own type,
 * and no code here assigns it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ixnotia.Util
{
    /// <summary>
    /// Static entry points for console debugging. It has no static constructor, so using it
    /// triggers none of the dispatcher calls made by the other classes below.
    /// </summary>
    public class DebugInfo
    {
        /// <summary>
        /// No code in this class assigns this field, so it keeps its default null.
        /// </summary>
        static DebugInfo PrintTemplate;

        /// <summary>
        /// Reports debug mode as on in every build, because the body returns true unconditionally.
        /// It has no Conditional attribute, so code that branches on it takes the debug branch in
        /// release builds as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsDebugMode()
        {
            return true;
        }

        /// <summary>
        /// With Conditional("DEBUG") and Conditional("TRACE"), a call is kept only when the calling
        /// code defines one of those symbols. When the call is dropped, its argument expressions
        /// are not evaluated either, so side effects inside them vanish.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void PrintType(object param)
        {
        }

        /// <summary>
        /// The body is empty, so even in builds that keep the call, nothing is written. A bare null
        /// argument matches this overload and several other reference-typed Print overloads, so the
        /// call is ambiguous; callers must pass a typed variable or a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(String strLog)
        {
        }

        /// <summary>
        /// Binds only to a string[] argument; a single string goes to Print(String). strTip
        /// defaults to a label naming the array type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(string[] arr, string strTip = "Array对象")
        {
        }

        /// <summary>
        /// Only an actual List&lt;string&gt; binds here. Generic List is invariant, so a
        /// List&lt;int&gt; cannot use this overload and goes to the next one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(List<string> lst, string strTip = "ArrayList对象")
        {
        }

        /// <summary>
        /// Integer-list counterpart of the overload above, with the same default label text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(List<int> lst, string strTip = "ArrayList对象")
        {
        }

        /// <summary>
        /// Takes the non-generic NameValueCollection, which can hold several values under one key.
        /// Nothing is read from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(NameValueCollection nvCol, string strTip = "NameValueCollection对象")
        {
        }

        /// <summary>
        /// Non-generic Hashtable overload. The collection is accepted and ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(Hashtable hashTbl, string strTip = "Hashtable对象")
        {
        }

        /// <summary>
        /// String set overload. The argument is accepted and nothing is enumerated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(HashSet<String> hashSet, string strTip = "Hashtable对象")
        {
        }

        /// <summary>
        /// Dictionary is invariant, so a Dictionary&lt;string, string&gt; does not bind here. It
        /// resolves to the next overload instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(Dictionary<string, object> dct, string strTip = "Dictionary对象")
        {
        }

        /// <summary>
        /// The label parameter here is named title, not strTip, so callers who use a named argument
        /// must write title: for this overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Print(Dictionary<string, string> dct, string title = "Dictionary对象")
        {
        }

        /// <summary>
        /// Has no Conditional attributes, so calls to it stay in every build, unlike most Print
        /// overloads. The body is still empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Print(BigParam bigParam, string title = "BigParam对象")
        {
        }

        /// <summary>
        /// Also kept in all builds. Any exception type, derived or not, binds here because no more
        /// specific overload exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Print(Exception e)
        {
        }

        /// <summary>
        /// Despite its name it is not conditional on TRACE, so calls survive every build. The
        /// exception passed in is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void TracePrint(Exception config)
        {
        }

        /// <summary>
        /// Conditional on DEBUG or TRACE like its neighbours. The body is empty, so no file is
        /// created or written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteDebugFile(string res, string second)
        {
        }

        /// <summary>
        /// Conditional single-string output with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void PrintWaring(string info)
        {
        }

        /// <summary>
        /// Colour is given as text, defaulting to "white". Write(5) binds here, while Write(5u)
        /// binds to the uint overload below, because an int literal is an exact match for int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Write(int instance_amount, string cust = "white")
        {
        }

        /// <summary>
        /// Accepts any object plus a ConsoleColor that defaults to White. Value types are boxed at
        /// the call site when the call is kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteWithColor(object asset, ConsoleColor map = ConsoleColor.White)
        {
        }

        /// <summary>
        /// Unsigned counterpart of Write(int); a negative int cannot bind here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Write(uint init_amount, string reg = "white")
        {
        }

        /// <summary>
        /// Write("x") resolves to this overload, because the ConsoleColor overload below has no
        /// default for its second parameter. Write("x", "red") also lands here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Write(string instance, string vis = "white")
        {
        }

        /// <summary>
        /// Chosen when the second argument is a ConsoleColor, for example Write("x",
        /// ConsoleColor.Red).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void Write(string last, ConsoleColor vis)
        {
        }

        /// <summary>
        /// The params array lets callers pass any number of extra values. WriteEx("a") passes an
        /// empty array, not null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteEx(string ident, params object[] args)
        {
        }

        /// <summary>
        /// Fixed-colour writer taking only the text. It is conditional and has an empty body, as
        /// are the blue, yellow and brown variants that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteGreen(string i)
        {
        }

        /// <summary>
        /// Blue variant, conditional, with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteBlue(string info)
        {
        }

        /// <summary>
        /// Yellow variant, conditional, with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteYellow(string param)
        {
        }

        /// <summary>
        /// Brown variant, conditional, with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteBrown(string config)
        {
        }

        /// <summary>
        /// Unlike the other colour writers, this one has no Conditional attributes, so calls to it
        /// remain in release builds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void WriteRed(string item)
        {
        }

        /// <summary>
        /// Red variant with a params array. It is conditional again, unlike WriteRed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteRedEx(string spec, params object[] args)
        {
        }

        /// <summary>
        /// The colour defaults to White when omitted. The red, yellow and green versions below take
        /// only the text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteWithTid(string def, ConsoleColor token = ConsoleColor.White)
        {
        }

        /// <summary>
        /// Red form of WriteWithTid, conditional, with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteWithRedTid(string res)
        {
        }

        /// <summary>
        /// Yellow form of WriteWithTid, conditional, with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteWithYellowTid(string reference)
        {
        }

        /// <summary>
        /// Green form of WriteWithTid, conditional, with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteWithGreenTid(string reference)
        {
        }

        /// <summary>
        /// No access modifier, so it is private and callable only inside DebugInfo. It is still
        /// subject to the DEBUG/TRACE conditions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        static void ExcludeEvent(object last, ConsoleColor selection)
        {
        }

        /// <summary>
        /// With one to five strings, a call binds to the overload below, which applies in normal
        /// form and wins over params expansion. Zero strings, six or more, or an explicit string[]
        /// bind here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteColor(params string[] arr)
        {
        }

        /// <summary>
        /// Defaults are a separator string and three colour names. All are ignored by the empty
        /// body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void WriteColor(string instance, string selection = "---+", string pool = "BLUE",
            string col2 = "GREEN", string key3 = "YELLOW")
        {
        }

        /// <summary>
        /// Returns null for every reference_Low.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResolveTemplate(int reference_Low)
        {
            return null;
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool WriteTemplate()
        {
            return true;
        }

        /// <summary>
        /// Returns null rather than a DebugInfo instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DebugInfo PostTemplate()
        {
            return null;
        }

        /// <summary>
        /// Does nothing, as do ViewTemplate and CloneTemplate below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AwakeTemplate()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ViewTemplate()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloneTemplate()
        {
        }
    }

    /// <summary>
    /// Memory-usage queries. Its static constructor runs before the first use of any of its static
    /// members.
    /// </summary>
    public class DeviceRate
    {
        /// <summary>
        /// Internal, so visible across the assembly. This class never assigns it.
        /// </summary>
        internal static DeviceRate PopTemplate;

        /// <summary>
        /// Returns a null long?, so HasValue is false and reading .Value throws
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static long? SetupEvent()
        {
            return null;
        }

        /// <summary>
        /// Returns a null double? on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double? SetEvent()
        {
            return null;
        }

        /// <summary>
        /// Private, because no modifier is given. Returns a null long?.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static long? SortEvent()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so callers must check HasValue. Using .Value, or casting straight to
        /// double, throws InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double? GetMemoryUsedRate()
        {
            return null;
        }

        /// <summary>
        /// String form of the memory figure. It returns null, so callers formatting it get null,
        /// not a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMemoryUsedRate2()
        {
            return null;
        }

        /// <summary>
        /// Returns null whatever setup string is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string get_cur_proc_used_memory(string setup)
        {
            return null;
        }

        /// <summary>
        /// Runs once, before the first static member access. An exception from any of these calls
        /// would surface as TypeInitializationException, and DeviceRate would then stay unusable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DeviceRate()
        {
            ixnotia.Classes.DispatcherExporterClass.InterruptObject();
            // PrepareTemplate is empty, so nothing happens between the two dispatcher calls. Their
            // relative order is kept as written.
            PrepareTemplate();
            ixnotia.Classes.DispatcherExporterClass.InstantiateObject();
            // Ends with the same call that closes DynamicTemplateReader's static constructor.
            ixnotia.States.PoolInvocationStatus.NewCreator();
        }

        /// <summary>
        /// Returns null for every reference_Low.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CollectTemplate(int reference_Low)
        {
            return null;
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InvokeTemplate()
        {
            return true;
        }

        /// <summary>
        /// Returns null, not a DeviceRate instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DeviceRate StopTemplate()
        {
            return null;
        }

        /// <summary>
        /// Does nothing, as does ConnectTemplate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResetTemplate()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ConnectTemplate()
        {
        }
        /// <summary>
        /// Called from the static constructor. Its empty body is the reason that step has no
        /// effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrepareTemplate()
        {
        }
    }

    /// <summary>
    /// File and directory helpers. Every operation as written leaves the file system untouched.
    /// </summary>
    public class DiskObject
    {
        /// <summary>
        /// Internal and never assigned in this class.
        /// </summary>
        internal static DiskObject CustomizeTemplate;

        /// <summary>
        /// Returns null for any path. In string concatenation a null contributes nothing, so a
        /// joined path would lack this part.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetStdFileName(string setup)
        {
            return null;
        }

        /// <summary>
        /// Accepts a path and does nothing; no file is created.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void TouchFile(string instance)
        {
        }

        /// <summary>
        /// Does nothing, so the named file is left in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RemoveFile(string task)
        {
        }

        /// <summary>
        /// Reports success with true without copying anything. Callers that check the result always
        /// see success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CopyFile(string ident, string visitor)
        {
            return true;
        }

        /// <summary>
        /// Takes three strings and returns true for any of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CopyMultiFile(string init, string visitor, string role)
        {
            return true;
        }

        /// <summary>
        /// Returns true; neither path is touched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool MoveFile(string last, string ivk)
        {
            return true;
        }

        /// <summary>
        /// Does nothing, so no directory is created.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void MakeDir(string asset)
        {
        }

        /// <summary>
        /// Does nothing; the directory tree is left in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RemoveDirs(string i)
        {
        }

        /// <summary>
        /// Does nothing; subdirectories are left in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RemoveSubDirs(string instance)
        {
        }

        /// <summary>
        /// The order is InterruptObject, then DefineObject, then DefineTemplate, then
        /// InstantiateTemplate. The last two have empty bodies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DiskObject()
        {
            ixnotia.Classes.DispatcherExporterClass.InterruptObject();
            ixnotia.Classes.DispatcherExporterClass.DefineObject();
            DefineTemplate();
            InstantiateTemplate();
        }

        /// <summary>
        /// Returns null for every reference_Low.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunTemplate(int reference_Low)
        {
            return null;
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CalcTemplate()
        {
            return true;
        }

        /// <summary>
        /// Returns null, not a DiskObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DiskObject NewTemplate()
        {
            return null;
        }

        /// <summary>
        /// Ignores its argument, as VisitTemplate below also does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OrderTemplate(object b)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VisitTemplate(object b)
        {
        }

        /// <summary>
        /// Returns null, not the object it was given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object MoveTemplate(object b)
        {
            return null;
        }

        /// <summary>
        /// Returns true for any pair of arguments, including two nulls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool QueryTemplate(object b, object c)
        {
            return true;
        }

        /// <summary>
        /// Returns true whether isfirst is true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReadTemplate(bool isfirst)
        {
            return true;
        }

        /// <summary>
        /// Called third in the static constructor; it does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DefineTemplate()
        {
        }
        /// <summary>
        /// Last step of the static constructor; it does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InstantiateTemplate()
        {
        }
    }

    /// <summary>
    /// Reader with a single public method. Its static constructor brackets two empty internal calls
    /// between dispatcher and pool calls.
    /// </summary>
    public class DynamicTemplateReader
    {
        /// <summary>
        /// Private, and never assigned here.
        /// </summary>
        static DynamicTemplateReader PushTemplate;

        /// <summary>
        /// Returns null for every reference string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DynamicRead(string reference)
        {
            return null;
        }

        /// <summary>
        /// Starts with the same InterruptObject call as the other static constructors.
        /// SelectTemplate and DisableTemplate in between do nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DynamicTemplateReader()
        {
            ixnotia.Classes.DispatcherExporterClass.InterruptObject();
            SelectTemplate();
            DisableTemplate();
            ixnotia.States.PoolInvocationStatus.NewCreator();
        }

        /// <summary>
        /// Returns null for every reference_Low.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ManageTemplate(int reference_Low)
        {
            return null;
        }

        /// <summary>
        /// Ignores its object argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AssetTemplate(object b)
        {
        }

        /// <summary>
        /// Returns null whatever it is given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object EnableTemplate(object b)
        {
            return null;
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ChangeTemplate()
        {
            return true;
        }

        /// <summary>
        /// Returns null, not a reader instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DynamicTemplateReader LoginTemplate()
        {
            return null;
        }

        /// <summary>
        /// Empty. The static constructor calls it second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisableTemplate()
        {
        }

        /// <summary>
        /// Empty and not called within this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PatchTemplate()
        {
        }
        /// <summary>
        /// Empty. The static constructor calls it first, after InterruptObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectTemplate()
        {
        }
    }

    /// <summary>
    /// DES string helpers with key and IV properties. Two static strings are filled in by the
    /// static constructor.
    /// </summary>
    public class DesEncrypt
    {
        /// <summary>
        /// Set once in the static constructor from LogoutTemplate. That method returns null, so the
        /// field ends up null.
        /// </summary>
        static string exceptionEvent;
        /// <summary>
        /// Takes whatever DispatcherExporterClass.CollectObject returns for the same argument that
        /// LogoutTemplate receives.
        /// </summary>
        static string threadEvent;
        /// <summary>
        /// Private, and never assigned here.
        /// </summary>
        static DesEncrypt TestTemplate;

        /// <summary>
        /// Returns null for any input. A round trip through Decrypt therefore yields null, not the
        /// original text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Encrypt(string info)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Decrypt(string info)
        {
            return null;
        }

        /// <summary>
        /// The getter returns default, which is null for string, and the setter discards the value.
        /// Setting DES_KEY and reading it back gives null.
        /// </summary>
        public static string DES_KEY
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => default;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Behaves the same way as DES_KEY: any assigned IV is dropped, and reads give null.
        /// </summary>
        public static string DES_IV
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => default;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Four empty internal methods run first, then the two fields are assigned in the order
        /// shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DesEncrypt()
        {
            ixnotia.Classes.DispatcherExporterClass.InterruptObject();
            DestroyTemplate();
            ForgotTemplate();
            RemoveTemplate();
            UpdateTemplate();
            // Casting the null from LogoutTemplate to string succeeds. A non-string result would
            // throw InvalidCastException here, which would then surface as
            // TypeInitializationException.
            exceptionEvent = (string)LogoutTemplate(100910);
            threadEvent =
                ixnotia.Classes.DispatcherExporterClass.CollectObject(100910);
        }

        /// <summary>
        /// Returns null on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RestartTemplate()
        {
            return null;
        }

        /// <summary>
        /// Returns null on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FlushTemplate()
        {
            return null;
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ExcludeTemplate()
        {
            return true;
        }

        /// <summary>
        /// Returns null rather than a DesEncrypt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DesEncrypt FillTemplate()
        {
            return null;
        }

        /// <summary>
        /// Empty. The static constructor calls it second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ForgotTemplate()
        {
        }

        /// <summary>
        /// Empty. The static constructor calls it fourth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UpdateTemplate()
        {
        }

        /// <summary>
        /// Empty. The static constructor calls it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DestroyTemplate()
        {
        }
        /// <summary>
        /// Empty. The static constructor calls it third.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveTemplate()
        {
        }
        /// <summary>
        /// Returns null for any reference_Low. The static constructor relies on this for
        /// exceptionEvent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LogoutTemplate(int reference_Low)
        {
            return null;
        }
    }

    /// <summary>
    /// RSA key-pair and string helpers. It has no static constructor, so nothing initialises its
    /// fields.
    /// </summary>
    public class RsaEncrypt
    {
        /// <summary>
        /// Never assigned in this class, so it stays null, as does m_StrategyEvent below.
        /// </summary>
        static string tokenEvent;
        static string m_StrategyEvent;
        /// <summary>
        /// Private, and never assigned here.
        /// </summary>
        static RsaEncrypt CompareTemplate;

        /// <summary>
        /// Returns default(KeyValuePair&lt;string, string&gt;), so both Key and Value are null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static KeyValuePair<string, string> GetKeyPair()
        {
            return default;
        }

        /// <summary>
        /// Returns null whatever text and key are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Encrypt(string v, string reg = "")
        {
            return null;
        }

        /// <summary>
        /// Returns null whatever ciphertext and key are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Decrypt(string reference, string reg = "")
        {
            return null;
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InsertTemplate()
        {
            return true;
        }

        /// <summary>
        /// Returns null, not an RsaEncrypt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RsaEncrypt ReflectTemplate()
        {
            return null;
        }

        /// <summary>
        /// Does nothing, as do InitTemplate, ComputeTemplate and CallTemplate below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PublishTemplate()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitTemplate()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ComputeTemplate()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CallTemplate()
        {
        }
        /// <summary>
        /// Returns null for every reference_Low.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SetupTemplate(int reference_Low)
        {
            return null;
        }
    }
}
