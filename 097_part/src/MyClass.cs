public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        var result = f(25, 20);
        // The cast narrows the product to float when f returns a double.
        return (float)(result * 10f);
    }
}
