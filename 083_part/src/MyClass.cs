/// <summary>
/// Overrides Calculate to return a float built from s and t.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // For a value r returned by s, this gives 230 - 230r: r=0 gives 230 and r=1 gives 0.
        return (float)(230f + s(t * 2.4) * -230f);
    }
}
