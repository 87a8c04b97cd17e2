/*
 * Overrides the inherited Calculate so it always returns 2.5.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 2.5f;
    }
}
