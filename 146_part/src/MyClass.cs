/// <summary>
/// Supplies a Calculate result of -580 times half of t.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // For t = 2, this returns -580 * 1 = -580.
        return -580f * (t / 2f);
    }
}
