using System;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public class TerrainCompressionSimple
    {
        public byte[] CompressedTerrainBlock = new byte[131072];
        public int Length;
        int Counter;
        public void RunSimpleCompression(GameBlock[] terrainArray)
        {
            Length = 0;
            Counter = 0;
            for (int i = 0; i < terrainArray.Length; i++)
            {
                GameBlock current = terrainArray[i];

                int count = 1;

                //loop through forward elements
                for (int j = i + 1; j < terrainArray.Length; j++)
                {
                    GameBlock comparer = terrainArray[j];

                    if (comparer.blockType != current.blockType || comparer.Orientation != current.Orientation || comparer.Damage != current.Damage)
                        break;

                    count++;
                    if (count == 255)
                        break;
                }

                this.CompressedTerrainBlock[Counter] = (byte)(current.blockType >> 8);//first 8 bits of block type
                this.CompressedTerrainBlock[Counter + 1] = (byte)(current.blockType & 255);

                //damage and orientation is a byte
                this.CompressedTerrainBlock[Counter + 2] = current.DamageAndOrientation;

                this.CompressedTerrainBlock[Counter + 3] = (byte)count;
                Counter += 4;
                this.Length += 4;

                //skip ahead by counter
                i = i + count - 1;
            }
        }



        public void CopyCompressed(ref byte[] copyToArray, ref int length)
        {
            //bounds already checked in serialized verison;
            if (copyToArray.Length < Length)
            {
                Array.Resize(ref copyToArray, Length);
            }

            Array.Copy(this.CompressedTerrainBlock, copyToArray, Length);

            length = this.Length;
        }

        public static void RunSimpleDecompression(GameBlock[] terrainArray, byte[] compressedStream, int length)
        {
            int targetArrayIndex = 0;
            for (int i = 0; i < length; i += 4)
            {
                ushort type = (ushort)((compressedStream[i] << 8) + compressedStream[i + 1]);
                byte damageAndOrientation = compressedStream[i + 2];
                int count = compressedStream[i + 3];


                GameBlock toFill = new GameBlock();
                toFill.blockType = type;
                toFill.DamageAndOrientation = damageAndOrientation;

                for (int j = 0; j < count; j++)
                {
                    terrainArray[j + targetArrayIndex] = toFill;
                }

                targetArrayIndex += count;
            }
        }


        public static void RunSimpleDecompression(GameBlock[] terrainArray, byte[] compressedStream, int length, int compressedSourceIndex)
        {
            int targetArrayIndex = 0;
            for (int i = 0; i < length; i += 4)
            {
                ushort type = (ushort)((compressedStream[i + compressedSourceIndex] << 8) + compressedStream[i + 1 + compressedSourceIndex]);
                byte damageAndOrientation = compressedStream[i + 2 + compressedSourceIndex];
                int count = compressedStream[i + 3 + compressedSourceIndex];


                GameBlock toFill = new GameBlock();
                toFill.blockType = type;
                toFill.DamageAndOrientation = damageAndOrientation;

                for (int j = 0; j < count; j++)
                {
                    terrainArray[j + targetArrayIndex] = toFill;
                }

                targetArrayIndex += count;
            }
        }
    }
#endif
}
