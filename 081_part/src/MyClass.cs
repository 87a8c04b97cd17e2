/*
 * Overrides the calculation to return one minus the inherited t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Subtraction runs in t's own type before narrowing to float.
        return (float)(1 - t);
    }
}
