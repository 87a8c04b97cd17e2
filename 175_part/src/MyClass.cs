/*
 * Overrides the BaseParser Calculate method to return one minus a product.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 1f - t*f(13, 20);
    }

}
