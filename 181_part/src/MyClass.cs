/*
 * Overrides Calculate to return a linear function of t, offset by 120.
 */
using Talnetec.Core;

public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // For example, t = 0.5 gives 120 + 60 = 180.
        return (float)(120f + t * 120f);
    }
    public MyClass()
    {
    }
}
