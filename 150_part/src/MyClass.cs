/*
 * Overrides Calculate to return a value that rises linearly with the inherited t.
 */
using Talnetec.Core;

public class MyClass : BaseParser {
	
	public override float Calculate(){
		// Offset 180 plus slope 180: t=0 gives 180, t=0.5 gives 270, t=1 gives 360.
		return 180f + t * 180f;
	}
}
