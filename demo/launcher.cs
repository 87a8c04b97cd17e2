using System.Drawing;
using Talnetec.Core;

/// <summary>
/// the example demo's launcher: colours the loading bar
/// </summary>
public class Launcher : IConfigurationProvider
{
	public void SetConfiguration()
	{
		Configuration.get().IndicatorColor = Color.Orange;
	}
}
