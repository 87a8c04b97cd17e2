/// <summary>
/// MyClass that resets the value to input * 0.7
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    /// <summary>
    /// Calculation
    /// </summary>
    /// <returns>
    /// The new value
    /// </returns>
    public override float Calculate()
    {
        // The product is computed in double because .7 is a double literal, then narrowed to
        // float; e.g. 10 gives 7.
        return (float)(t * .7);
    }
}
