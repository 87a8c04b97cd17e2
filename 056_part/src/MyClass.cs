/*
 * Overrides Calculate with a linear formula over the inherited t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // For example, t = 1 gives 1500 + 1400 = 2900.
        return (float)(1500 + t * 1400);
    }
}
