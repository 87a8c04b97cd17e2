/*
 * Returns the result of the base min helper on t times 900 and 40.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public  override float Calculate()
    {
        return (float) base.min((this.t * 900f), 40f);
    }

}
