/*
 * Draws one frame of the error viewer on two-line text with a € sign; the test passes unless
 * something throws.
 */
using Xunit;

namespace Tests
{
    public class ViewerTests
    {
        [Fact]
        public void DrawsAFrameOfTwoLinesWithACharacterTheFontLacks()
        {
            using (var viewer = new XNAErrorViewer.XNAErrorViewer())
            {
                viewer.ErrorText = "Price in €\nsecond line";
                viewer.RunOneFrame();
            }
        }
    }
}
