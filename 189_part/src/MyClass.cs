using Talnetec.Core;

/// <summary>
/// Provides a <see langword="public"/> class implementation.
/// </summary>
public class MyClass : BaseParser
{
    /// <summary>
    /// Always returns 0.0003f; float stores only an approximation of 0.0003.
    /// </summary>
    public override float Calculate() => 0.0003f;
}
