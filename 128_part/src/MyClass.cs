/*
 * Overrides BaseParser's Calculate so it always returns the constant 600.
 */
using Talnetec.Core;

public class MyClass: BaseParser {
	public override float Calculate()
	{
		return 600.0f;
	}
}
