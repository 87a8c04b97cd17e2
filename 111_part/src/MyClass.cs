using Talnetec.Core;

public class MyClass : BaseParser
{
    // Return value of calculation
    public override float Calculate()
    {
        // Rises fifty per unit of t, so t = 2 gives 100.
        return (float)(50 * t);
    }
}
