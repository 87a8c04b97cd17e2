/*
 * Overrides the base calculation with a fixed arithmetic formula.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Evaluated in double, then narrowed to float on return.
        return (float)(1 * f(3, 20) - 0.5 - 0.7 * t);
    }
}
