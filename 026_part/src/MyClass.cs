/// <summary>
/// Overrides Calculate to combine three f lookups into one weighted score.
/// </summary>
public class MyClass : global::Talnetec.Core.BaseParser {
    public override float Calculate() {
        // Halves 5·f(29) + 5·f(25) + f(14) − 0.5, so inputs 1, 1, 1 give 5.25.
        return (float)((f(29) * 5f + f(25) * 5f + (f(14) - 0.5)) * 0.5);
    }
}
