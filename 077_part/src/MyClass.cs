/*
 * Returns t multiplied by s of one tenth of x, as a float.
 */
using Talnetec.Core;


public class MyClass: Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float)(t*s((x*0.1))*1f);
    }
}
