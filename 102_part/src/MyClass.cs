/*
 * Overrides Calculate to return the inherited values y and t multiplied by nine, as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)(y * t * 9f);
    }
}
