using Talnetec.Core;

// SIGNATURE SPÉCIALE: (float) return type, overriden method
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // The double literal 0.3 makes the product double, hence the float cast.
        return (float)(base.s(t * 4f) * 0.3);
    }
}
