/*
 * Overrides the base calculation so it always returns a fixed 6.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // No input or state affects this result.
        return 6f;
    }
}
