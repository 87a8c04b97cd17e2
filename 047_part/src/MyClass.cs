/*
 * Overrides Calculate with the linear formula one plus twice t.
 */
using Talnetec.Core;

public class MyClass : Talnetec.Core.BaseParser
{
  public MyClass()
	 : base()
  {
  }
  public override float Calculate()
  {
    // For example, t of 3 gives 7.
    return System.Convert.ToSingle(1f + t*2f);
  }
}
