/// <summary>
/// Overrides Calculate with a value falling linearly from 0.6 as t grows.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // Computed as double then cast; t=0 gives 0.6, t=0.5 gives 0.3.
        return (float)(0.6 - t*0.6);
    }
}
