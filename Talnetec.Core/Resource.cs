namespace Talnetec.Core
{
	/// <summary>
	/// something that a Manager loads: PreFork and PostJoin on the main thread, Load on its worker
	/// </summary>
	public abstract class Resource
	{
		public abstract void PreFork();
		public abstract void Load();
		public abstract void PostJoin();
	}
}
