/*
 * Overrides Calculate to return f(5) scaled by 400.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // The multiplication happens in f's return type before the float cast.
        return (float)(this.f(5) * 400);
    }
}
