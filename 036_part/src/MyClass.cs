/// <summary>
/// Overrides Calculate to turn t, x and base.c into a repeating value.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        // Because % 1d keeps the fraction, non-negative sums give results in [-0.7, 0.7).
        return (float)((t + x * 103.123 + base.c(x * 1.323)) % 1d * 1.4 - 0.7);
    }

    
}
