/*
 * Checks that Configuration.Load sets only the fields a file names, parses each kind of field, and
 * rejects an unknown name.
 */
using System.Drawing;
using System.IO;
using Talnetec.Core;
using Xunit;

namespace Talnetec.Tests
{
	public class ConfigurationTests
	{
		[Fact]
		public void LoadSetsOnlyWhatTheFileNames()
		{
			// Load reads through Kak, so pointing DemoDir at a fresh temporary folder makes the
			// file written next the one that gets loaded.
			Kak.DemoDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			File.WriteAllText(Kak.DemoDir + "/configuration.xml", "<configuration><MotionBlurFrames>2.5</MotionBlurFrames><Indicator>0.1, 0.2, 0.3, 0.4</Indicator>"
				+ "<TexturesLoadPath>images/*.png;more/*.jpg</TexturesLoadPath><IndicatorColor>Orange</IndicatorColor><viewPort>0, 0, 640, 360</viewPort></configuration>");
			// Set beforehand and absent from the file, so it must survive Load; the shared
			// instance keeps the test's values for the rest of the run.
			Configuration.get().FullScreen = true;
			Configuration.Load("configuration.xml");
			Assert.True(Configuration.get().FullScreen);
			Assert.Equal(2.5f, Configuration.get().MotionBlurFrames);
			Assert.Equal(new RectangleF(0.1f, 0.2f, 0.3f, 0.4f), Configuration.get().Indicator);
			Assert.Equal(new[] { "images/*.png", "more/*.jpg" }, Configuration.get().TexturesLoadPath);
			Assert.Equal(Color.Orange, Configuration.get().IndicatorColor);
			Assert.Equal(new Rectangle(0, 0, 640, 360), Configuration.get().viewPort);
			File.WriteAllText(Kak.DemoDir + "/configuration.xml", "<configuration><Fullscreen>true</Fullscreen></configuration>");
			// Field names match case exactly, so Fullscreen counts as unknown.
			Assert.Equal("unknown configuration value : Fullscreen", Assert.Throws<Error>(() => Configuration.Load("configuration.xml")).Message);
		}
	}
}
