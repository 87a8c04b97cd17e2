/// <summary>
/// Overrides Calculate to return base.f called with 13, cast to float.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float)base.f(13);
    }
}
