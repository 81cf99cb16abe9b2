/*
 * Result of a picture source choice: gallery, camera or cancel.
 */
namespace Dallelin
{
    public enum PictureSourceDialogReturn
    {
        Gallery, Camera, Cancel
    }
}
