/// <summary>
/// Subclass of BaseParser whose Calculate override returns t multiplied by 2160.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float)(t * 2160f);
    }
    public MyClass() { }
}
