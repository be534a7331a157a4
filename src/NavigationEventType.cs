/*
 * Kinds of navigation event: key, mouse button, motion and scroll, command and touch events,
 * with Invalid for an event that is not a navigation event.
 */
namespace GstVideo
{
	public enum NavigationEventType
	{
		Invalid = 0,
		KeyPress = 1,
		KeyRelease = 2,
		MouseButtonPress = 3,
		MouseButtonRelease = 4,
		MouseMove = 5,
		Command = 6,
		[Version("1.18")]
		MouseScroll = 7,
		[Version("1.22")]
		TouchDown = 8,
		[Version("1.22")]
		TouchMotion = 9,
		[Version("1.22")]
		TouchUp = 10,
		[Version("1.22")]
		TouchFrame = 11,
		[Version("1.22")]
		TouchCancel = 12,
	}
}
