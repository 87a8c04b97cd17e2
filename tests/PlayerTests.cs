/*
 * Runs the built player on the example demo and checks its exit code, console output and captured
 * frames. One fixture run, captured from frame 0, serves several tests; the others start runs of
 * their own. Some runs are driven through X tools: Title polls for a window named with the music's
 * seconds, and Press sends a key and then waits.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Xunit;

namespace Talnetec.Tests
{
	public class PlayerTests : IClassFixture<PlayerTests.CapturedRun>
	{
		/// <summary>
		/// the example demo captured from frame 0, as in the README
		/// </summary>
		public class CapturedRun
		{
			/// <summary>
			/// The class fixture is built once for the class, so this copy and its capture folder
			/// are shared by every test here.
			/// </summary>
			public string Dir = Demo.Copy();
			public (int code, string output) Result;

			public CapturedRun()
			{
				Result = Demo.Shell(Demo.Player($"-d '{Dir}' --captureCounter 0"));
			}
		}

		CapturedRun run;

		public PlayerTests(CapturedRun run)
		{
			this.run = run;
		}

		[Fact]
		public void PlaysTheDemoToItsEndWithTheEffect()
		{
			Assert.Equal(0, run.Result.code);
			// Music logs the decoded seconds using integer division, so the last line for a 5 s
			// file reads 5.
			Assert.Contains("music: decoded 5 s of demo.ogg", run.Result.output);
			// At 30 output frames to a second of music, 5 s gives up to 150 captures.
			Assert.InRange(Directory.GetFiles(run.Dir + "/capture").Length, 140, 150);
			Assert.True(Demo.IsLogo(Demo.Pixel(run.Dir + "/capture/capture_00100.png", 0.5f, 0.5f)));
		}

		[Fact]
		public void LetterboxesTheViewToItsAspectRatio()
		{
			// 1280x1024 at 16:9: 720 rows in the middle, 152 black rows above and below
			string frame = run.Dir + "/capture/capture_00030.png";
			// The point at 145/1023 sits in the black band of rows 0 to 151. The points at 158 and
			// 865 fall inside picture rows 152 to 871, and 878 lies below the picture. Masking
			// with 0xffffff drops alpha, so 0 means black.
			Assert.Equal(0, Demo.Pixel(frame, 0.5f, 145 / 1023f).ToArgb() & 0xffffff);
			Assert.True(Demo.IsLogo(Demo.Pixel(frame, 0.5f, 158 / 1023f)));
			Assert.True(Demo.IsLogo(Demo.Pixel(frame, 0.5f, 865 / 1023f)));
			Assert.Equal(0, Demo.Pixel(frame, 0.5f, 878 / 1023f).ToArgb() & 0xffffff);
		}

		[Fact]
		public void CapturesFromTheGivenFrameWithMotionBlur()
		{
			string dir = Demo.Copy();
			string configuration = dir + "/configuration.xml";
			File.WriteAllText(configuration, File.ReadAllText(configuration).Replace("<MotionBlurFrames>0<", "<MotionBlurFrames>2<"));
			Assert.Equal(0, Demo.Shell(Demo.Player($"-d '{dir}' --captureCounter 10")).code);
			string[] frames = Directory.GetFiles(dir + "/capture").Select(Path.GetFileName).OrderBy(name => name).ToArray();
			// two sub-frames to each output frame, and still 30 output frames to a second of music
			Assert.Equal("capture_00010.png", frames.First());
			// Numbering runs without gaps, so the last name is the start counter 10 plus the
			// count, minus one.
			Assert.Equal($"capture_{9 + frames.Length:00000}.png", frames.Last());
			Assert.InRange(frames.Length, 130, 140);
			// the first image holds one sub-frame and is still as bright as the next, which holds two
			int first = Demo.Pixel(dir + "/capture/" + frames[0], 0.5f, 0.5f).R;
			Assert.InRange(first, Demo.Pixel(dir + "/capture/" + frames[1], 0.5f, 0.5f).R - 10, 255);
		}

		[Fact]
		public void PlaysFromAKakArchive()
		{
			string kak = Path.GetTempFileName();
			File.Delete(kak);
			ZipFile.CreateFromDirectory(Demo.Copy(), kak);
			string elsewhere = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			// The run starts in an empty folder, and its captures are expected to appear there.
			Assert.Equal(0, Demo.Shell($"cd '{elsewhere}' && " + Demo.Player($"--kak '{kak}' --captureCounter 0")).code);
			Assert.True(Demo.IsLogo(Demo.Pixel(elsewhere + "/capture/capture_00100.png", 0.5f, 0.5f)));
		}

		static string Title()
		{
			for (int i = 0; i < 100; i++)
			{
				string title = Demo.Shell("xdotool search --name Seconds getwindowname").output;
				if (title.StartsWith("Seconds:"))
					return title;
				Thread.Sleep(100);
			}
			throw new TimeoutException("the player's window has not shown the music's seconds");
		}

		static double Seconds()
		{
			return double.Parse(Title().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1], CultureInfo.InvariantCulture);
		}

		static void Press(string key)
		{
			// %1 addresses the first window the search finds, and the pause gives the player time
			// to act on the key.
			Demo.Shell("xdotool search --name Seconds key --window %1 " + key);
			Thread.Sleep(300);
		}

		[Fact]
		public void KeysSeekAndEnd()
		{
			using (Process player = Demo.Start(Demo.Player($"-d '{Demo.MainDir}demo'")))
			{
				double before = Seconds();
				Stopwatch clock = Stopwatch.StartNew();
				Press("Right");
				// Subtracting the real time that has passed leaves only the jump, which should be
				// about one second.
				Assert.InRange(Seconds() - before - clock.Elapsed.TotalSeconds, 0.8, 1.2);
				Press("Up");
				Assert.InRange(Seconds(), 0, 0.5);
				Press("Escape");
				Assert.True(player.WaitForExit(3000));
				Assert.Equal(0, player.ExitCode);
			}
		}

		[Fact]
		public void FullscreenFromTheCommandLineAndAltEnterToggles()
		{
			// The test reads the fullscreen flag from _NET_WM_STATE through xprop, with a window
			// manager running. exec makes the started process the manager itself, so Kill ends it.
			using (Process manager = Demo.Start("exec matchbox-window-manager -use_titlebar no"))
			using (Process player = Demo.Start(Demo.Player($"-d '{Demo.MainDir}demo' -f true")))
			{
				Title();
				string state = "xprop -id $(xdotool search --name Seconds) _NET_WM_STATE";
				Assert.Contains("_NET_WM_STATE_FULLSCREEN", Demo.Shell(state).output);
				Press("alt+Return");
				Assert.DoesNotContain("_NET_WM_STATE_FULLSCREEN", Demo.Shell(state).output);
				Press("Escape");
				Assert.True(player.WaitForExit(3000));
				manager.Kill();
			}
		}

		static string Fails(string command)
		{
			(int code, string output) = Demo.Shell(command);
			// Only a nonzero exit counts as failure, and the merged output is returned for the
			// message checks.
			Assert.NotEqual(0, code);
			return output;
		}

		[Fact]
		public void ErrorsEndTheProgramWithTheirMessage()
		{
			Assert.Contains("Error: unknown command line option :--bogus", Fails(Demo.Player("--bogus")));
			string dir = Demo.Copy();
			File.Delete(dir + "/launcher.dll");
			Assert.Contains("Error: dll not found : launcher.dll", Fails(Demo.Player($"-d '{dir}'")));
			File.Copy(dir + "/parsers/001_part.dll", dir + "/launcher.dll");
			Assert.Contains("Error: dll from launcher does not contain a launcher thingy launcher.dll", Fails(Demo.Player($"-d '{dir}'")));
			dir = Demo.Copy();
			// The version override makes the driver report OpenGL 1.5, and this copy is then
			// reused for the broken image.
			Assert.Contains("Error: OpenGL version too low: 1", Fails("MESA_GL_VERSION_OVERRIDE=1.5 " + Demo.Player($"-d '{dir}'")));
			File.WriteAllText(dir + "/images/logo.png", "not an image");
			Assert.Contains("Talnetec.Core.Error", Fails(Demo.Player($"-d '{dir}'")));
		}
	}
}
