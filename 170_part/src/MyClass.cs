/*
 * Overrides Calculate to return f(3, 20) minus half of t.
 */
using Talnetec.Core;
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // The double literal 0.5 makes this a double, hence the float cast.
        return (float)((1f * f(3, 20) - (0.5 * t)));
    }
}
