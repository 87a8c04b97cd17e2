/*
 * Computes 0.03 times f(12) in double precision, returned as float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)(0.03 * f(12));
    }
}
