/*
 * Overrides Calculate to return t multiplied by six, as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // For example, t = 2.5 yields 15.
        return (float)(t * 6f);
    }
}
