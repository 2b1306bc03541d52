using System;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public class RawFileIO
    {
        public static void Write(int value, ref int index, byte[] data)
        {
            data[index] = (byte)(value >> 24);
            data[index + 1] = (byte)(value >> 16);
            data[index + 2] = (byte)(value >> 8);
            data[index + 3] = (byte)(value);
            index = index + 4;
        }

        public static int ReadInt32(ref int index, byte[] data)
        {
            int result = data[index] << 24;
            result |= data[index + 1] << 16;
            result |= data[index + 2] << 8;
            result |= data[index + 3];
            index = index + 4;
            return result;
        }

        public static void Write(Boolean value, ref int index, byte[] data)
        {
            data[index] = (byte)(value ? 1 : 0);
            index = index + 1;
        }

        public static bool ReadBool(ref int index, byte[] data)
        {
            Boolean result = (data[index] == 1);
            index = index + 1;
            return result;
        }
    }
#endif
}
