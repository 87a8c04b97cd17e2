/*
 * Overrides BaseParser's Calculate with a wrapped, scaled and offset value.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // A remainder r in [0,1) gives 0.7 - 1.4r, within (-0.7, 0.7].
        return (float)(-((t + x * 103.123 + c(x * 1.323)) % 1.0) * 1.4 + 0.7);
    }

    public MyClass()
    {
    }
}
