using System;
using System.Collections.Generic;
using OpenTK.Graphics.OpenGL;

namespace Talnetec.Core
{
	/// <summary>
	/// a texture drawn over the viewport from Start to End (seconds of music), with the values
	/// alpha, rotation (degrees about the centre) and scale
	/// </summary>
	public class Effect
	{
		public string Texture;
		public float Start;
		public float End;
		public Dictionary<string, Func<float, float>> Values = new Dictionary<string, Func<float, float>>();

		public float Value(string name, float t, float absent)
		{
			Func<float, float> value;
			return Values.TryGetValue(name, out value) ? value(t) : absent;
		}

		public void Draw(float t)
		{
			float aspect = Configuration.get().AspectRatio;
			float scale = Value("scale", t, 1);
			GL.Enable(EnableCap.Blend);
			GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
			GL.Color4(1f, 1f, 1f, Value("alpha", t, 1));
			GL.LoadIdentity();
			GL.Ortho(0, 1, 0, 1, -1, 1);
			GL.Translate(0.5, 0.5, 0);
			GL.Scale(1 / aspect, 1, 1);
			GL.Rotate(Value("rotation", t, 0), 0, 0, 1);
			GL.Scale(aspect * scale, scale, 1);
			GL.Translate(-0.5, -0.5, 0);
			Util.DrawQuad(Manager<Texture>.Get(Texture));
		}
	}
}
