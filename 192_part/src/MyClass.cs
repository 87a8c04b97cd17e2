/// <summary>
/// Supplies a Calculate override returning four times the value of f.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        // y is divided by 22 before f, and the product is cast to float.
        return (float)(f(y / 22.0f, 30.0f) * 4.0f);
    }
}
