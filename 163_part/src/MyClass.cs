/*
 * Overrides the base Calculate so every call returns the same fixed value.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
	public override float Calculate()
	{
		// No field or input affects this result.
		return -450;
	}
}
