/// <summary>
/// Overrides the inherited Calculate so it always returns the constant 0.1f.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return 0.1f;
    }    
}
