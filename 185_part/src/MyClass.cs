/*
 * Overrides the inherited Calculate to return t times 360, plus one, as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
    {
        public override float Calculate()
        {
            // Example: t = 0.5 gives 0.5 * 360 + 1 = 181.
            return (float)(t * 360.0f + 1.0f);
        }
    }
