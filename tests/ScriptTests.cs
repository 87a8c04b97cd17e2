/*
 * Loads scripts that hold one effect on texture logo, with start 1 and end 3, from a fresh
 * temporary folder. The tests check the values the effect yields and the errors given for bad
 * parsers.
 */
using System;
using System.IO;
using System.Linq;
using Talnetec.Core;
using Xunit;

namespace Talnetec.Tests
{
	public class ScriptTests
	{
		static Effect Load(string values)
		{
			Kak.DemoDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			File.WriteAllText(Kak.DemoDir + "/script.xml", $"<script><effect texture=\"logo\" start=\"1\" end=\"3\">{values}</effect></script>");
			Core.Core.Init();
			Script script = new Script();
			script.effectManager = new EffectManager();
			script.LoadXml("script.xml");
			return script.effectManager.Effects.Single();
		}

		[Fact]
		public void EveryPartLoadsThroughTheScriptAndComputes()
		{
			string[] parts = Directory.GetFiles(Demo.MainDir + "demo/parsers");
			// Parser paths here are absolute, and Path.Combine inside Kak.Open returns a rooted
			// second path as it is. So the dlls load from the build folder even though DemoDir is
			// temporary.
			Effect effect = Load(string.Concat(parts.Select(part => $"<value name=\"{Path.GetFileNameWithoutExtension(part)}\" parser=\"{part}\" x=\"0.3\" y=\"0.6\" z=\"0.9\"/>")) + "<value name=\"scale\" value=\"2.5\"/>");
			Assert.Equal(191, parts.Length);
			foreach (string part in parts)
			{
				float value = effect.Value(Path.GetFileNameWithoutExtension(part), 0.5f, float.NaN);
				// Every parser must give a finite number at t 0.5 with x 0.3, y 0.6 and z 0.9.
				Assert.False(float.IsNaN(value) || float.IsInfinity(value), part);
			}
			Assert.Equal(1080, effect.Value("020_part", 0.5f, 0));
			Assert.Equal(0.9f * 0.25f * 9f, effect.Value("064_part", 0.25f, 0), 5);
			Assert.Equal(2.5f, effect.Value("scale", 0.5f, 1));
			// No alpha value was given, so the default passed in comes back.
			Assert.Equal(1, effect.Value("alpha", 0.5f, 1));
			Assert.Equal(1, effect.Start);
			Assert.Equal(3, effect.End);
		}

		[Fact]
		public void ParserErrorsNameTheFile()
		{
			Error missing = Assert.Throws<Error>(() => Load("<value name=\"alpha\" parser=\"parsers/missing.dll\"/>"));
			Assert.Equal("parser not found : parsers/missing.dll", missing.Message);
			string launcher = Demo.MainDir + "demo/launcher.dll";
			Error noParser = Assert.Throws<Error>(() => Load($"<value name=\"alpha\" parser=\"{launcher}\"/>"));
			Assert.Equal("dll does not contain a parser : " + launcher, noParser.Message);
		}
	}
}
