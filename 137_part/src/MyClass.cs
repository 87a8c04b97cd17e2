/*
 * Overrides Calculate with a quadratic expression in t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Equals 350·t² + 3·y·t; t=1, y=2 gives 356.
        return (float)(-t * -t * 350f + y * t + y * t + y * t);
    }

}
