// Stand-in for Java.IO.File: a path on the real file system.
using System.IO;

namespace Java.IO {

	public class File : Java.Lang.Object {
		readonly string path;

		public File (string pathname)
		{
			path = pathname;
		}

		public string Path => path;

		public string AbsolutePath => System.IO.Path.GetFullPath (path);

		public bool Mkdirs ()
		{
			if (Directory.Exists (path))
				return false;
			Directory.CreateDirectory (path);
			return true;
		}
	}
}
