using Talnetec.Core;

/// <summary>
/// A Test class to compile
/// </summary>
public class MyClass : BaseParser {
    public override float Calculate() {
        // For example, t = 2 gives 1 + 10 * 2 = 21.
        return (float)(1f + 10f * t);
    }
}
