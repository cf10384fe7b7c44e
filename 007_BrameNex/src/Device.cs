/*
 * Names the target of an operation: surface system, MPU, or both.
 */
namespace BrameNex
{
    public enum Device
    {
        SurfaceSystem = 0,
        MPU = 1,
        Both = 2
    }
}
