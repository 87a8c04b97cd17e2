/// <summary>
/// BaseParser subclass whose Calculate adds 0.2 to f(1) in double, then narrows to float.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
    {
        public override float Calculate()
        {
            return (float)(0.2 + f(1));
        }

        public MyClass()
        {
        }
    }
