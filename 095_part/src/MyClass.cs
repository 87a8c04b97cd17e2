/*
 * Overrides Calculate to return one minus the inherited value t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // For example, t = 0.25 yields 0.75.
        return (float)(1f - t);
    }
}
