/*
 * Builds a Newtonsoft JArray once, when the type is first used, and publishes it through the
 * static SkinJson field. The file also defines a six-value ESkinStyleType enum. The static
 * constructor first makes five set-up calls, then runs 32 steps in a fixed order. Each step
 * fetches a value by an integer key, passes it with ServerGetter.RateTask through
 * ServerGetter.StopException, and hands that result, the array under construction and
 * DecoratorParser.SortGetter to DecoratorParser.StopException.
 */
using System.Diagnostics.CodeAnalysis;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using Newtonsoft.Json.Linq;
using DevExpress.XtraBars;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	/// <summary>
	/// The class can be instantiated, but all of its shown data lives in static members.
	/// </summary>
	public class SkinConfig
	{
		/// <summary>
		/// Public and writable, so any code can replace the array. Touching it first triggers the
		/// static constructor, which assigns it only at its very end.
		/// </summary>
		public static JArray SkinJson;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SkinConfig()
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrintCustomer()
		{
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReadCustomer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PrepareCustomer()
		{
			return true;
		}



		/// <summary>
		/// Values start at 1 and each following member adds one, so eSkinRed = 2 and eSkinCyan = 6.
		/// No member has value 0, so default(ESkinStyleType) names none of them.
		/// </summary>
		public enum ESkinStyleType
		{
			eSkinGreen = 1,
			eSkinRed,
			eSkinBlue,
			eSkinCoffee,
			eSkinBrown,
			eSkinCyan,
		}


		/// <summary>
		/// Returns null on every call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static SkinConfig IncludeCustomer()
		{
			return null;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void NewCustomer()
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCustomer()
		{
		}


		/// <summary>
		/// Takes an integer key and returns object. The static constructor casts the result to
		/// string, and a null result passes that cast as null rather than throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CustomizeCustomer(int i_max)
		{
			return null;
		}


		/// <summary>
		/// Five set-up calls run before the array is built, in the order shown. A throw anywhere in
		/// this constructor becomes TypeInitializationException, and SkinJson then stays
		/// unassigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static SkinConfig()
		{
			Common.PoolMethod.CallStatus();
			NewCustomer();
			Common.PoolMethod.ConnectStatus();
			AddCustomer();
			ReadCustomer();
			// Filled in a local first and published only at the end, so a failure part way through
			// never leaves a partial array in SkinJson.
			JArray jarray = new JArray();
			// Every step has the same shape, and only the key and the source of the first value
			// change. The keys rise from 10254 to 12000, and the steps run strictly in that order.
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10254), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10296), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10358), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10400), ServerGetter.RateTask), DecoratorParser.SortGetter);
			// This step takes its value from Common.PoolMethod.CountStatus instead of
			// CustomizeCustomer, with no string cast. Seven of the 32 steps use this source.
			DecoratorParser.StopException(jarray, ServerGetter.StopException(Common.PoolMethod.CountStatus(10456), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10518), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10582), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10648), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10700), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10772), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException(Common.PoolMethod.CountStatus(10846), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(10922), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11000), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException(Common.PoolMethod.CountStatus(11070), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11112), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException(Common.PoolMethod.CountStatus(11162), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException(Common.PoolMethod.CountStatus(11216), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException(Common.PoolMethod.CountStatus(11262), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11304), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11344), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11384), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11448), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11498), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11542), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11594), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException(Common.PoolMethod.CountStatus(11642), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11682), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11744), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11808), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11874), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(11938), ServerGetter.RateTask), DecoratorParser.SortGetter);
			DecoratorParser.StopException(jarray, ServerGetter.StopException((string)CustomizeCustomer(12000), ServerGetter.RateTask), DecoratorParser.SortGetter);
			// Reached only after all 32 steps have returned, so readers of SkinJson see the array
			// with every step applied.
			SkinJson = jarray;
		}


		/// <summary>
		/// A static instance slot of SkinConfig; it is null unless some code assigns it.
		/// </summary>
		internal static SkinConfig ConnectCustomer;
	}
}
