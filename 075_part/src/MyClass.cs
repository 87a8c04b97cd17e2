/// <summary>
/// Computes a value falling linearly as inherited t grows.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
  /// <summary>
  /// For example, t = 0.5 gives 8 - 4 = 4.
  /// </summary>
  public override float Calculate()
    {
      return 8f - t * 8f;
    }

  public MyClass()
    {
    }
}
