/// <summary>
/// Overrides BaseParser's Calculate to return triple the value t.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // For example, t = 2.5 gives 7.5.
        return (t * 3.0f);
    }

    public MyClass()
    {
    }
}
