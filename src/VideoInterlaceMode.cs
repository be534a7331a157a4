/*
 * How the frames of a stream are interlaced: progressive, interleaved, mixed, fields in
 * separate buffers, or alternate fields in separate buffers.
 */
namespace GstVideo
{
	public enum VideoInterlaceMode
	{
		Progressive = 0,
		Interleaved = 1,
		Mixed = 2,
		Fields = 3,
		Alternate = 4,
	}
}
