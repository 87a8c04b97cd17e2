/*
 * Calculates a value that decreases linearly from 1 as t rises.
 */
using System;
using Talnetec.Core;
using Math = System.Math;

public class MyClass : BaseParser
{
	public override float Calculate()
	{
		// For example, t = 0.5 gives -0.5, since the result is not clamped.
		return (float)(1.0f - t*3.0f);
	}
}
