/// <summary>
/// Calculate overrides the base method to return -4 minus t, as a float.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser {
    
    const float P = -4;
    const float S = 1;
    
    public override float Calculate() {
        return (float)(P - S * t);
    }
    
    
}
