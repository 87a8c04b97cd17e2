using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate() {
        
        // The explicit cast turns t into the float that Calculate must return.
        return (float) t;
    }
}
