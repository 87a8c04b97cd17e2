/*
 * Routes texture work through Manager<Texture>: LoadTexture queues a TextureFile for the worker,
 * so Manager<Texture>.StartWorker must have run first, and the other two methods act on every
 * registered texture.
 */
using Talnetec.Core.Log;

namespace Talnetec.Core
{
	public static class TextureManager
	{
		public static void LoadTexture(string name, string path)
		{
			Manager<Texture>.Add(name, new TextureFile(path));
			Logger.GetLogger("textures").Write("loading " + path);
		}

		public static void ApplySettings()
		{
			foreach (Texture texture in Manager<Texture>.Items)
				texture.ApplySettings();
		}

		public static void DestructAllTextures()
		{
			foreach (Texture texture in Manager<Texture>.Items)
				texture.Destruct();
		}
	}
}
