using System;
using Microsoft.Xna.Framework;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public struct MatrixAnimationFrame
    {
        public Vector3 translation;
        public Vector3 yawPitchRoll;
        public Single durationSeconds;
        public Matrix animationMatrix;

    }
#endif
}
