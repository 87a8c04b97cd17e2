/// <summary>
/// Overrides Calculate to return 0.3 plus one tenth of f(13), narrowed to float.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float)(0.3 + f(13) / 10f);
    }
}
