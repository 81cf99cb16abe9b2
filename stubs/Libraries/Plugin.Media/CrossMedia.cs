// Stands in for Xam.Plugin.Media's CrossMedia (not served here). The phone's camera and photo gallery are a setting:
// DALLELIN_PHOTO names the image file that taking or picking a photo hands back; when it is unset or the file is
// missing, the photo ends as a cancelled dialog does: with null.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
	public static class CrossMedia
	{
		public static IMedia Current { get; } = new SettingMedia();
	}

	class SettingMedia : IMedia
	{
		public Task<bool> Initialize()
		{
			return Task.FromResult(true);
		}

		public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
		{
			return Task.FromResult(Photo());
		}

		public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
		{
			return Task.FromResult(Photo());
		}

		static MediaFile Photo()
		{
			var path = Environment.GetEnvironmentVariable("DALLELIN_PHOTO");
			return !string.IsNullOrEmpty(path) && File.Exists(path) ? new MediaFile(path) : null;
		}
	}
}
