using System;

#if WINDOWS_PHONE
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input;
#endif

#if WINDOWS || PCTEST
using System.Runtime.InteropServices;
#endif

#if XBOX360
using System.Runtime.InteropServices;
namespace ZombieBlocksXbox
#else
namespace ZombieBlocksSharedData
#endif
{
#if WINDOWS || PCTEST
        [StructLayout(LayoutKind.Sequential)]
#endif
    public struct GameBlock
    {
        public byte blockBaseType;
        public byte sLAndiL;
        public byte LightOwnerAndItemLightOwnerAndBlockAdditional;
        public byte DamageAndOrientation;

        //this allows us to reduce GC by allowing us to reset block props without new allocations
        public void Reset()
        {
            blockType = 0;
            s_L = 0;
            i_L = 0;
            LightOwnerAndItemLightOwnerAndBlockAdditional = 0;
            DamageAndOrientation = 0;
        }


        public GameBlock(ushort bT, byte sL, byte iL)
        {
            blockBaseType = 0;
            sLAndiL = (byte)((sL << 4) + iL);
            LightOwnerAndItemLightOwnerAndBlockAdditional = 0;
            DamageAndOrientation = 0;
            blockType = bT;
        }

        //first 32 bits

        #region "nibble 1"

        public ushort blockType
        {
            get { return (ushort)(blockBaseType + ((LightOwnerAndItemLightOwnerAndBlockAdditional & 3) << 8)); }
            set { blockBaseType = (byte)(value & 255); LightOwnerAndItemLightOwnerAndBlockAdditional = (byte)((LightOwnerAndItemLightOwnerAndBlockAdditional & 252) | (value >> 8)); }
        }
        public byte LightOwner
        {
            get { return (byte)(LightOwnerAndItemLightOwnerAndBlockAdditional >> 5); }
            set { LightOwnerAndItemLightOwnerAndBlockAdditional = (byte)((LightOwnerAndItemLightOwnerAndBlockAdditional & 31) | (value << 5)); }
        }
        #endregion

        #region "nibble 2"
        //block light level
        public byte i_L
        {
            get { return (byte)(sLAndiL & 15); } //00001111
            set { sLAndiL = (byte)((sLAndiL & 240) /*first nibble untouched */ | value); }
        }

        //sky light level
        public byte s_L
        {
            get { return (byte)(sLAndiL >> 4); }
            set { sLAndiL = (byte)((sLAndiL & 15)/*2nd nibble untouched*/ | (value << 4)); }
        }

        public byte ItemLightOwner
        {//sets owning flag
            get { return (byte)((LightOwnerAndItemLightOwnerAndBlockAdditional & 28) >> 2); }
            set { LightOwnerAndItemLightOwnerAndBlockAdditional = (byte)((LightOwnerAndItemLightOwnerAndBlockAdditional & 227) | (value << 2)); }
        }
        #endregion

        #region "nibble 3"

        public byte Damage
        {
            get { return (byte)(DamageAndOrientation >> 4); }
            set { DamageAndOrientation = (byte)((DamageAndOrientation & 15) | (value << 4)); }
        }
  
        #endregion

        #region "nibble 4"

        /// <summary>
        /// orientation in high and low; LL orientation (left is 11, right is 00), HL (180 deg is 11, 270.... 01) HR (0 deg (up)p 00, 90deg 10)
        /// 11 11 missing first and last bits!!
        /// </summary>
        public byte Orientation
        {
            get { return (byte)(DamageAndOrientation & 15); }
            set { DamageAndOrientation = (byte)((DamageAndOrientation & 240) | value); }
        }

        /// <summary>
        /// missing high and low tip  (11 11) missing two bits
        /// </summary>
        public byte ZombieSpawn
        {
            get { return (byte)(DamageAndOrientation & 3); }//second nibble, used for zombiespawn
            set { DamageAndOrientation = (byte)((DamageAndOrientation & 252) | value); }
        }

        #endregion
    }
}
