using Talnetec.Core;

/// <summary>
/// Derived from `BaseParser`.
/// The `Calculate` method evaluates the formula 1 + t * 3 using the base class value `t`.
/// </summary>
/// <example>
/// <code>
/// MyClass instance = new MyClass();
/// float result = instance.Calculate();
/// </code>
/// </example>
public class MyClass : BaseParser
{
    /// <summary>
    /// Example: t = 2 returns 7, and t = 0 returns 1.
    /// </summary>
    public override float Calculate() => 1f + t * 3f;
}
