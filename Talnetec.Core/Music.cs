using System;
using System.Collections.Generic;
using System.Linq;
using NVorbis;
using Talnetec.Core.Log;

namespace Talnetec.Core
{
	/// <summary>
	/// the demo's music: its playback clock and the spectrum of what plays now
	/// </summary>
	public class Music
	{
		const int WindowSize = 512;
		const int Bands = 32;
		const int History = 64;
		static double[] cosines = Enumerable.Range(0, WindowSize).Select(n => Math.Cos(2 * Math.PI * n / WindowSize)).ToArray();
		static double[] sines = Enumerable.Range(0, WindowSize).Select(n => Math.Sin(2 * Math.PI * n / WindowSize)).ToArray();

		public Output Output = new Output();
		float[] samples = new float[0];
		int channels = 1;
		int rate = 44100;
		List<float[]> spectra = new List<float[]>();

		TimeSpan Length
		{
			get { return TimeSpan.FromSeconds((double)samples.Length / channels / rate); }
		}

		public TimeSpan Pos
		{
			get { return FinishedPlaying ? Length : TimeSpan.FromSeconds((double)Output.SampleOffset / rate); }
			set { Seek(value); }
		}

		public bool FinishedPlaying
		{
			get { return Output.Stopped; }
		}

		/// <summary>
		/// Decodes the Ogg Vorbis file whole, then plays it from the start.
		/// </summary>
		public void LoadAndPlay(string file)
		{
			Logger logger = Logger.GetLogger("music");
			using (VorbisReader reader = new VorbisReader(Kak.Open(file), true))
			{
				channels = reader.Channels;
				rate = reader.SampleRate;
				List<float> decoded = new List<float>();
				float[] second = new float[channels * rate];
				int count;
				while ((count = reader.ReadSamples(second, 0, second.Length)) > 0)
				{
					decoded.AddRange(second.Take(count));
					logger.Write("decoded " + decoded.Count / channels / rate + " s of " + file);
				}
				samples = decoded.ToArray();
			}
			Output.Play(samples, channels, rate);
		}

		/// <summary>
		/// Moves playback to pos, kept within the music; at the end playback stops.
		/// </summary>
		public void Seek(TimeSpan pos)
		{
			if (pos >= Length)
				Output.Stop();
			else
				Output.SampleOffset = (int)(Math.Max(0, pos.TotalSeconds) * rate);
		}

		public void Stop()
		{
			Output.Stop();
		}

		/// <summary>
		/// Takes the magnitude spectrum of the samples at Pos, in bands from low to high frequency.
		/// </summary>
		public void UpdateSamples()
		{
			int start = (int)(Pos.TotalSeconds * rate);
			double[] window = new double[WindowSize];
			for (int n = 0; n < WindowSize && (start + n + 1) * channels <= samples.Length; n++)
			{
				for (int channel = 0; channel < channels; channel++)
					window[n] += samples[(start + n) * channels + channel] / channels;
			}
			float[] bands = new float[Bands];
			for (int k = 0; k < WindowSize / 2; k++)
			{
				double re = 0;
				double im = 0;
				for (int n = 0; n < WindowSize; n++)
				{
					re += window[n] * cosines[k * n % WindowSize];
					im -= window[n] * sines[k * n % WindowSize];
				}
				bands[k * Bands / (WindowSize / 2)] += (float)(Math.Sqrt(re * re + im * im) * 2 / WindowSize);
			}
			spectra.Insert(0, bands);
			if (spectra.Count > History)
				spectra.RemoveAt(History);
		}

		/// <summary>
		/// The band's level, averaged over the last frames updates (0 or 1: the latest).
		/// </summary>
		public float Level(int band, int frames)
		{
			if (spectra.Count == 0)
				return 0;
			frames = Math.Max(1, Math.Min(frames, spectra.Count));
			return spectra.Take(frames).Average(spectrum => spectrum[band]);
		}
	}
}
