/// <summary>
/// Overrides Calculate to return a quadratic result as float.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // Negations cancel, giving -200·t² + 2·x·t.
        return (float)(-t * -t * -200f + x * t + x * t);
    }
}
