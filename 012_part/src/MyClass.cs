/*
 * Derives from BaseParser and overrides Calculate to always return one fixed value.
 */
using global::Talnetec.Core;

public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        return 0.09f;
    }
    public MyClass() {
    }
}
