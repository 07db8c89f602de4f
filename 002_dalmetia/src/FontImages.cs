using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Drawing;
using System.Drawing.Text;
using System.Security.Cryptography;
using dalmetia.Common;

namespace dalmetia
{
	/// <summary>
	/// This example shows how to use FontAwesome and ElegantIcons fonts.
	/// </summary>
#pragma warning disable
	public abstract class FontImages
	{
		private static readonly PrivateFontCollection _ProcVal;
		private static readonly Dictionary<string, Font> m_SetterItem;
		private static readonly Dictionary<string, Font> _InstanceItem;
		private static Dictionary<int, float> valItem;

		internal static FontImages ValidateAccount;
		[MethodImpl(MethodImplOptions.NoInlining)]
		static FontImages()
		{
			PoolMethod.CallStatus();
			PoolMethod.PostStatus();
			PoolMethod.ConnectStatus();
			ExcludeAccount();
			ResetAccount();
			_ProcVal = new PrivateFontCollection();
			m_SetterItem = new Dictionary<string, Font>();
			_InstanceItem = new Dictionary<string, Font>();
			valItem = new Dictionary<int, float>();
			// The font directory path is built first, because both the existence check and the
			// font file path below are derived from it.
			string fonts_path = ClassParser.StopException(AttrGetter.StopException(MessageParser.StopException(MessageParser.StopException(SingletonTag.StopException(SingletonTag.UpdateOrder), MessageParser.RevertOrder), MessageParser.CancelServer), PoolMethod.CountStatus(9874), "", AttrGetter.CompareEvent), ClassParser.DeleteServer);
			// Creates the directory only when it is missing, so that the FileStream below can open
			// a file inside it.
			if (!InfoParser.StopException(ProcParser.StopException(fonts_path, (string)QueryAccount(9894), ProcParser.ValidateEvent), InfoParser.CloneToken))
			{
				EventTag.StopException(ProcParser.StopException(fonts_path, (string)QueryAccount(9894), ProcParser.ValidateEvent), EventTag.RateServer);
			}
			// The icon font file path lies inside the directory checked above.
			string fonts_path_awesome = ProcParser.StopException(fonts_path, (string)QueryAccount(9914), ProcParser.ValidateEvent);
			// The embedded font is extracted only when the file is absent. FileMode.Create would
			// otherwise truncate and rewrite an existing file on every type load.
			if (!InfoParser.StopException(fonts_path_awesome, InfoParser.CustomizeContainer))
			{
				Stream resourceStream = RegistryTag.StopException(SingletonTag.StopException(SingletonTag.UpdateOrder), (string)QueryAccount(9966), RegistryTag.LogoutServer);
				FileStream fileStream = new FileStream(fonts_path_awesome, FileMode.Create, FileAccess.Write);
				// The resource is copied into the file before both streams are closed. Closing the
				// file first would leave the written font incomplete.
				InvocationTag.StopException(resourceStream, fileStream, InvocationTag.DefineServer);
				ListenerSystem.StopException(fileStream, ListenerSystem.DestroyServer);
				ListenerSystem.StopException(resourceStream, ListenerSystem.DestroyServer);
			}
			// Loads the font file into the private collection. This must follow the extraction
			// step, because the loop below reads family index 0 of this collection.
			ConfigurationSystem.StopException(_ProcVal, fonts_path_awesome, ConfigurationSystem.ReflectServer);
			// Fonts are cached for 71 point sizes: k runs from 0 to 70 and the size starts at 8
			// and grows by 0.5. For example, k = 0 gives 8pt, k = 1 gives 8.5pt, and k = 70 gives
			// 8 + 70 × 0.5 = 43pt.
			float sz = 8f;
			for (int k = 0; k <= 70; k++)
			{
				// Dictionary.Add throws on a duplicate key, so the key derived from sz must differ
				// for every one of the 71 sizes. The dictionaries must be created above before
				// this loop runs.
				m_SetterItem.Add(FieldTag.StopException(ref sz, PoolMethod.CountStatus(10030), FieldTag.PopServer), new Font(WorkerTag.StopException(_ProcVal, WorkerTag.CloneServer)[0], sz, FontStyle.Regular, GraphicsUnit.Point));
				// The step is applied after the Add, so each key and Font use the size from before
				// the increment.
				sz += 0.5f;
			}
		}
#pragma warning restore

		/// <summary>
		/// Awesome icons.
		/// </summary>
		public static FontFamily FontAwesome
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
        
		/// <summary>
		/// Elegant Icons
		/// </summary>
		public static FontFamily ElegantIcons
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
        
		/// <summary>
		/// Gets the elegant icon pattern in different sizes.
		/// </summary>
		/// <param name="icon"></param>
		/// <param name="size">Defines the size, the smaller the size the better its scaling quality will be.
		/// Min size is 2. Reasonable sizes are 8,16,32,64,128,256.
		/// </param>
		/// <param name="foreColor">Foreground Color of the icon pattern. Transparent is the default.</param>
		/// <param name="backColor">Background Color of the icon pattern. Transparent is the default.</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Icon GetIcon(FontIcons icon, int size = 32, Color? foreColor = null, Color? backColor = null)
		{
			return null;
		}
        
		/// <summary>
		/// Gets the elegant icon pattern in different sizes.
		/// </summary>
		/// <param name="icon"></param>
		/// <param name="size">Defines the size, the smaller the size the better its scaling quality will be.
		/// Min size is 2. Reasonable sizes are 8,16,32,64,128,256.
		/// </param>
		/// <param name="foreColor">Foreground Color of the icon pattern. Transparent is the default.</param>
		/// <param name="backColor">Background Color of the icon pattern. Transparent is the default.</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Bitmap GetImage(FontIcons icon, int size = 32, Color? foreColor = null, Color? backColor = null)
		{
			return null;
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Size FindItem(FontIcons first, object pred, object serv)
		{
			return default(Size);
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Icon FlushItem(object value, int connectionPtr)
		{
			return null;
		}
        
        #region IP
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ExcludeAccount()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAccount()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryAccount(int i_max)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ChangeAccount()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static FontImages RegisterAccount()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int StopAccount(object a)
		{
			return 0;
		}

		#endregion IP
	}
}
