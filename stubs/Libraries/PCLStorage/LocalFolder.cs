// Stands in for PCLStorage's IFolder and CreationCollisionOption: a folder on the local disk through System.IO.
using System.IO;
using System.Threading.Tasks;

namespace PCLStorage
{
	public enum CreationCollisionOption
	{
		ReplaceExisting,
		OpenIfExists
	}

	public interface IFolder
	{
		Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option);
		Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option);
		Task DeleteAsync();
		Task<IFile> GetFileAsync(string name);
	}

	class LocalFolder : IFolder
	{
		readonly string path;

		public LocalFolder(string path)
		{
			this.path = path;
		}

		/// <summary>
		/// ReplaceExisting empties a file that is already there; OpenIfExists keeps it.
		/// </summary>
		public Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option)
		{
			string filePath = Path.Combine(path, desiredName);
			if (option == CreationCollisionOption.ReplaceExisting || !File.Exists(filePath))
			{
				File.Create(filePath).Dispose();
			}
			return Task.FromResult<IFile>(new LocalFile(filePath));
		}

		/// <summary>
		/// The name may hold several levels; missing ones are made. ReplaceExisting starts from an empty folder.
		/// </summary>
		public Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option)
		{
			string folderPath = Path.Combine(path, desiredName);
			if (option == CreationCollisionOption.ReplaceExisting && Directory.Exists(folderPath))
			{
				Directory.Delete(folderPath, true);
			}
			Directory.CreateDirectory(folderPath);
			return Task.FromResult<IFolder>(new LocalFolder(folderPath));
		}

		/// <summary>
		/// Deletes the folder with everything in it.
		/// </summary>
		public Task DeleteAsync()
		{
			Directory.Delete(path, true);
			return Task.CompletedTask;
		}

		/// <summary>
		/// Throws FileNotFoundException when there is no such file.
		/// </summary>
		public Task<IFile> GetFileAsync(string name)
		{
			string filePath = Path.Combine(path, name);
			if (!File.Exists(filePath))
			{
				throw new FileNotFoundException("File not found", filePath);
			}
			return Task.FromResult<IFile>(new LocalFile(filePath));
		}
	}
}
