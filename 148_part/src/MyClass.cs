/*
 * Overrides the base calculation to return inherited t times 180.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // For example, t of 0.5 yields 90.
        return (float) (t*180f);
    }
}
