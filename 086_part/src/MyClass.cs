/*
 * Supplies a Calculate override that returns a straight-line function of t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // The expression is computed in double and then narrowed to float, so t = 0.5 gives 1.2.
        return (float)(2 - 1.6 * t);
    }
}
