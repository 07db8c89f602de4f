/*
 * Enumerates three move types, with Half at -1 below Inside and Outside.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using System.Drawing.Drawing2D;

namespace dalmetia
{
	public enum EMoveTypeEx
	{
		Half = -1,

		Inside = 0,

		Outside = 1,
	}
}
