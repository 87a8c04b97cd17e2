/*
 * Overrides the base parser's calculation to return sixty percent of t.
 */
using Talnetec.Core;

public class MyClass : BaseParser {
    public override float Calculate() {
        // Multiplies in double and then narrows to float, so t = 10 returns 6.0f.
        return (float)(t*0.6);
    }
}
