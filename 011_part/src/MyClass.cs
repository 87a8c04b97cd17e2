/*
 * Overrides Calculate to return y times x times base.s(t*9*pi) times 30, cast to float.
 */
using Talnetec.Core;
public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        return (float)(y * x * base.s(t * 9f * pi) * 30f);
    }
    public MyClass() {
    }
}
