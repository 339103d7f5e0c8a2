/*
 * Chooses which animation frames a spawn uses; FirstFrame, at zero, is the default.
 */
namespace BrisaNex {
    public enum TextureAnimationSpawnType {
        RandomFrames = 2,
        SequentialFrames = 1,
        FirstFrame = 0
    }
}
