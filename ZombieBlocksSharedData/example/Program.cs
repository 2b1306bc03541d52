using System;
using ZombieBlocksSharedData;

namespace Example
{
    /// <summary>
    /// Uses the shared data library as the game does: a block's texture definition, a compressed
    /// chunk of blocks and a block type's spawn offset.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            var block = new BlockTextureDefinitionCompressed(3, 1, 0, 0, 5, 2, 5, 2, 5, 2, 5, 2, ReverseSides.Left);
            Console.WriteLine("Top source rect: " + block.TopSourceRect);
            Console.WriteLine("Bottom source rect: " + block.BottomSourceRect);
            Console.WriteLine("Side source rect: " + block.SideSourceRect);
            Console.WriteLine("Left face mirrored: " + (block.Left.TopLeft == block.Right.TopRight));

            // a 16x16x16 chunk: stone below, air above
            GameBlock[] chunk = new GameBlock[4096];
            for (int i = 0; i < chunk.Length; i++)
                chunk[i] = new GameBlock((ushort)(i < 1500 ? 1 : 0), 0, 0);
            var compression = new TerrainCompressionSimple();
            compression.RunSimpleCompression(chunk);
            GameBlock[] restored = new GameBlock[chunk.Length];
            TerrainCompressionSimple.RunSimpleDecompression(restored, compression.CompressedTerrainBlock, compression.Length);
            bool restoredSame = true;
            for (int i = 0; i < chunk.Length; i++)
                restoredSame &= restored[i].blockType == chunk[i].blockType;
            Console.WriteLine("Chunk of " + chunk.Length + " blocks compressed to " + compression.Length + " bytes; restored unchanged: " + restoredSame);

            Console.WriteLine("Spawn offset of block type 7: " + BlockSpawnBehaviours.SpawnBehaviours[7].SpawnOffset);
        }
    }
}
