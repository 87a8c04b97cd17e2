/*
 * Overrides Calculate with a fixed formula over the inherited s and t.
 */
using Talnetec.Core;

public class MyClass : BaseParser {
    public override float Calculate() {
        // Simplifies to 10 - 2*s(t*8); if s returns 1, the result is 8.
        return (float)(14f - (2f + s(t * 8f)) * 2f);
    }
}
