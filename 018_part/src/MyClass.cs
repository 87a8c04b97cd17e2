/*
 * Calculate returns a float combining t linearly with s.
 */
using Talnetec.Core;


public class MyClass : BaseParser 
{

    public override float Calculate() 
    {
        // Result equals 0.3 + 0.4*t + s(6.28*t), cast to float.
        return (float)((((.3) + ((t) * ((.4)))) + (s((t) * ((6.28))))));
    }
}
