using Talnetec.Core;

/// <summary>
/// Example parser
/// </summary>
public class MyClass : BaseParser
{
    /// <summary>
    /// this function is meant to be overridden and actually calculate the needed value
    /// </summary>
    public override float Calculate()
    {
        // t=0 gives -160, t=1 gives 200, t=0.5 gives 20; unclamped.
        return -160f * (1f - t) + 200f * t;
    }
}
