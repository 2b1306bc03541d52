using System;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public struct GameBlockLightingValue
    {
        public ushort blockType;

        public byte s_L;
        public byte i_L;
        public byte s_pppPPN;
        public byte s_pnnPNP;
        public byte s_nppNPN;
        public byte s_nnpNNN;
        public byte i_pppPPN;
        public byte i_pnnPNP;
        public byte i_nppNPN;
        public byte i_nnpNNN;
        public byte chopped;//indicator of "water" filtered or not filtered;
        public byte Damage;
        public byte Orientation;// easier than frequent conversion while searching through GameBlock arrays

        public GameBlockLightingValue(ref GameBlock gB)
        {
            this.s_L = gB.s_L;
            this.i_L = gB.i_L;
            this.blockType = gB.blockType;
            this.Damage = gB.Damage;
            this.Orientation = gB.Orientation;
            this.s_pppPPN = 0;
            this.s_pnnPNP = 0;
            this.s_nppNPN = 0;
            this.s_nnpNNN = 0;
            this.i_pppPPN = 0;
            this.i_pnnPNP = 0;
            this.i_nppNPN = 0;
            this.i_nnpNNN = 0;
            this.chopped = 0;
        }

        public GameBlockLightingValue(GameBlock gB)
        {
            this.s_L = gB.s_L;
            this.i_L = gB.i_L;
            this.blockType = gB.blockType;
            this.Damage = gB.Damage;
            this.Orientation = gB.Orientation;
            this.s_pppPPN = 0;
            this.s_pnnPNP = 0;
            this.s_nppNPN = 0;
            this.s_nnpNNN = 0;
            this.i_pppPPN = 0;
            this.i_pnnPNP = 0;
            this.i_nppNPN = 0;
            this.i_nnpNNN = 0;
            this.chopped = 0;
        }






        //this allows us to reduce GC by allowing us to reset block props without new allocations
        public void Reset()
        {
            this.blockType = 0;
            this.s_L = 0;
            this.i_L = 0;
            this.s_pppPPN = 0;
            this.s_pnnPNP = 0;
            this.s_nppNPN = 0;
            this.s_nnpNNN = 0;
            this.i_pppPPN = 0;
            this.i_pnnPNP = 0;
            this.i_nppNPN = 0;
            this.i_nnpNNN = 0;
            this.chopped = 0;
            this.Damage = 0;
        }
    }
#endif
}
