/*
 * Overrides Calculate with a linear map of the inherited t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // For example, t of 0 gives 1 and t of 1 gives 9.
        return (float)(1f + t * 8f);
    }
}
