/*
 * Plays one block of samples through a single OpenAL source and buffer. The context is created
 * first, since field initializers run in order. Play uploads the whole array, attaches it to the
 * source and starts playback. SampleOffset reads or moves the position in sample frames.
 */
using System;
using OpenTK.Audio;
using OpenTK.Audio.OpenAL;

namespace Talnetec.Core
{
	/// <summary>
	/// the sound output: one OpenAL source playing one buffer
	/// </summary>
	public class Output : IDisposable
	{
		AudioContext context = new AudioContext();
		int source = AL.GenSource();
		int buffer = AL.GenBuffer();

		public float Volume
		{
			set { AL.Source(source, ALSourcef.Gain, value); }
		}

		public int SampleOffset
		{
			get
			{
				int offset;
				AL.GetSource(source, ALGetSourcei.SampleOffset, out offset);
				return offset;
			}
			set { AL.Source(source, ALSourcei.SampleOffset, value); }
		}

		public bool Stopped
		{
			get { return AL.GetSourceState(source) == ALSourceState.Stopped; }
		}

		/// <summary>
		/// Plays interleaved float samples of one or two channels.
		/// </summary>
		public void Play(float[] samples, int channels, int rate)
		{
			// Any channel count but one is sent as stereo, and the size is given in bytes, four to
			// a sample.
			AL.BufferData(buffer, channels == 1 ? ALFormat.MonoFloat32Ext : ALFormat.StereoFloat32Ext, samples, samples.Length * sizeof(float), rate);
			AL.Source(source, ALSourcei.Buffer, buffer);
			AL.SourcePlay(source);
		}

		public void Stop()
		{
			AL.SourceStop(source);
		}

		public void Dispose()
		{
			AL.DeleteSource(source);
			AL.DeleteBuffer(buffer);
			context.Dispose();
		}
	}
}
