/// <summary>
/// Calculate returns 1 minus 360 times t, a linear map.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
 
{

public override float Calculate()
{
	// Example: t = 0.5 gives -180 + 1 = -179.
	return ((t * -360) + 1);
}
	public MyClass()
	{
	}
}
