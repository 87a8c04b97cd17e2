/*
 * Supplies a Calculate result that falls linearly as the inherited t grows.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // t=0 gives 990, t=1 gives -1000.
        return 990-1990*t;
    }
}
