// Stands in for PCLStorage's FileSystem and PortablePath (the portable file library, not served here):
// folders and paths of the local disk through System.IO.
using System.IO;
using System.Threading.Tasks;

namespace PCLStorage
{
	public interface IFileSystem
	{
		Task<IFolder> GetFolderFromPathAsync(string path);
	}

	public static class FileSystem
	{
		public static IFileSystem Current { get; } = new LocalFileSystem();
	}

	class LocalFileSystem : IFileSystem
	{
		/// <summary>
		/// Null when no folder is at that path, as in PCLStorage.
		/// </summary>
		public Task<IFolder> GetFolderFromPathAsync(string path)
		{
			IFolder folder = Directory.Exists(path) ? new LocalFolder(path) : null;
			return Task.FromResult(folder);
		}
	}

	public static class PortablePath
	{
		public static string Combine(params string[] paths)
		{
			return Path.Combine(paths);
		}
	}
}
