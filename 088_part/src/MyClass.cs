/*
 * Subclasses BaseParser so that Calculate combines the inherited t and x through base.s.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    #region Constructors
    public MyClass()
    {

    }
    #endregion

    public override float Calculate()
    {
        // The double literals make this compute in double before the cast to float.
        return (float)((0.4 - 0.3 * base.s(t * 100f + x * 10f)) * x * 0.2);
    }
}
