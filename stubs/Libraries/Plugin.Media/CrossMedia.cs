// Stands in for Xam.Plugin.Media's CrossMedia (not served here). This host has no camera and no photo
// gallery, so taking or picking a photo ends as a cancelled dialog does: with null.
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
	public static class CrossMedia
	{
		public static IMedia Current { get; } = new NoDeviceMedia();
	}

	class NoDeviceMedia : IMedia
	{
		public Task<bool> Initialize()
		{
			return Task.FromResult(true);
		}

		public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
		{
			return Task.FromResult<MediaFile>(null);
		}

		public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
		{
			return Task.FromResult<MediaFile>(null);
		}
	}
}
