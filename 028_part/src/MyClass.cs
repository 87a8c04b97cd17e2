/*
 * Overrides Calculate to return 150 times the inherited f(14) result.
 */
using Talnetec.Core;

public class MyClass : Talnetec.Core.BaseParser
{
    public MyClass() { }
    public override float Calculate()
    {
        return (float)(150f * base.f(14));
    }
}
