/*
 * Helpers for running the built player through bash and reading the frames it captures. Parallel
 * tests are turned off for the whole assembly because the tests share statics such as Kak.DemoDir
 * and Core. MainDir comes from assembly metadata and is used directly as a path prefix.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talnetec.Tests
{
	/// <summary>
	/// runs the built player as a user does, on copies of the built example demo
	/// </summary>
	static class Demo
	{
		public static readonly string MainDir = typeof(Demo).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(attribute => attribute.Key == "MainDir").Value;

		public static string Copy()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Shell($"cp -r '{MainDir}demo' '{dir}'");
			return dir;
		}

		public static string Player(string arguments)
		{
			// The null OpenAL Soft driver lets the player run without a sound device, and timeout
			// ends a run that hangs.
			return $"ALSOFT_DRIVERS=null timeout 120 mono '{MainDir}TalnetecMain.exe' {arguments}";
		}

		public static Process Start(string command)
		{
			// Quotes are escaped for the bash -c wrapper, and 2>&1 merges error messages into the
			// output that is read back.
			ProcessStartInfo info = new ProcessStartInfo("bash", "-c \"" + command.Replace("\"", "\\\"") + " 2>&1\"");
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			return Process.Start(info);
		}

		public static (int code, string output) Shell(string command)
		{
			using (Process process = Start(command))
			{
				// Reading all output before waiting keeps the child from blocking on a full pipe.
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return (process.ExitCode, output);
			}
		}

		public static Color Pixel(string file, float x, float y)
		{
			using (Bitmap bitmap = new Bitmap(file))
			{
				return bitmap.GetPixel((int)(x * (bitmap.Width - 1)), (int)(y * (bitmap.Height - 1)));
			}
		}

		public static bool IsLogo(Color colour)
		{
			return colour.R > 60 && colour.G > colour.R / 3 && colour.G < colour.R && colour.B < 10;
		}
	}
}
