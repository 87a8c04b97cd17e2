/*
 * Overrides the base calculation to return x times t times nine, as a float.
 */
using System;
using Talnetec.Core;


public class MyClass : BaseParser
{
	public override Single Calculate ()
	{
		return ((float)(this.x * this.t * 9.0F));
	}

}
