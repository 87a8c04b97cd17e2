/*
 * Overrides the base calculation to return the inherited t multiplied by -0.4.
 */
using Talnetec.Core; 
    public class MyClass : Talnetec.Core.BaseParser
    {
        public override float Calculate()
        {
            // For example, t = 5 gives -2, so the sign is always flipped.
            return (float)(t * -0.40000);
        }


    }
