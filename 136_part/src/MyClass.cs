/*
 * Parser subclass whose Calculate returns a scaled value.
 */
using Talnetec.Core;

public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        // Net factor 0.1 × 0.1 × 10 = 0.1, computed in double, then narrowed to float.
        return (float)(0.1 * (0.1 * (10f * t)));
    }
    public MyClass() {
    }
}
