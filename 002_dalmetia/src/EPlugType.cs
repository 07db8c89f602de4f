/*
 * Enumerates plug types starting at 1, so 0 matches no member.
 */
using dalmetia;

namespace dalmetia
{
	public enum EPlugType
	{
		eMoneyPlug = 1,

		eIntPlug,

		eDecimalPlug,

		eStringPlug,
	}
}
