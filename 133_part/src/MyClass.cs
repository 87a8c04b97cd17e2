/*
 * Overrides Calculate with a fixed formula over x and t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Inner s result offsets the outer argument, then output is negated and halved.
        return (float)(-1 * (s(x * 100 + s(t * 4.3 + x * 50.4)) * 0.5));
    }
}
