/*
 * Subclasses BaseParser, overriding Calculate with one float-returning expression.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Example: y = 44 passes 2 and 30 to f.
        return (float)(-y * f(y / 22f, 30f));
    }
}
