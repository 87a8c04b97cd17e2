/// <summary>
/// Overrides Calculate to return a value derived from the inherited t.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // Subtracting t times -2 adds 2t, giving 3t; t=2 returns 6.
        return (float)(t - t * -2f);
    }
}
