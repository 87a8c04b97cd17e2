/*
 * Calculate returns 0.4 times t, scaled in double and narrowed to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    /// <summary>
    /// For example, t = 5 gives 2.0f.
    /// </summary>
    public override float Calculate() => (float)(0.4 * t);
}
