/// <summary>
/// Calculate blends x and y offsets from 0.5 with sines and cosines of t.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser {
    public override float Calculate() {
        // With x=y=0.5, both terms vanish and the result is 0.
        return (float)((x - 0.5) * sin(t * 10f) + (y - 0.5) * cos(t * 10f) * sin(y) * 10d);
    }
    public MyClass() {
    }
}
