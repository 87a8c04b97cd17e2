/// <summary>
/// Overrides Calculate from the base parser so it always returns the constant -150.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return -150f;
    }
}
