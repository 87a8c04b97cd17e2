/*
 * Overrides Calculate to return 530 times an inherited value, as float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
	public override float Calculate()
	{
		return (float) (t * 530f);
	}

	public MyClass()
	{
	}
}
