/*
 * How several views, such as the left and right eyes of stereoscopic video, are packed in
 * frames or buffers; None is -1 and the frame-based modes start at 32.
 */
namespace GstVideo
{
	public enum VideoMultiviewMode
	{
		None = -1,
		Mono = 0,
		Left = 1,
		Right = 2,
		SideBySide = 3,
		SideBySideQuincunx = 4,
		ColumnInterleaved = 5,
		RowInterleaved = 6,
		TopBottom = 7,
		Checkerboard = 8,
		FrameByFrame = 32,
		MultiviewFrameByFrame = 33,
		Separated = 34,
	}
}
