/// <summary>
/// Overrides Calculate as 220 plus 200 times t: t=0 gives 220, t=1 gives 420.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
		return 220 + (t * 200);
    }
}
