/*
 * Vehicle photo sizes in ascending order from extrasmall to big.
 */
namespace Dallelin
{
    public enum VehiclePhotoSize
    {
        extrasmall, small, medium, big
    }
}
