/*
 * Shows a user or vehicle picture and, when modification is allowed, replaces it. The command asks
 * the caller-supplied dialog for a source, and GetPicture takes or picks a photo.
 * ChangeProfilePicture then either uploads the photo through UserManager first or applies it
 * locally, and swaps Image. Only when a new picture was applied does the command pass the new
 * ImageSource and the MediaFile to the callback. newImageFile carries the file from
 * ChangeProfilePicture to that callback.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Dallelin
{
    public class PictureViewModel : BaseViewModel
    {
        #region Properties

        public ImageSource Image { get; private set; }

        public bool AllowModify { get; private set; }

        public ICommand ChangePictureCommand { get; private set; }

        #endregion

        string userOrVehicleId;
        bool isVehicle;

        /// <summary>
        /// When false, nothing is uploaded here and the file reaches the caller only through the
        /// callback.
        /// </summary>
        bool uploadImmediately;

        Func<Task<PictureSourceDialogReturn>> imageSourceDialog;

        MediaFile newImageFile;

        #region Constructors

        public PictureViewModel(INavigation nav, string userOrVehicleId, bool isVehicle, string currentPicture, bool allowModify, bool uploadImmediately, Action<ImageSource, MediaFile> pictureChangedCallback,
                                Func<Task<PictureSourceDialogReturn>> imageSourceDialog)
        {
            this.isVehicle = isVehicle;
            this.imageSourceDialog = imageSourceDialog;
            this.userOrVehicleId = userOrVehicleId;

            navigation = nav;
            Image = GUIHelperTools.GetImageSource(currentPicture);
            AllowModify = allowModify;
            this.uploadImmediately = uploadImmediately;

            OnPropertyChanged(nameof(AllowModify));

            ChangePictureCommand = new Command(async () =>
            {
                // Uses the constructor argument captured by the lambda, which always matches
                // AllowModify because that property is set only in the constructor.
                if (allowModify)
                {
                    if (await ChangeProfilePicture())
                    {
                        pictureChangedCallback?.Invoke(Image, newImageFile);
                    }
                }
            }
                                                   );
        }

        /// <summary>
        /// Returns true only when a new picture was obtained and, if uploading immediately, the
        /// upload reported success. Cancelling, a failed upload or any exception yields false and
        /// keeps the old Image.
        /// </summary>
        async Task<bool> ChangeProfilePicture()
        {
            try
            {
                if (await CrossMedia.Current.Initialize())
                {
                    newImageFile = await GetPicture(await imageSourceDialog());

                    if (newImageFile != null)
                    {
                        if (uploadImmediately)
                        {
                            var imageStream = newImageFile.GetStream();

                            if (await UserManager.Instance.SendImage(userOrVehicleId, isVehicle, imageStream))
                            {
                                ReloadImage(newImageFile);

                                return true;
                            }
                        }
                        else
                        {
                            ReloadImage(newImageFile);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e) {
                Logger.LogException<DefaultLogFilter>(e);
            }
            return false;
        }

        public static async Task<MediaFile> GetPicture(PictureSourceDialogReturn method)
        {
            MediaFile file = null;
            // Both sources request compression quality 80 and scaling so the longer side is at
            // most 1000 pixels, and only the camera allows cropping. Any other dialog result
            // returns null.
            if (method == PictureSourceDialogReturn.Camera)
            {
                file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    CompressionQuality = 80,
                    PhotoSize = PhotoSize.MaxWidthHeight,
                    MaxWidthHeight = 1000,
                    RotateImage = true,
                    AllowCropping = true,
                });
            }
            else if (method == PictureSourceDialogReturn.Gallery)
            {
                file = await CrossMedia.Current.PickPhotoAsync(
                    new PickMediaOptions
                    {
                        CompressionQuality = 80,
                        PhotoSize = PhotoSize.MaxWidthHeight,
                        MaxWidthHeight = 1000,
                        RotateImage = true
                    }
                );
            }

            return file;
        }

        void ReloadImage(MediaFile file)
        {
            // The factory calls GetStream on every load instead of holding one stream, so each
            // load of the image reads the file afresh.
            Image = ImageSource.FromStream(() =>
            {
                return file.GetStream();
            }
                                          );
            OnPropertyChanged(nameof(Image));
        }

        #endregion
    }
}
