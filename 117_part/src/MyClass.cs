using Talnetec.Core;

public class MyClass : BaseParser
{
    /// <summary>
    /// Example: t = 2 gives -5.7 + 7.0 = 1.3, then narrowed to float.
    /// </summary>
    public override float Calculate()
    {
        // Directly use double in the calculation, then cast the result to float
        return (float)(-5.7 + t * 3.5);
    }
}
