using Talnetec.Core;

public class MyClass : BaseParser
{
    /// <summary>
    /// Returns the script's y unchanged, so the value stays constant through the effect.
    /// </summary>
    public override float Calculate()
    {
        return y;
    }
    
    public MyClass()
    {
    }
}
