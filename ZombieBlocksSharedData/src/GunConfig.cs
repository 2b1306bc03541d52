#if WINDOWS_PHONE
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input;
#endif

using Microsoft.Xna.Framework;


namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public struct GunConfig
    {


        public Vector3 Position;
        public Vector3 Rotation;
        public Vector3 RotateOffset;

        public float Scale;

        public float CycleRadians;

        public float RecoilKick;

        public Vector3 ParticleOffset;

        public float ScreenShakeY;

        public int CycleUpMs;
        public int CycleDownMs;
        public int CycleIdleMs;

        public Vector3 ThirdPersonPosition;
        public Vector3 ThirdPersonRotation;
        public float ThirdPersonScale;
        public Vector3 ThirdPersonMuzzleOffset;


        public int CycleTotalTime { get { return this.CycleUpMs + this.CycleDownMs + this.CycleIdleMs; } }
        public int CycleRecoilTime { get { return this.CycleUpMs + this.CycleDownMs; } }
    }
#endif
}
