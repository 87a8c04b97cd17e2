using Talnetec.Core;

/// <summary>
/// This is an example script that should show you how to create
/// Fragments through scripts with UnityCSReloaded.
/// </summary>
public class MyClass : BaseParser
{
    /// <summary>
    /// <para>
    /// This method should be overridden. This method is called when the Parser creates a FracLine. The value returned by
    /// this method goes inside the L-system iterator.
    /// </para>
    /// <para>
    /// You can use the <c>t</c> variable to modify the value that is returned
    /// by Calculate(). (E.g: t * your math operations to animate L-system values over time.)
    /// </para>
    /// </summary>
    /// <example>You can use this method to animate L-system rules over time.</example>
    /// <returns>This method returns a float.</returns>
    public override float Calculate()
    {
        // Return the float you'd like the Parser to execute when it creates lines.
        return (float)(0.4 + t * 0.4);
    }
}
