using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Maps t linearly: t=0 gives -200, and t=1 gives 800.
        return 
            -200 + t * 1000;
    }
}
