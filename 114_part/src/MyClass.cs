/*
 * Overrides the parser calculation to return twice an inherited value, as float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    /// <summary>
    /// For example, t of 3 yields 6f.
    /// </summary>
    public override float Calculate() => (float)(t * 2f);
}
