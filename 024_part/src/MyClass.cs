using Talnetec.Core;

/// <summary>
/// This class represents on custom interpreted by the Talnetec engine. It
/// derives from the base class and implements it's custom logic.
/// </summary>
public class MyClass : BaseParser
{
	/// <summary>
	/// Engine-invoked override; the result depends only on the inherited t.
	/// </summary>
	public override float Calculate ()
	{
		// Example: t = 1.25 gives 1.75; t above 3 goes negative.
		return (3 - t);
	}
}
