/*
 * Overrides the base Calculate, passing t scaled by 300 and 40 to min.
 */
using global::Talnetec.Core;

public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        return (float)min((t * 300f),40f);
    }
    public MyClass() {
    }
}
