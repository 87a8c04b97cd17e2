/*
 * Loads parser dlls and draws textured quads.
 */
using System.IO;
using System.Reflection;
using OpenTK.Graphics.OpenGL;

namespace Talnetec.Core
{
	public static class Util
	{
		public static Assembly LoadAssembly(string file)
		{
			using (Stream stream = Kak.Open(file))
			using (MemoryStream memory = new MemoryStream())
			{
				stream.CopyTo(memory);
				// Loading from bytes lets a dll come from a .kak entry as well as from disk.
				return Assembly.Load(memory.ToArray());
			}
		}

		/// <summary>
		/// Draws the texture upright over the unit square.
		/// </summary>
		public static void DrawQuad(Texture texture)
		{
			GL.Enable(EnableCap.Texture2D);
			texture.Bind();
			GL.Begin(PrimitiveType.Quads);
			// Texture row v=1 goes to the bottom edge, which turns the top-first rows of a decoded
			// image upright.
			GL.TexCoord2(0, 1);
			GL.Vertex2(0, 0);
			GL.TexCoord2(1, 1);
			GL.Vertex2(1, 0);
			GL.TexCoord2(1, 0);
			GL.Vertex2(1, 1);
			GL.TexCoord2(0, 0);
			GL.Vertex2(0, 1);
			GL.End();
		}
	}
}
