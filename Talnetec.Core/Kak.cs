using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

namespace Talnetec.Core
{
	/// <summary>
	/// the demo's files: from DemoDir on disk, or from a .kak file (a zip of a demo folder)
	/// </summary>
	public static class Kak
	{
		public static string DemoDir = ".";
		public static bool LoadOnlyFromKak;
		static ZipArchive archive;

		public static void OpenKakFile(string path)
		{
			archive = new ZipArchive(File.OpenRead(path));
		}

		/// <summary>
		/// Opens a file of the demo for reading; every loader reads through here.
		/// </summary>
		public static Stream Open(string file)
		{
			if (!LoadOnlyFromKak)
				return File.OpenRead(Path.Combine(DemoDir, file));
			lock (archive)
			{
				ZipArchiveEntry entry = archive.GetEntry(file.Replace('\\', '/'));
				if (entry == null)
					throw new FileNotFoundException("not in the kak file : " + file, file);
				MemoryStream memory = new MemoryStream();
				using (Stream stream = entry.Open())
				{
					stream.CopyTo(memory);
				}
				memory.Position = 0;
				return memory;
			}
		}

		public static string[] GetFiles(string dir, string pattern)
		{
			if (!LoadOnlyFromKak)
				return Directory.GetFiles(Path.Combine(DemoDir, dir), pattern);
			Regex name = new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$");
			return archive.Entries
				.Where(entry => Path.GetDirectoryName(entry.FullName) == dir && name.IsMatch(entry.Name))
				.Select(entry => entry.FullName)
				.ToArray();
		}
	}
}
