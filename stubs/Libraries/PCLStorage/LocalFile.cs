// Stands in for PCLStorage's IFile and FileAccess: a file on the local disk through System.IO.
using System.IO;
using System.Threading.Tasks;

namespace PCLStorage
{
	public enum FileAccess
	{
		Read,
		ReadAndWrite
	}

	public interface IFile
	{
		Task DeleteAsync();
		Task<Stream> OpenAsync(FileAccess fileAccess);
	}

	class LocalFile : IFile
	{
		readonly string path;

		public LocalFile(string path)
		{
			this.path = path;
		}

		public Task DeleteAsync()
		{
			if (!File.Exists(path))
			{
				throw new FileNotFoundException("File not found", path);
			}
			File.Delete(path);
			return Task.CompletedTask;
		}

		/// <summary>
		/// The caller disposes the stream.
		/// </summary>
		public Task<Stream> OpenAsync(FileAccess fileAccess)
		{
			Stream stream = fileAccess == FileAccess.Read
				? new FileStream(path, FileMode.Open, System.IO.FileAccess.Read, FileShare.Read)
				: new FileStream(path, FileMode.Open, System.IO.FileAccess.ReadWrite, FileShare.None);
			return Task.FromResult(stream);
		}
	}
}
