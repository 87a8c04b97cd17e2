/// <summary>
/// Supplies a Calculate override built on the base parser's s and f methods.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // The arithmetic runs in double because 3.14 is a double literal, then narrows to float.
        return (float)base.s(t * 3.14 * base.f(4));
    }
}
