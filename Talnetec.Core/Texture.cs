/*
 * Wraps an OpenGL texture name in Id, which subclasses set. ApplySettings binds first because
 * TexParameter acts on the bound texture, then sets linear filtering and edge clamping. Destruct
 * frees the name.
 */
using OpenTK.Graphics.OpenGL;

namespace Talnetec.Core
{
	public abstract class Texture : Resource
	{
		public int Id;

		public void Bind()
		{
			GL.BindTexture(TextureTarget.Texture2D, Id);
		}

		public void ApplySettings()
		{
			Bind();
			GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
			GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
			GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)TextureWrapMode.ClampToEdge);
			GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)TextureWrapMode.ClampToEdge);
		}

		public void Destruct()
		{
			GL.DeleteTexture(Id);
		}
	}
}
