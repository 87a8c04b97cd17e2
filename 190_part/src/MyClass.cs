/*
 * Overrides Calculate to multiply t by 20, pass it to s, and return the result as a float.
 */
using System.Runtime.Versioning;
using Talnetec.Core;
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float) s(t * 20f);
    }
}
