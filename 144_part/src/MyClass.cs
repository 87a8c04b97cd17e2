/*
 * Returns a value that falls linearly from 100 as t grows.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate() {
        // For example, t = 0.2 gives 100 - 110 = -10.
        return (100f - t * 550f);
    }
}
