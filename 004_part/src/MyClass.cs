/*
 * Overrides Calculate to return 2·x·t − 450·t².
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // The two negations on t cancel, so t=1, x=1 gives -448.
        return (-t * -t * -450f + x * t + x * t);
    }
}
