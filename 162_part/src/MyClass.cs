/*
 * Overrides Calculate to return f(14) multiplied by 0.3, then cast to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)(f(14) * 0.3);
    }
}
