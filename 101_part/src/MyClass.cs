using Talnetec.Core;

/// <summary>
/// An example parser class
/// </summary>
public class MyClass : BaseParser
{
    /// <summary>
    /// Calculates a value that falls linearly from 400 to 0 as t goes from 0 to 1
    /// </summary>
    /// <returns>A float result from the calculation</returns>
    public override float Calculate()
    {
        // t of 0.25 gives 300; t outside 0 to 1 is not clamped.
        return 400f * (1f - t);
    }
}
