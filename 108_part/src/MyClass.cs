/*
 * Overrides Calculate from the inherited parser base with a scaled result.
 */
using Talnetec.Core;

public class MyClass : global::Talnetec.Core.BaseParser
{
    public MyClass() { }

    public override float Calculate()
    {
        // The result of s is multiplied by 10, then cast to float.
        return (float)(base.s(y * pi * 2.0d) * 10.0f);
    }
}
