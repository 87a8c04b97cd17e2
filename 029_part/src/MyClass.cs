using Talnetec.Core;

public class MyClass : BaseParser
{
    /// <summary>
    /// Some function
    /// </summary>
    public override float Calculate()
    {
        // t = 0 gives 2, t = 0.5 gives 1, t = 1 gives 0.
        return 2f - t * 2f;
    }
}
