/*
 * Shows a fixed crash notice and the text in ErrorText on a blue screen until a player presses
 * Back or B. The constructor requests a 1280x720 back buffer, and LoadContent loads the font and
 * button icon that Draw uses. Update polls all four gamepads each frame and exits on either
 * button. Draw places the text at the top-left of the title-safe area and a B icon with an exit
 * label at its bottom-left.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace XNAErrorViewer
{
    public class XNAErrorViewer : Microsoft.Xna.Framework.Game
    {
        private GraphicsDeviceManager graphics;
        private SpriteBatch spriteBatch;
        SpriteFont ErrorFont;
        Texture2D BButtonTexture;

        /// <summary>
        /// Shown on the second text line; because it is public, it can be set before Run, otherwise
        /// this default message appears.
        /// </summary>
        public string ErrorText = "No Error found.";

        public XNAErrorViewer()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
        }

        protected override void Initialize()
        {
            base.Initialize();
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);

            ErrorFont = Content.Load<SpriteFont>("smallfont");
            // Characters missing from the sprite font are drawn as '*', so DrawString does not
            // throw when ErrorText contains them.
            ErrorFont.DefaultCharacter = '*';
            
            BButtonTexture = Content.Load<Texture2D>("ButtonIcons/button_b");
        }

        protected override void UnloadContent()
        {
        }

        protected override void Update(GameTime gameTime)
        {
            // Exit Conditions
            if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed) { Exit(); }
            if (GamePad.GetState(PlayerIndex.One).Buttons.B == ButtonState.Pressed) { Exit(); }
            if (GamePad.GetState(PlayerIndex.Two).Buttons.Back == ButtonState.Pressed) { Exit(); }
            if (GamePad.GetState(PlayerIndex.Two).Buttons.B == ButtonState.Pressed) { Exit(); }
            if (GamePad.GetState(PlayerIndex.Three).Buttons.Back == ButtonState.Pressed) { Exit(); }
            if (GamePad.GetState(PlayerIndex.Three).Buttons.B == ButtonState.Pressed) { Exit(); }
            if (GamePad.GetState(PlayerIndex.Four).Buttons.Back == ButtonState.Pressed) { Exit(); }
            if (GamePad.GetState(PlayerIndex.Four).Buttons.B == ButtonState.Pressed) { Exit(); }
            
            // Runs only if none of the eight button checks above called Exit this frame.
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);
            Vector2 pos; Vector2 size; Vector2 blockpos;
            pos = new Vector2(GraphicsDevice.Viewport.TitleSafeArea.Location.X, GraphicsDevice.Viewport.TitleSafeArea.Location.Y);

            spriteBatch.Begin();
            spriteBatch.DrawString(ErrorFont, "Deadburg Game Crash (v1.2.1): We're sorry but we've hit a problem.  Please contact support@studio.example for assistance.", pos, Color.Black);
            // Placed 40 pixels below the header, at the same title-safe left edge.
            spriteBatch.DrawString(ErrorFont, ErrorText, pos+ new Vector2(0,40), Color.Black);
            // The label's measured height sets the icon size: the icon is a square two text lines
            // tall.
            size = ErrorFont.MeasureString("To Exit");
            blockpos = new Vector2(GraphicsDevice.Viewport.TitleSafeArea.Location.X, GraphicsDevice.Viewport.TitleSafeArea.Bottom);
            // For example, if "To Exit" measures 20 pixels high, the icon is 40x40 and its bottom
            // sits on the title-safe bottom edge.
            spriteBatch.Draw(BButtonTexture, new Rectangle((int)blockpos.X, (int)(blockpos.Y-size.Y*2), (int)size.Y * 2, (int)size.Y *2), Color.White);
            // The label starts right after the icon, its bottom on the title-safe bottom edge too.
            spriteBatch.DrawString(ErrorFont, "To Exit", blockpos + new Vector2(size.Y*2, -size.Y), Color.Black);
            spriteBatch.End();
            base.Draw(gameTime);
        }
    }
}
