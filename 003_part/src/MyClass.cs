using Talnetec.Core;

/// <summary>
/// An example class that overwrites the Calculate() method.
/// </summary>
public class MyClass : BaseParser
{
	/// <summary>
	/// Supplies this parser's own calculation step in place of the base one.
	/// </summary>
	public override float Calculate()
	{
		// Cast narrows f's result to float, which may lose precision.
		return (float)this.f(6);
	}
}
