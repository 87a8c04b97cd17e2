namespace Talnetec.Core
{
	/// <summary>
	/// implemented by the launcher dll, which sets the configuration before the window opens
	/// </summary>
	public interface IConfigurationProvider
	{
		void SetConfiguration();
	}
}
