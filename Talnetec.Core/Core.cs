using OpenTK.Input;

namespace Talnetec.Core
{
	/// <summary>
	/// the engine's shared parts: the music and the effects that follow it
	/// </summary>
	public static class Core
	{
		public static Music Music;
		public static EffectManager EffectManager;
		public static KeyboardDevice KeyboardDevice;

		public static void Init()
		{
			Music = new Music();
			EffectManager = new EffectManager();
		}
	}
}
