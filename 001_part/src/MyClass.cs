/*
 * Overrides BaseParser's Calculate so that it always returns the fixed value 0.3f.
 */
#region Namespaces

using Talnetec.Core;

#endregion
#region Class

public class MyClass : BaseParser {
    #region Methods

    public override float Calculate() {

        return 0.3f;

    }

    #endregion
}
#endregion
