/// <summary>
/// Overrides Calculate to fall linearly from 0.7 at t=0 to 0 at t=1.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float)(0.7 - t * 0.7);
    }

    public MyClass()
    {
    }
}
