/*
 * Overrides Calculate to return the inherited member t multiplied by 25.
 */
using Talnetec.Core;

public class MyClass : BaseParser {

    public override float Calculate() {
        // For example, t of 2 gives 50.
        return (t * 25f);
    }

}
