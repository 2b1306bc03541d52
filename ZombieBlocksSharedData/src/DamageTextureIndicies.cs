namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public struct DamageTextureIndicies
    {

        public int Damage1Texture;
        public int Damage2Texture;
        public int Damage3Texture;
        public int Damage4Texture;
        public int Damage5Texture;
    }
#endif
}
