/// <summary>
/// Computes a float from the fractional part of a weighted sum.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        // Nonnegative sums land in [-1.5, 1.5); negative ones fall lower.
        return (float)((t + x * 203.123 + c(x * 2.323)) % 1d * 3d - 1.5);
    }
    public MyClass() {
    }
}
