/// <summary>
/// Overrides Calculate with a value built from the inherited s method.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // With t at 1, this returns s(7) times 7, as a float.
        return ((float)(base.s((this.t * 7f)) * 7f));
    }
}
