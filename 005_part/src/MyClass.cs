/// <summary>
/// Overrides Calculate to return 0.01 plus z times 53 times t, cast to float.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float)(0.01 + z * 53f * t);
    }
}
