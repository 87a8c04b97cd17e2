/*
 * Overrides Calculate with a linear formula in t, scaled by f(2).
 */
using Talnetec.Core;

public class MyClass : BaseParser {
    public override float Calculate() {
        // Example: t = 0.5 gives 100 + 100 = 200, then times f(2).
        return (float)((100f + t * 200f) * f(2));
    }
}
