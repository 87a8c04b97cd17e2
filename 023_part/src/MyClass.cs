/*
 * Overrides BaseParser's Calculate to return t scaled by 0.003.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Multiplies in double, then narrows to float; t = 1000 gives 3.
        return (float)(0.003 * t);
    }
}
