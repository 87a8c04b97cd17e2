/*
 * Returns 0.3 plus five times t, as a float.
 */
using Talnetec.Core;

    public class MyClass : BaseParser
{
    public override float Calculate()
    {
            // For t = 2 this gives 0.3 + 10 = 10.3.
            return (float)(0.3 + 5.000000f * t);
    }
}
