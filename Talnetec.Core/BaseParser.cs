using System;

namespace Talnetec.Core
{
	/// <summary>
	/// a parser script: Calculate animates one value of an effect from t (0..1 through the effect),
	/// the script's x, y and z, and the music's spectrum
	/// </summary>
	public abstract class BaseParser
	{
		public float t;
		public float x;
		public float y;
		public float z;
		public float pi = (float)Math.PI;

		public abstract float Calculate();

		public float s(double angle)
		{
			return (float)Math.Sin(angle);
		}

		public float sin(double angle)
		{
			return s(angle);
		}

		public float c(double angle)
		{
			return (float)Math.Cos(angle);
		}

		public float cos(double angle)
		{
			return c(angle);
		}

		public float min(float a, float b)
		{
			return Math.Min(a, b);
		}

		public float f(float band)
		{
			return f(band, 1);
		}

		public float f(float band, float frames)
		{
			return Core.Music.Level((int)band, (int)frames);
		}
	}
}
