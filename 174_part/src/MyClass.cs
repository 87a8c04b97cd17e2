/// <summary>
/// Overrides Calculate so that it always yields the constant 9.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // No input or parser state affects this result.
        return 9;
    }
}
