/*
 * Returns two inherited values multiplied together, then scaled by 190.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    
    public override float Calculate()
    {
        // For example, y = 2 and t = 0.5 give 190.
        return (float)(y * t * 190f);
    }
}
