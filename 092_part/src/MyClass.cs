/*
 * Overrides Calculate to return t multiplied by -90; t=2 gives -180.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return -90f * t;
    }
}
