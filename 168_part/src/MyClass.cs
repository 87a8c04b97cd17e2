/*
 * Overrides Calculate to return the inherited t, negated and scaled by ten.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // For example, t of 0.5 yields -5.
        return (float)(-t * 10f);
    }

}
