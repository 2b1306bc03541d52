using System.Linq;

using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public struct BlockTextureDefinitionCompressed
    {
        /*
         * Used to create a mipmapped texture atlas
         * texture is 2048x2048
         * each sub texture is 32x32
         * but.... when texture is mipmapped, we have to include a buffer zone
         * to avoid "bleeding" of different subtextures when  the mipmapping
         * finds an "average" between zones of the texture that shouldn't
         * be associated with each other
         */


        private static TextureHelper myTextHelp = new TextureHelper(32, 32, 2048, 2048);


        //we use this to store the source rectangle in pixels from the original texture atlas seperated into its mipmapped components
        public int TopX;
        public int TopY;

        public int BottomX;
        public int BottomY;

        public int SideX;
        public int SideY;

        public int LeftX;
        public int LeftY;

        public int RightX;
        public int RightY;

        public int FrontX;
        public int FrontY;

        public int BackX;
        public int BackY;

        public DamageTextureIndicies DamageTextures;

        public TextureCoordsCompressed Top;
        public TextureCoordsCompressed Bottom;
        public TextureCoordsCompressed Side;

        public TextureCoordsCompressed Right;
        public TextureCoordsCompressed Left;
        public TextureCoordsCompressed Front;
        public TextureCoordsCompressed Back;
        
        
        public int MipMapCap;
        public float MipMapFactor;

        public bool OpaqueBlock;     

        public BlockTextureDefinitionCompressed(int topX, int topY, int bottomX, int bottomY, int frontX, int frontY, int backX, int backY, int leftX, int leftY, int rightX, int rightY, ReverseSides reverseSides)
        {
            this.TopX = topX;
            this.TopY = topY;
            
            this.BottomX = bottomX;
            this.BottomY = bottomY;

            this.FrontX = frontX;
            this.FrontY = frontY;

            this.BackX = backX;
            this.BackY = backY;

            SideX = LeftX = leftX;
            SideY = LeftY = leftY;

            this.RightX = rightX;
            this.RightY = rightY;

            //default values
            OpaqueBlock = true;

            DamageTextures = new DamageTextureIndicies() { Damage1Texture = 155, Damage2Texture = 156, Damage3Texture = 157, Damage4Texture = 158, Damage5Texture = 159 };

            MipMapCap = 6;
            MipMapFactor = .5f;

            Top = myTextHelp.GetUVCoordsCompressed(topX, topY);
            Bottom = myTextHelp.GetUVCoordsCompressed(bottomX, bottomY);
            Side = myTextHelp.GetUVCoordsCompressed(leftX, leftY);
            if ((reverseSides & ReverseSides.Right) == ReverseSides.Right)
            {
                Right = myTextHelp.GetUVCoordsCompressedReversedHorizontal(rightX, rightY);
            }
            else
            {
                Right = myTextHelp.GetUVCoordsCompressed(rightX, rightY);
            }

            if ((reverseSides & ReverseSides.Left) == ReverseSides.Left)
            {
                Left = myTextHelp.GetUVCoordsCompressedReversedHorizontal(leftX, leftY);
            }
            else
            {
                Left = myTextHelp.GetUVCoordsCompressed(leftX, leftY);
            }
            Front = myTextHelp.GetUVCoordsCompressed(frontX, frontY);
            Back = myTextHelp.GetUVCoordsCompressed(backX, backY);
            
        }

        public BlockTextureDefinitionCompressed(int topX, int topY, int bottomX, int bottomY, int frontX, int frontY, int backX, int backY, int leftX, int leftY, int rightX, int rightY, ReverseSides reverseSides, bool opaque) : this(topX, topY, bottomX, bottomY, frontX, frontY, backX, backY, leftX, leftY, rightX, rightY, reverseSides)
        {
            OpaqueBlock = opaque;
        }

        public BlockTextureDefinitionCompressed(int topX, int topY, int bottomX, int bottomY, int frontX, int frontY, int backX, int backY, int leftX, int leftY, int rightX, int rightY, ReverseSides reverseSides, bool isOpaque, DamageTextureIndicies damageTextures)
            : this(topX, topY, bottomX, bottomY, frontX, frontY, backX, backY, leftX, leftY, rightX, rightY, reverseSides)
        {
            this.OpaqueBlock = isOpaque;
            this.DamageTextures = damageTextures;
        }

        public BlockTextureDefinitionCompressed(int topX, int topY, int bottomX, int bottomY, int frontX, int frontY, int backX, int backY, int leftX, int leftY, int rightX, int rightY, ReverseSides reverseSides, bool isOpaque, int mipCap, float mipFactor)
            : this(topX, topY, bottomX, bottomY, frontX, frontY, backX, backY, leftX, leftY, rightX, rightY, reverseSides)
        {
            this.OpaqueBlock = isOpaque;
            this.MipMapCap = mipCap;
            this.MipMapFactor = mipFactor;
        }

        public BlockTextureDefinitionCompressed(int topX, int topY, int bottomX, int bottomY, int frontX, int frontY, int backX, int backY, int leftX, int leftY, int rightX, int rightY,  ReverseSides reverseSides, bool isOpaque, int mipCap, float mipFactor, DamageTextureIndicies damageTextures)
            : this(topX, topY, bottomX, bottomY, frontX, frontY, backX, backY, leftX, leftY, rightX, rightY, reverseSides)
        {
            this.OpaqueBlock = isOpaque;
            this.MipMapCap = mipCap;
            this.MipMapFactor = mipFactor;
            this.DamageTextures = damageTextures;
        }

        public Rectangle TopSourceRect
        {
            get
            {
                int topLeftPixelX = CustomFunctions.RoundToInt(this.Top.TopLeft_OrientSafe.X * myTextHelp.Width);
                int topLeftPixelY = CustomFunctions.RoundToInt(this.Top.TopLeft_OrientSafe.Y * myTextHelp.Height);

                int bottomRightPixelX = CustomFunctions.RoundToInt(this.Top.BottomRight_OrientSafe.X * myTextHelp.Width);
                int bottomRightPixelY = CustomFunctions.RoundToInt(this.Top.BottomRight_OrientSafe.Y * myTextHelp.Height);

                int width = bottomRightPixelX - topLeftPixelX;
                int height = bottomRightPixelY - topLeftPixelY;

                return new Rectangle(topLeftPixelX, topLeftPixelY, width, height);
            }
        }

        public Rectangle BottomSourceRect
        {
            get
            {
                int topLeftPixelX = CustomFunctions.RoundToInt(this.Bottom.TopLeft_OrientSafe.X * myTextHelp.Width);
                int topLeftPixelY = CustomFunctions.RoundToInt(this.Bottom.TopLeft_OrientSafe.Y * myTextHelp.Height);

                int bottomRightPixelX = CustomFunctions.RoundToInt(this.Bottom.BottomRight_OrientSafe.X * myTextHelp.Width);
                int bottomRightPixelY = CustomFunctions.RoundToInt(this.Bottom.BottomRight_OrientSafe.Y * myTextHelp.Height);

                int width = bottomRightPixelX - topLeftPixelX;
                int height = bottomRightPixelY - topLeftPixelY;

                return new Rectangle(topLeftPixelX, topLeftPixelY, width, height);
            }
        }

        public Rectangle SideSourceRect
        {
            get
            {
                int topLeftPixelX = CustomFunctions.RoundToInt(this.Side.TopLeft_OrientSafe.X * myTextHelp.Width);
                int topLeftPixelY = CustomFunctions.RoundToInt(this.Side.TopLeft_OrientSafe.Y * myTextHelp.Height);

                int bottomRightPixelX = CustomFunctions.RoundToInt(this.Side.BottomRight_OrientSafe.X * myTextHelp.Width);
                int bottomRightPixelY = CustomFunctions.RoundToInt(this.Side.BottomRight_OrientSafe.Y * myTextHelp.Height);

                int width = bottomRightPixelX - topLeftPixelX;
                int height = bottomRightPixelY - topLeftPixelY;

                return new Rectangle(topLeftPixelX, topLeftPixelY, width, height);
            }
        }
    }
#endif
}
