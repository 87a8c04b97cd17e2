using Talnetec.Core;

public class MyClass : BaseParser
{

    public override float Calculate() // Implement the Calculate method
    {
        // Fixed result that reads no parser state; 0.2f is only approximately 0.2.
        return 0.2f;
    }
}
