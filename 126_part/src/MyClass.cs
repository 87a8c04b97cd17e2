/*
 * Overrides BaseParser's Calculate to return the constant 180 on every call.
 */
using System.Numerics;
using Talnetec.Core;

public class MyClass : BaseParser
{

public override float Calculate() {
  return 180;
}
}
