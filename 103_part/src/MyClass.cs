/// <summary>
/// Overrides the inherited Calculate so that every call returns the constant 99.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return 99f;
    }
}
