/*
 * Loads an image in the three Resource steps. PreFork makes the GL texture name. Load decodes the
 * file into a byte array with no GL calls, so it can run on a worker thread. PostJoin uploads the
 * bytes to the texture and drops the array.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

namespace Talnetec.Core
{
	/// <summary>
	/// a texture from an image file of the demo
	/// </summary>
	public class TextureFile : Texture
	{
		public string Filename;
		int width;
		int height;
		byte[] pixels;

		public TextureFile()
		{
		}

		public TextureFile(string filename)
		{
			Filename = filename;
		}

		public override void PreFork()
		{
			Id = GL.GenTexture();
		}

		public override void Load()
		{
			using (Stream stream = Kak.Open(Filename))
			using (Bitmap bitmap = new Bitmap(stream))
			{
				width = bitmap.Width;
				height = bitmap.Height;
				BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				pixels = new byte[width * height * 4];
				Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
				bitmap.UnlockBits(data);
			}
		}

		public override void PostJoin()
		{
			Bind();
			// Format32bppArgb lies in memory as blue, green, red, alpha bytes, hence Bgra here.
			GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, width, height, 0, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, pixels);
			ApplySettings();
			pixels = null;
		}
	}
}
