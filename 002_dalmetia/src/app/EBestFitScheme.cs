/*
 * Lists best-fit schemes numbered 1 to 3; the default 0 matches none.
 */
using System.Windows.Forms;

namespace app
{
	public enum EBestFitScheme
	{
		eNever = 1,

		eWhenFirstOpen,

		eWhenEveryOpen,
	}

}
