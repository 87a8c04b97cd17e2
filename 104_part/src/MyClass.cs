/*
 * Returns 0.5 plus half of a nested expression over x, y and t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Computed in double, narrowed to float only at the end.
        return (float)(0.5 + 0.5 * s(x * 5 + t * 3 + s(y * 7 + c(x * 2 + t * 12))));
    }
}
