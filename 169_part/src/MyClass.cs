/*
 * Overrides Calculate to return 0.5 plus half of nested s calls.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Each inner s result is added into the next outer argument.
        return (float)(0.5 + 0.5 * s(y * 5f + t * 2f + s(x * 8f + y * 7f + s(y * 3f + t * 12f))));

    }
}
