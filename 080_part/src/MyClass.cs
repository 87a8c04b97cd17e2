/*
 * Overrides Calculate to scale 1900 down linearly by t.
 */
using Talnetec.Core;
public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Equals 1900*(1 - t); t = 0.5 gives 950.
        return (float)(1900f + 1900f * -t);
    }
}
