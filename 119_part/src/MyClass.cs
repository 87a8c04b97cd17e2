/*
 * Overrides the base parser's Calculate to return f(16) as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)f(16);
    }
}
