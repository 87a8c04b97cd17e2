/// <summary>
/// Overrides the base parser's Calculate to return ten times f(25, 20) as a float.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float)(f(25, 20) * 10f);
    }
}
