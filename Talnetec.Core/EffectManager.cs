using System;
using System.Collections.Generic;
using OpenTK.Graphics.OpenGL;

namespace Talnetec.Core
{
	public class EffectManager
	{
		public List<Effect> Effects = new List<Effect>();

		/// <summary>
		/// Clears the frame and draws each effect whose span holds pos.
		/// </summary>
		public void Draw(TimeSpan pos)
		{
			GL.Clear(ClearBufferMask.ColorBufferBit);
			float seconds = (float)pos.TotalSeconds;
			foreach (Effect effect in Effects)
			{
				if (seconds >= effect.Start && seconds < effect.End)
					effect.Draw((seconds - effect.Start) / (effect.End - effect.Start));
			}
		}
	}
}
