/*
 * Kinds of navigation query: the list of supported commands or the current angle, with Invalid
 * for a query that is not a navigation query.
 */
namespace GstVideo
{
	public enum NavigationQueryType
	{
		Invalid = 0,
		Commands = 1,
		Angles = 2,
	}
}
