/*
 * Overrides BaseParser's Calculate so it always returns the constant 80.
 */
using Talnetec.Core;

public class MyClass : BaseParser 
{
    public override float Calculate()
    {
        return 80;
    }
}
