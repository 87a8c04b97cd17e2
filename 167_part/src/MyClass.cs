/*
 * Calculate returns the inherited value t multiplied by -0.5, as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // For example, t = 4 gives -2.0f.
        return (float)(t * -0.5);
    }
}
