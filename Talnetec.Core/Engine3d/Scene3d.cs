namespace Talnetec.Core.Engine3d
{
	/// <summary>
	/// a 3d scene, loaded by its own Manager worker
	/// </summary>
	public abstract class Scene3d : Resource
	{
	}
}
