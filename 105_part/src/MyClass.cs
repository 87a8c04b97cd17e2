using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Multiplies inherited t by 3500 and returns a float; t = 2 gives 7000.
        return (float)(t * 3500f);
    }
}
