/*
 * Overrides BaseParser's Calculate so it always returns the fixed value 0.04.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 0.04f;
    }
}
