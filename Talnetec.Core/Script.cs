/*
 * Builds effects from a script XML file read through Kak and adds them to effectManager, which
 * must be set first. Each value element becomes a function of t. It is either a constant from its
 * value attribute, or a parser made from the first BaseParser subclass in the named dll. The
 * parser gets x, y and z once, and then gets t before every Calculate.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Talnetec.Core.Log;

namespace Talnetec.Core
{
	/// <summary>
	/// reads the script's effects; each value is a constant or a parser dll
	/// </summary>
	public class Script
	{
		public EffectManager effectManager;

		public void LoadXml(string file)
		{
			XmlDocument document = new XmlDocument();
			using (Stream stream = Kak.Open(file))
			{
				document.Load(stream);
			}
			foreach (XmlElement element in document.GetElementsByTagName("effect"))
			{
				Effect effect = new Effect();
				effect.Texture = element.GetAttribute("texture");
				effect.Start = Number(element, "start");
				effect.End = Number(element, "end");
				foreach (XmlElement value in element.GetElementsByTagName("value"))
					effect.Values[value.GetAttribute("name")] = LoadValue(value);
				effectManager.Effects.Add(effect);
				Logger.GetLogger("script").Write("loaded effect " + effect.Texture);
			}
		}

		Func<float, float> LoadValue(XmlElement value)
		{
			if (value.HasAttribute("value"))
			{
				float constant = Number(value, "value");
				return t => constant;
			}
			string file = value.GetAttribute("parser");
			Assembly assembly;
			try
			{
				// Any load failure, a missing file included, becomes an Error that names the file.
				assembly = Util.LoadAssembly(file);
			}
			catch (Exception)
			{
				throw new Error("parser not found : " + file);
			}
			Type type = assembly.GetTypes().FirstOrDefault(candidate => candidate.IsSubclassOf(typeof(BaseParser)));
			if (type == null)
				throw new Error("dll does not contain a parser : " + file);
			BaseParser parser = (BaseParser)Activator.CreateInstance(type);
			parser.x = Number(value, "x");
			parser.y = Number(value, "y");
			parser.z = Number(value, "z");
			return t =>
			{
				parser.t = t;
				return parser.Calculate();
			};
		}

		static float Number(XmlElement element, string name)
		{
			// An absent attribute reads as 0, and numbers use a dot whatever the locale.
			return element.HasAttribute(name) ? float.Parse(element.GetAttribute(name), CultureInfo.InvariantCulture) : 0;
		}
	}
}
