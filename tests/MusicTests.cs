/*
 * Tests Music on the example demo's audio. Each test gets a fresh Core and music that starts
 * playing in the constructor. The nested Band parser returns f(x, y), so x picks the band and y
 * the number of frames averaged.
 */
using System;
using System.Linq;
using System.Threading;
using Talnetec.Core;
using Xunit;

namespace Talnetec.Tests
{
	/// <summary>
	/// the example demo's music: 2.5 s of a 1000 Hz tone, then 2.5 s of 4500 Hz
	/// </summary>
	public class MusicTests
	{
		class Band : BaseParser
		{
			public override float Calculate()
			{
				return f(x, y);
			}
		}

		Music music;

		public MusicTests()
		{
			Kak.DemoDir = Demo.MainDir + "demo";
			Core.Core.Init();
			music = Core.Core.Music;
			music.LoadAndPlay("demo.ogg");
		}

		[Fact]
		public void ClockFollowsPlaybackAndSeeksStayWithinTheMusic()
		{
			Thread.Sleep(500);
			Assert.InRange(music.Pos.TotalSeconds, 0.4, 0.7);
			music.Seek(TimeSpan.FromSeconds(-2));
			Assert.InRange(music.Pos.TotalSeconds, 0, 0.1);
			music.Pos = TimeSpan.FromSeconds(4.7);
			Assert.InRange(music.Pos.TotalSeconds, 4.7, 4.8);
			Assert.False(music.FinishedPlaying);
			Thread.Sleep(600);
			Assert.True(music.FinishedPlaying);
			music.Seek(TimeSpan.FromSeconds(60));
			Assert.Equal(5, music.Pos.TotalSeconds, 3);
		}

		[Fact]
		public void SpectrumPeaksInTheToneBand()
		{
			Band band = new Band();
			Func<int, float, float> level = (index, frames) =>
			{
				band.x = index;
				band.y = frames;
				return band.Calculate();
			};
			music.Pos = TimeSpan.FromSeconds(1);
			music.UpdateSamples();
			// With 512-sample windows at 44100 samples per second, each bin spans about 86 Hz and
			// each band spans eight bins. So 1000 Hz lands near bin 11, in band 1, and 4500 Hz
			// near bin 52, in band 6.
			Assert.Equal(1, Enumerable.Range(0, 32).OrderBy(index => level(index, 1)).Last());
			float low = level(6, 1);
			music.Pos = TimeSpan.FromSeconds(4);
			music.UpdateSamples();
			Assert.Equal(6, Enumerable.Range(0, 32).OrderBy(index => level(index, 0)).Last());
			// Frames of 0 clamp to 1, and 50 clamps to the two spectra taken so far, so it equals
			// the two-frame average.
			Assert.Equal((low + level(6, 1)) / 2, level(6, 2), 5);
			Assert.Equal(level(6, 2), level(6, 50), 5);
		}
	}
}
