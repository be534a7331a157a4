/*
 * Active Format Description codes, which tell how the active picture sits inside the coded
 * frame. Native names start with a digit, so those members carry a leading underscore.
 */
namespace GstVideo
{
	[Version("1.18")]
	public enum VideoAFDValue
	{
		Unavailable = 0,
		_169TopAligned = 2,
		_149TopAligned = 3,
		GreaterThan169 = 4,
		_43Full169Full = 8,
		_43Full43Pillar = 9,
		_169Letter169Full = 10,
		_149Letter149Pillar = 11,
		_43Full149Center = 13,
		_169Letter149Center = 14,
		_169Letter43Center = 15,
	}
}
