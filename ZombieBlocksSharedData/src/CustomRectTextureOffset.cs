/*
 * Maps a square's four corner coordinates, given in tile-local units, into one 32-unit cell of a
 * 1024-unit texture grid, and can build a copy rotated a quarter turn about the cell centre. The
 * stored cell X, Y and offset let rotation undo the mapping, turn the corners, then rebuild them
 * through the constructor.
 */
using Microsoft.Xna.Framework;

namespace ZombieBlocksSharedData
{
    public struct CustomRectTextureOffset
    {
        const float rawScaleFactor = (32f/1024);
        /// <summary>
        /// Must stay the reciprocal of rawScaleFactor, so multiplying by it undoes the
        /// constructor's scaling.
        /// </summary>
        const float scaleUpFactor = 32;

        public const float TextureSmuge = .001f;

        public Vector2 TopLeft;		// Top Left Texture Coordinate 
        public Vector2 TopRight;	// Top Right Texture Coordinate
        public Vector2 BottomLeft;		// Bottom Left Texture Coordinate
        public Vector2 BottomRight;	// Bottom Right Texture Coordinate

        int X;
        int Y;

        Vector2 OffsetVect;

        Vector2 OriginShift;

        public CustomRectTextureOffset(Vector2 topLeft, Vector2 topRight, Vector2 bottomLeft, Vector2 bottomRight, int x, int y)
        {
            OriginShift = new Vector2(.5f, .5f);

            X = x;
            Y = y;
            // Cell (3, 2) gives an offset of (0.09375, 0.0625), so a local corner (1, 1) lands at
            // (0.125, 0.09375).
            OffsetVect = new Vector2(x * rawScaleFactor, y * rawScaleFactor);
            
            TopLeft = topLeft * rawScaleFactor + OffsetVect;
            TopRight = topRight * rawScaleFactor + OffsetVect;
            BottomLeft = bottomLeft * rawScaleFactor + OffsetVect;
            BottomRight = bottomRight * rawScaleFactor + OffsetVect;
        }

        public CustomRectTextureOffset RotateRightAndCreateNew()
        {
            Vector2 newTopLeft = TopLeft - OffsetVect;
            newTopLeft *= scaleUpFactor;
            // Centring on (0.5, 0.5) before the swap turns each corner about the cell middle, so
            // local (0, 0) becomes (1, 0) and every result stays inside the cell.
            newTopLeft -= OriginShift;
            newTopLeft = new Vector2(-newTopLeft.Y, newTopLeft.X);
            newTopLeft += OriginShift;


            Vector2 newTopRight = TopRight - OffsetVect;
            newTopRight *= scaleUpFactor;
            newTopRight -= OriginShift;
            newTopRight = new Vector2(-newTopRight.Y, newTopRight.X);
            newTopRight += OriginShift;

            Vector2 newBottomLeft = BottomLeft - OffsetVect;
            newBottomLeft *= scaleUpFactor;
            newBottomLeft -= OriginShift;
            newBottomLeft = new Vector2(-newBottomLeft.Y, newBottomLeft.X);
            newBottomLeft += OriginShift;

            Vector2 newBottomRight = BottomRight - OffsetVect;
            newBottomRight *= scaleUpFactor;
            newBottomRight -= OriginShift;
            newBottomRight = new Vector2(-newBottomRight.Y, newBottomRight.X);
            newBottomRight += OriginShift;

            return new CustomRectTextureOffset(newTopLeft, newTopRight, newBottomLeft, newBottomRight, X, Y);
        }

    }
}
