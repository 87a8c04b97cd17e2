/// <summary>
/// Extends a base parser so that Calculate returns f(11), cast to float.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser
{
public override float Calculate()
{
    return (float)f(11);
}


public MyClass()
{
}
}
