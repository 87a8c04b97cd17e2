/*
 * Overrides BaseParser's Calculate so it always returns the fixed value 2.6f.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate() => 2.6f;
}
