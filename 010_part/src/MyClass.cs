/*
 * Overrides Calculate to double t, pass it to c, and return the result as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)this.c(this.t * 2f);
    }
}
