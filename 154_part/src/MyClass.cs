/// <summary>
/// Overrides Calculate to return s applied to t times four, as float.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        return (float)s(t * 4f);
    }
    public MyClass() {
    }
}
