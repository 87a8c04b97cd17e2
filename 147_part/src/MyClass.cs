/*
 * Overrides Calculate to return t scaled by 20, so 1.5 gives 30.
 */
using Talnetec.Core;

public class MyClass : BaseParser {
	public override float Calculate() {
		return (float)(t * 20f);
	}
}
