// Stands in for Xam.Plugin.Media's abstractions (not served here): the media interface, the picked file
// and the options the shared code sets.
using System.IO;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
	public interface IMedia
	{
		Task<bool> Initialize();
		Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
		Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
	}

	/// <summary>
	/// A photo stored at a path; every GetStream opens it anew.
	/// </summary>
	public class MediaFile
	{
		readonly string path;

		public MediaFile(string path)
		{
			this.path = path;
		}

		public Stream GetStream()
		{
			return File.OpenRead(path);
		}
	}

	public enum PhotoSize
	{
		MaxWidthHeight
	}

	public class PickMediaOptions
	{
		public PhotoSize PhotoSize { get; set; }
		public int CompressionQuality { get; set; }
		public int MaxWidthHeight { get; set; }
		public bool RotateImage { get; set; }
	}

	public class StoreCameraMediaOptions : PickMediaOptions
	{
		public bool AllowCropping { get; set; }
	}
}
