using Microsoft.Xna.Framework;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    /// <summary>
    /// Finds a sub texture in the mipmapped atlas. Each cell (x, y) of the original atlas gets a
    /// slot twice the sub texture's size, with the sub texture in its middle and a buffer zone of
    /// half a sub texture around it, so mipmapping does not bleed one sub texture into another.
    /// </summary>
    public class TextureHelper
    {
        public int Width;	// atlas width in pixels
        public int Height;	// atlas height in pixels

        int SubTextureWidth;
        int SubTextureHeight;

        public TextureHelper(int subTextureWidth, int subTextureHeight, int width, int height)
        {
            SubTextureWidth = subTextureWidth;
            SubTextureHeight = subTextureHeight;
            Width = width;
            Height = height;
        }

        public TextureCoordsCompressed GetUVCoordsCompressed(int x, int y)
        {
            // the slot starts at 2 sub textures a cell; the sub texture starts half a sub texture in
            Vector2 topLeft = new Vector2((x * 2 + .5f) * SubTextureWidth / Width, (y * 2 + .5f) * SubTextureHeight / Height);
            Vector2 bottomRight = new Vector2((x * 2 + 1.5f) * SubTextureWidth / Width, (y * 2 + 1.5f) * SubTextureHeight / Height);

            TextureCoordsCompressed coords = new TextureCoordsCompressed();
            coords.TopLeft = coords.TopLeft_OrientSafe = topLeft;
            coords.BottomRight = coords.BottomRight_OrientSafe = bottomRight;
            coords.TopRight = new Vector2(bottomRight.X, topLeft.Y);
            coords.BottomLeft = new Vector2(topLeft.X, bottomRight.Y);
            return coords;
        }

        /// <summary>
        /// The same sub texture mirrored left to right: the left and right corners swap, the
        /// _OrientSafe pair stays.
        /// </summary>
        public TextureCoordsCompressed GetUVCoordsCompressedReversedHorizontal(int x, int y)
        {
            TextureCoordsCompressed coords = GetUVCoordsCompressed(x, y);
            Vector2 topLeft = coords.TopLeft;
            Vector2 bottomLeft = coords.BottomLeft;
            coords.TopLeft = coords.TopRight;
            coords.TopRight = topLeft;
            coords.BottomLeft = coords.BottomRight;
            coords.BottomRight = bottomLeft;
            return coords;
        }
    }
#endif
}
