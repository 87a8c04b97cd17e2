/*
 * Overrides Calculate: passes 2·y·t·pi to s and scales the result by 250.
 */
using System;
using Talnetec.Core;
public class MyClass : Talnetec.Core.BaseParser
{
    public override System.Single Calculate()
    {
        return this.s((2f * this.y) * this.t * this.pi) * 250f;
    }
}
