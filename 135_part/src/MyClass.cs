/// <summary>
/// Overrides the base class's Calculate so it always returns the fixed value 0.005.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return 0.005f;
    }
}
