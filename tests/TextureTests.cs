/*
 * Checks how texture coordinates are built and how the vertex is laid out. A block's texture
 * definition becomes source rectangles and face UVs, a cell rectangle is turned a quarter at a
 * time, and VertexPositionNormal's byte layout is checked against its declaration.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;
using ZombieBlocksSharedData;

namespace Tests
{
    public class TextureTests
    {
        [Fact]
        public void DefinitionGivesSourceRectsAndAMirroredLeftFace()
        {
            var block = new BlockTextureDefinitionCompressed(3, 1, 0, 0, 5, 2, 6, 2, 7, 3, 7, 3, ReverseSides.Left);

            // The numbers fit TextureHelper's layout with 32-pixel sub textures in a 2048-pixel
            // atlas. Cell (3,1) starts at (3·2+0.5)·32 = 208 and (1·2+0.5)·32 = 80, and the bottom
            // cell (0,0) starts at 16.
            Assert.Equal(new Rectangle(208, 80, 32, 32), block.TopSourceRect);
            Assert.Equal(new Rectangle(16, 16, 32, 32), block.BottomSourceRect);
            Assert.Equal(new Rectangle(464, 208, 32, 32), block.SideSourceRect);
            // Back comes from the pair (6, 2): 12.5·32 = 400 and 4.5·32 = 144.
            Assert.Equal(new Vector2(400 / 2048f, 144 / 2048f), block.Back.TopLeft);

            // Right is not reversed; Left is the same cell mirrored, its orient-safe pair unchanged.
            Assert.Equal(new Vector2(464 / 2048f, 208 / 2048f), block.Right.TopLeft);
            Assert.Equal(new Vector2(496 / 2048f, 240 / 2048f), block.Right.BottomRight);
            Assert.Equal(block.Right.TopRight, block.Left.TopLeft);
            Assert.Equal(block.Right.TopLeft, block.Left.TopRight);
            Assert.Equal(block.Right.BottomRight, block.Left.BottomLeft);
            Assert.Equal(block.Right.BottomLeft, block.Left.BottomRight);
            Assert.Equal(block.Right.TopLeft_OrientSafe, block.Left.TopLeft_OrientSafe);
            Assert.Equal(block.Right.BottomRight_OrientSafe, block.Left.BottomRight_OrientSafe);
        }

        [Fact]
        public void CellRectSitsInItsCellAndTurnsAQuarter()
        {
            var rect = new CustomRectTextureOffset(new Vector2(0, 0), new Vector2(1, 0), new Vector2(0, 1), new Vector2(1, 1), 3, 2);
            // The unit-square corners map onto cell (3, 2) of 32 pixels in a 1024 atlas with no
            // buffer: 3·32 = 96 and 2·32 = 64.
            Assert.Equal(new Vector2(96 / 1024f, 64 / 1024f), rect.TopLeft);
            Assert.Equal(new Vector2(128 / 1024f, 96 / 1024f), rect.BottomRight);

            // A right turn moves each corner's UV one place clockwise, so the new top left takes
            // the old top right.
            var turned = rect.RotateRightAndCreateNew();
            Assert.Equal(rect.TopRight, turned.TopLeft);
            Assert.Equal(rect.BottomRight, turned.TopRight);
            Assert.Equal(rect.TopLeft, turned.BottomLeft);
            Assert.Equal(rect.BottomLeft, turned.BottomRight);

            // Three more turns make four in all, which must bring every corner back.
            var back = turned.RotateRightAndCreateNew().RotateRightAndCreateNew().RotateRightAndCreateNew();
            Assert.Equal(rect.TopLeft, back.TopLeft);
            Assert.Equal(rect.BottomRight, back.BottomRight);
        }

        [Fact]
        public void VertexDeclarationMatchesTheStruct()
        {
            VertexElement[] elements = VertexPositionNormal.VertexDeclaration.GetVertexElements();
            // The struct's marshalled size, the declared stride and the normal's offset of 12 must
            // agree, or vertices would be read at the wrong offsets.
            Assert.Equal(24, System.Runtime.InteropServices.Marshal.SizeOf<VertexPositionNormal>());
            Assert.Equal(24, VertexPositionNormal.VertexDeclaration.VertexStride);
            Assert.Equal(12, elements[1].Offset);
            Assert.Equal(VertexElementUsage.Normal, elements[1].VertexElementUsage);
        }
    }
}
