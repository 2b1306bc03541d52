using System.Collections.Generic;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public struct ItemAnimation
    {
        public List<MatrixAnimationFrame> ChargeAnimation;
        public List<MatrixAnimationFrame> BlockAnimation;
        public List<MatrixAnimationFrame> BlockDownAnimation;
        public List<MatrixAnimationFrame> SwingAnimation;
    }
#endif
}
