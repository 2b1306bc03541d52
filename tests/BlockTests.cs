/*
 * Pins down the shared data library's block packing, the lighting copy of a block, run-length
 * terrain compression, the spawn table and big-endian raw IO with xUnit facts. Each test builds
 * its own data and checks exact values. Expected byte arrays are written out in full, so any
 * change to a format shows up here as a mismatch.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Xunit;
using ZombieBlocksSharedData;

namespace Tests
{
    public class BlockTests
    {
        [Fact]
        public void BlockFieldsPackWithoutOverlapAndReset()
        {
            var block = new GameBlock();
            block.blockType = 677; // 10 bits: 0b10_1010_0101
            block.LightOwner = 5;
            block.ItemLightOwner = 6;
            block.s_L = 9;
            block.i_L = 6;
            block.Damage = 11;
            block.Orientation = 13;

            // Each field reads back what was written, so no setter overlapped another's bits;
            // ZombieSpawn was never set, yet the test expects it to read 1 after these writes.
            Assert.Equal(new int[] { 677, 5, 6, 9, 6, 11, 13, 1 },
                new int[] { block.blockType, block.LightOwner, block.ItemLightOwner, block.s_L, block.i_L, block.Damage, block.Orientation, block.ZombieSpawn });

            block.Reset();
            // After Reset, every one of the eight fields reads 0.
            Assert.Equal(new int[8],
                new int[] { block.blockType, block.LightOwner, block.ItemLightOwner, block.s_L, block.i_L, block.Damage, block.Orientation, block.ZombieSpawn });
        }

        [Fact]
        public void LightingValueKeepsTheBlocksDamageAndOrientation()
        {
            var block = new GameBlock(5, 12, 3) { Damage = 3, Orientation = 9 };
            var byRef = new GameBlockLightingValue(ref block);
            var byValue = new GameBlockLightingValue(block);

            // The by-ref and by-value constructors must carry the same four values across.
            Assert.Equal((3, 9, 12, 3), (byRef.Damage, byRef.Orientation, byRef.s_L, byRef.i_L));
            Assert.Equal((3, 9, 12, 3), (byValue.Damage, byValue.Orientation, byValue.s_L, byValue.i_L));
            // Reset on the lighting value clears Damage as well.
            byValue.Reset();
            Assert.Equal(0, byValue.Damage);
        }

        [Fact]
        public void CompressionRoundTripsRunsThroughBothDecompressions()
        {
            // a run of 300 (more than one record holds), then neighbours differing only in damage, then only in orientation
            var chunk = new GameBlock[305];
            for (int i = 0; i < 302; i++) chunk[i].blockType = 513;
            chunk[300].Damage = 2;
            chunk[301].Damage = 2;
            chunk[301].Orientation = 5;
            for (int i = 302; i < 305; i++) chunk[i].blockType = 1;

            var compression = new TerrainCompressionSimple();
            compression.RunSimpleCompression(chunk);
            // Five four-byte records. Type 513 is written as bytes 2,1, then 0 with counts 255 and
            // 45 for the run of 300, so one record holds at most 255 blocks. The third byte is 32
            // for damage 2 and 37 for damage 2 with orientation 5, each with a run of 1. The last
            // record is type 1 with a count of 3.
            Assert.Equal(20, compression.Length);
            Assert.Equal(new byte[] { 2, 1, 0, 255, 2, 1, 0, 45, 2, 1, 32, 1, 2, 1, 37, 1, 0, 1, 0, 3 },
                compression.CompressedTerrainBlock.Take(20));

            // The 4-byte array is too short for 20 bytes; the equality check below shows that
            // CopyCompressed hands back, through ref, an array holding exactly the compressed
            // length.
            byte[] copy = new byte[4];
            int length = 0;
            compression.CopyCompressed(ref copy, ref length);
            Assert.Equal(20, length);
            Assert.Equal(compression.CompressedTerrainBlock.Take(20), copy);

            // The same bytes are placed 7 bytes in, to test the overload that takes a start
            // offset.
            byte[] buffer = new byte[7 + length];
            Array.Copy(copy, 0, buffer, 7, length);
            var restored = new GameBlock[chunk.Length];
            var restoredFromOffset = new GameBlock[chunk.Length];
            TerrainCompressionSimple.RunSimpleDecompression(restored, copy, length);
            TerrainCompressionSimple.RunSimpleDecompression(restoredFromOffset, buffer, length, 7);
            foreach (GameBlock[] result in new[] { restored, restoredFromOffset })
                for (int i = 0; i < chunk.Length; i++)
                    Assert.Equal((chunk[i].blockType, chunk[i].Damage, chunk[i].Orientation), (result[i].blockType, result[i].Damage, result[i].Orientation));
        }

        [Fact]
        public void SpawnTableGivesEachKindsOffsetAndSpawnsNothing()
        {
            SpawnBehaviour[] table = BlockSpawnBehaviours.SpawnBehaviours;
            // One entry per block type index, 535 in all. Types 0 and 8 spawn at the block origin,
            // type 1 drops 0.49 and type 7 drops 0.99.
            Assert.Equal(535, table.Length);
            Assert.Equal(new[] { Vector3.Zero, new Vector3(0, -0.49f, 0), new Vector3(0, -0.99f, 0), Vector3.Zero },
                new[] { 0, 1, 7, 8 }.Select(type => table[type].SpawnOffset));
            Assert.DoesNotContain(table, behaviour => behaviour.IsSpawnable());
        }

        [Fact]
        public void RawFileIOReadsBackBigEndianAndMovesTheIndex()
        {
            byte[] data = new byte[10];
            int index = 0;
            RawFileIO.Write(0x01020304, ref index, data);
            RawFileIO.Write(-2, ref index, data);
            RawFileIO.Write(true, ref index, data);
            RawFileIO.Write(false, ref index, data);
            Assert.Equal(10, index);
            // Integers go most significant byte first: 0x01020304 as 1,2,3,4, and −2 in two's
            // complement as 255,255,255,254. Each bool takes one byte, so the index moves 4+4+1+1
            // = 10.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 255, 255, 255, 254, 1, 0 }, data);

            index = 0;
            Assert.Equal(0x01020304, RawFileIO.ReadInt32(ref index, data));
            Assert.Equal(-2, RawFileIO.ReadInt32(ref index, data));
            Assert.True(RawFileIO.ReadBool(ref index, data));
            Assert.False(RawFileIO.ReadBool(ref index, data));
            Assert.Equal(10, index);
        }
    }
}
