/*
 * Sets up two classes whose static constructors call DicTokenizerAdapter.ManageMethod and then a
 * local static method, once per class, before that class is first used. The other static methods
 * have empty bodies or return fixed values: true or null.
 */
using BaiduIndexApp.Adapter;

namespace app
{
    public class ActionGwNetMsg
    {
        public class GwNameSpace
        {
            /// <summary>
            /// These are const, so reading them is compiled in and does not run the static
            /// constructor.
            /// </summary>
            public const string Name_action_id = "action_id";
            public const string Name_body_left = "body_left";

            internal static GwNameSpace InitParams = null;
            public GwNameSpace() { }

            static GwNameSpace()
            {
                DicTokenizerAdapter.ManageMethod();
                FillParams();
            }

            internal static void EnableParams() { }
            internal static bool RemoveParams() { return true;  }
            internal static GwNameSpace CustomizeParams() { return null; }
            internal static void FillParams() { }
  
        } // EO class GwNameSpace

        private static ActionGwNetMsg LogoutToken;

        // Constructor
        static ActionGwNetMsg()
        {
            // If this throws, later uses of ActionGwNetMsg fail with TypeInitializationException.
            DicTokenizerAdapter.ManageMethod();
            ReadToken();
        }

        internal static void ForgotToken() { }
        
        internal static void CloneToken() { }
       
        internal static bool ConnectToken() { return true; }
        
        internal static ActionGwNetMsg ConcatToken() { return null; }
        
        internal static void ReadToken() { }

    } // EO  class ActionGwNetMsg
} // EO namespace 
