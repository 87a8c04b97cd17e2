using Talnetec;
using Talnetec.Core;

/// <summary>
/// Uma classe derivada de BaseParser
/// Dever ser considerado uma alíquota de 1% derivada do imposto
/// </summary>
public class MyClass : BaseParser
{
    /// <summary>
    /// Calcula a taxação para em cima de um numero
    /// </summary>
    /// <returns>O calculo realizado sobre esta informação</returns>
    public override float Calculate()
    {
        // Returns the rate, not the amount: 0.01 is 1%, so 250 yields 2.5.
        return 0.01f;
    }

}
