/*
 * Overrides the base calculation to return the inherited t scaled by 900, as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser {
    public override float Calculate() {
        return (float)(t * 900);
    }
}
