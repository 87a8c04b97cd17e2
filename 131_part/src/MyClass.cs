/*
 * Maps t to a value falling linearly from 25 as t grows.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // t=1 gives 0; t=2 gives -25, since nothing clamps.
        return (float)(25 - (t * 25));
    }
}
