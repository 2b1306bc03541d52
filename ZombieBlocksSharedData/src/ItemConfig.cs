using Microsoft.Xna.Framework;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public struct ItemConfig
    {
        public Vector3 Position;
        public Vector3 Rotation;
        public Vector3 RotateOffset;
        public float Scale;

        public Vector3 ThirdPersonPosition;
        public Vector3 ThirdPersonRotation;
        public float ThirdPersonScale;
    }
#endif
}
