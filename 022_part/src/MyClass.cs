/*
 * Derives from BaseParser and overrides Calculate to always return the constant -100.
 */
using Talnetec.Core;



public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return -100f;
    }
}
