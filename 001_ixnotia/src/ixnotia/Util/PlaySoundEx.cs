/*
 * Exposes a static Play method that takes a string and returns at once without doing anything; the
 * class keeps no state.
 */
using System.Security.Permissions;
using ixnotia.Util;
using ixnotia.Consumers;

namespace ixnotia.Util
{
    public class PlaySoundEx
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Play(string param){
        }
    }
}
