/*
 * Calculate returns the inherited f called with 17, cast to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)(base.f(17));
    }
}
