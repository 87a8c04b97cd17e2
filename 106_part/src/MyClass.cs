/*
 * Returns 1 + 3t plus 0.05 times base.s(t), as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // The double literal 0.05 makes this sum double, hence the cast.
        return (float)(1f + t * 3f + 0.05 * base.s(t));
    }
}
