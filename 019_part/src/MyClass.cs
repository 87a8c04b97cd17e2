using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return ((float)((20f + (t * 200f))));
    }
}
