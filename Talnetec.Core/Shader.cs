using OpenTK.Graphics.OpenGL;

namespace Talnetec.Core
{
	public class Shader
	{
		/// <summary>
		/// Returns drawing to the fixed function pipeline.
		/// </summary>
		public static void UnBind()
		{
			GL.UseProgram(0);
		}
	}
}
