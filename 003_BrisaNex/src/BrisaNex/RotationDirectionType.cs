/*
 * Chooses a rotation direction; Clockwise is zero, so it is the default.
 */
namespace BrisaNex {
    public enum RotationDirectionType {
        CounterClockwise = 1,
        Clockwise = 0,
        Random = 2
    }
}
