using Talnetec.Core;

/// <summary>
/// My parser in charge of calculating my super special value
/// </summary>
public class MyClass : BaseParser
{

    /// <summary>
    /// Calculate the value that I want
    /// </summary>
    public override float Calculate()
    {
        // Fixed result: every call returns this regardless of engine state.
        return 0.21f;
    }

}
