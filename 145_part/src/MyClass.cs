/// <summary>
/// Overrides Calculate so the result falls linearly from 4000 as the inherited t rises.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // For example, t of 0.25 gives 3000, and t of 1 gives zero.
        return 4000f * (1f - t);
    }

    public MyClass()
    {
    }
}
