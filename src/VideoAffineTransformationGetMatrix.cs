/*
 * Managed form of the native callback that fills in the transformation matrix of an affine
 * transformation meta: it receives the meta and the first of the 16 matrix elements by
 * reference, writes the matrix, and returns whether it could.
 */
namespace GstVideo
{
    public delegate bool VideoAffineTransformationGetMatrix(GstVideo.VideoAffineTransformationMeta meta, ref float matrix);
}
