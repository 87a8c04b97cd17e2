/// <summary>
/// Combines x and t through c and s, narrowing the double result to float.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
	public override float Calculate()
	{
		return (float)(c(x * 1034.234 + t) + s(x * 123f + t * 12.3) * c(x * 234f + t * 20f) * 0.1);
	}
}
