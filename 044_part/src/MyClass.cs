/*
 * Overrides Calculate to return t times six times f(4), cast to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate() => (float)(t * 6f * f(4));
}
