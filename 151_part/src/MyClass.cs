/*
 * Overrides Calculate to return a linear ramp in the inherited t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    #region GraphCompiler
    /// <summary>
    /// Computed in double, then cast to float; t=0 gives -0.1 and t=1 gives 0.
    /// </summary>
    public override float Calculate() => (float)(-0.1 * (1 - t));
    #endregion
}
