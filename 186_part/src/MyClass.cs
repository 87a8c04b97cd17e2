/*
 * Overrides the inherited Calculate so it returns f(6) multiplied by three.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 3 * f(6);
    }
}
