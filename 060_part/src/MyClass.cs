/*
 * Overrides the base parser's Calculate to return a fixed 500.
 */
using Talnetec.Core;

public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return 500;
    }

    /// <summary>
    /// Body is empty; only the base class's parameterless constructor runs.
    /// </summary>
    public MyClass()
    {
    }
}
