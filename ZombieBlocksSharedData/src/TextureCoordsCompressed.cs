using Microsoft.Xna.Framework;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    /// <summary>
    /// The UVs (0..1) of one sub texture in the mipmapped atlas, as a face's four vertices take
    /// them. A mirrored face swaps its left and right corners; the _OrientSafe pair always holds
    /// the sub texture's real top-left and bottom-right in the atlas.
    /// </summary>
    public struct TextureCoordsCompressed
    {
        public Vector2 TopLeft;		// Top Left Texture Coordinate
        public Vector2 TopRight;	// Top Right Texture Coordinate
        public Vector2 BottomLeft;		// Bottom Left Texture Coordinate
        public Vector2 BottomRight;	// Bottom Right Texture Coordinate

        public Vector2 TopLeft_OrientSafe;
        public Vector2 BottomRight_OrientSafe;
    }
#endif
}
