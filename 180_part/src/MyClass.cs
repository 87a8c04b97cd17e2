/*
 * Overrides BaseParser's Calculate to return the result of c(t), cast to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)c(t);
    }
}
