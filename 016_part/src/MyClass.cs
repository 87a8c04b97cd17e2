/// <summary>
/// Overrides Calculate to return sin applied to t times 3.14.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
    {
        
        public override float Calculate()
        {
            // The double result is narrowed to float, dropping precision.
            return (float)sin(t*3.14 );
        }
    }
