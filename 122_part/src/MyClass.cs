/*
 * Overrides Calculate to return a small negative value that shrinks linearly with t.
 */
using Talnetec.Core;


public class MyClass : BaseParser
{

    public override float Calculate()
    {
        // Computed in double, then cast to float; for example, t=0 gives -0.05 and t=1 gives 0.
        return ((float)((-1 * (0.05 * (1f - t)))));
    }

}
