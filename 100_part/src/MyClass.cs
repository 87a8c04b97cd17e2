using Talnetec.Core;

public class MyClass : BaseParser {

	public override float Calculate()
			{
			// Doubles what s returns for y*pi*2*t, then casts to float.
			return ((float)(s(y * pi * 2  * t) * 2));
			}
}
