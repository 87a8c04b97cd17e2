/*
 * Overrides the base parser's Calculate so it always returns the fixed value 400.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 400;
    }
}
