/*
 * Defines exception types that carry error details for callers to catch: a retry with a count, an
 * abort, a field error with an optional id, a gateway error, and four that carry only a message in
 * a public field. None passes its text to the Exception base, so Exception.Message keeps the
 * default text and handlers must read ErrorMsg or msg instead. Static helper classes for timing,
 * file-extension checks and JArray/List conversion follow.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace ixnotia.Util
{
	public class MyRetryExcept : Exception
	{
		/// <summary>
		/// Unsigned, so a retry count can never be negative; it stays 0 when the constructor is
		/// called without arguments.
		/// </summary>
		public uint RetryCount { get; set; }
		public string ErrorMsg { get; set; }

		/// <summary>
		/// NoInlining stops the JIT from inlining this constructor, so it stays a separate frame in
		/// stack traces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyRetryExcept(uint retryCount = 0u, string errorMsg = "") { RetryCount = retryCount; ErrorMsg = errorMsg; }
	}

	public class MyAbortExcept : Exception
	{
		public string ErrorMsg { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyAbortExcept(string errorMsg = "") { ErrorMsg = errorMsg; }
	}

	public class ThrowFieldObject : Exception
	{
		/// <summary>
		/// Stays 0 when the message-only constructor is used, so 0 cannot tell an explicit id apart
		/// from no id.
		/// </summary>
		public int ErrorId { get; set; }
		public string ErrorMsg { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThrowFieldObject(string errorMsg = "") { ErrorMsg = errorMsg; }

		/// <param name="errorId"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThrowFieldObject(int errorId, string errorMsg = "") { ErrorId = errorId; ErrorMsg = errorMsg; }
	}

	public class ThrowGatewayExcept : Exception
	{
		public string ErrorMsg { get; set; }

		/// <param name="errorMsg"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThrowGatewayExcept(string errorMsg = "") { ErrorMsg = errorMsg; }
	}

	public class GotoFinally : Exception
	{
		/// <summary>
		/// Public field rather than a property, unlike ErrorMsg in the classes above, so handlers
		/// read ex.msg.
		/// </summary>
		public string msg;

		/// <param name="message"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GotoFinally(string message = "") { msg = message; }
	}

	public class TaskStopReq : Exception
	{
		public string msg;

		/// <param name="message"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TaskStopReq(string message = "") { msg = message; }
	}

	public class OneTaskFinallyReq : Exception
	{
		public string msg;

		/// <param name="message"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OneTaskFinallyReq(string message = "") { msg = message; }
	}

	public class AllTaskFinallyReq : Exception
	{
		public string msg;

		/// <param name="message"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AllTaskFinallyReq(string message = "") { msg = message; }
	}

	public class FasterTool
	{
		/// <summary>
		/// These static fields are created once when FasterTool initializes and are shared by every
		/// caller and thread.
		/// </summary>
		static RunTimer m_StubEvent = new RunTimer();
		static RunTimer _AccountEvent = new RunTimer();
		static List<int> m_MethodEvent = new List<int>();
		static List<string> m_ParserEvent = new List<string>();

		/// <param name="spec"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StartTask(string spec) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EndTask() { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BeginClock(string param = "") { }

		/// <summary>
		/// 结束Clock,返回string
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EndClockStr(string i) { return null; }
	}

	public class ExtTypeHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static EExtType GetExtType(string first) { return default(EExtType); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsExcelFile(string first) { return true; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsCSV(string name) { return true; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsXLS(string spec) { return true; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsXLSX(string config) { return true; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsTXT(string instance) { return true; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsCommon(string key, string attr) { return true; }
	}

	/// <summary>
	/// T is fixed per closed type, so callers name it at the class, for example
	/// JArrayEx&lt;int&gt;.ListToJArray(list), and each T gets its own static methods.
	/// </summary>
	public class JArrayEx<T>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static JArray ListToJArray(List<T> spec) { return null; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<T> JArrayToList(JArray last) { return null; }
	}
}
