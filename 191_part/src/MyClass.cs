/*
 * Supplies the parser's Calculate result by passing twice t to the inherited s, cast to float.
 */
using System; using Talnetec.Core;
public class MyClass : global::Talnetec.Core.BaseParser {
public override float Calculate() {
return (float)base.s(2f * t); }
} /* END MyClass */
