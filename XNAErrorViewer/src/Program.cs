/*
 * Runs the error-viewer game loop and disposes the game afterwards.
 */
namespace XNAErrorViewer
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (var game = new XNAErrorViewer())
                game.Run();
        }
    }
}
