/*
 * Declares an empty class with no members and no native layout.
 */
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoBufferPoolPrivate
	{
	}
}
