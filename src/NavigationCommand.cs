/*
 * Commands a navigation event can carry: jumps to DVD menus 1 to 7, cursor moves, activate,
 * and previous or next angle; the values are the native ones, gaps included.
 */
namespace GstVideo
{
	public enum NavigationCommand
	{
		Invalid = 0,
		Menu1 = 1,
		Menu2 = 2,
		Menu3 = 3,
		Menu4 = 4,
		Menu5 = 5,
		Menu6 = 6,
		Menu7 = 7,
		Left = 20,
		Right = 21,
		Up = 22,
		Down = 23,
		Activate = 24,
		PrevAngle = 30,
		NextAngle = 31,
	}
}
