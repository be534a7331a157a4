/*
 * Kinds of navigation message an element can post on the bus, with Invalid for a message that
 * is not a navigation message.
 */
namespace GstVideo
{
	public enum NavigationMessageType
	{
		Invalid = 0,
		MouseOver = 1,
		CommandsChanged = 2,
		AnglesChanged = 3,
		Event = 4,
	}
}
