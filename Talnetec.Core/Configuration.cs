/*
 * Holds the player's settings in one shared instance, which get returns. Load reads an XML file
 * through Kak and, for each child element of the root, sets the public field of the same name. A
 * RectangleF is read from four comma-separated numbers and a string array from a
 * semicolon-separated list. Any other field type goes through its TypeDescriptor converter in the
 * invariant culture. ResizeEventHandler keeps the viewport's size in step with the window.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using OpenTK;

namespace Talnetec.Core
{
	public class Configuration
	{
		static Configuration configuration = new Configuration();

		public Rectangle viewPort = new Rectangle(0, 0, 1280, 720);
		public float AspectRatio = 16f / 9f;
		public DisplayDevice Device;
		public DisplayResolution Resolution;
		public bool FullScreen;
		public int Fsaa;
		public float MotionBlurFrames;
		public string LoadingImage;
		public string[] TexturesLoadPath = new string[0];
		public string Launcher;
		public RectangleF Indicator;
		public Color IndicatorColor = Color.White;
		public float Progresscount = 1;

		public static Configuration get()
		{
			return configuration;
		}

		/// <summary>
		/// Sets each value that the file names, by field name; the others keep what they hold.
		/// </summary>
		public static void Load(string file)
		{
			XmlDocument document = new XmlDocument();
			using (Stream stream = Kak.Open(file))
			{
				document.Load(stream);
			}
			foreach (XmlElement element in document.DocumentElement.OfType<XmlElement>())
			{
				// GetField finds only public fields and matches case exactly, so an element named
				// Fullscreen is rejected even though FullScreen exists, and the private static
				// instance cannot be named.
				FieldInfo field = typeof(Configuration).GetField(element.Name);
				if (field == null)
					throw new Error("unknown configuration value : " + element.Name);
				object value;
				if (field.FieldType == typeof(RectangleF))
				{
					float[] numbers = element.InnerText.Split(',').Select(number => float.Parse(number, CultureInfo.InvariantCulture)).ToArray();
					value = new RectangleF(numbers[0], numbers[1], numbers[2], numbers[3]);
				}
				else if (field.FieldType == typeof(string[]))
				{
					value = element.InnerText.Split(';');
				}
				else
				{
					value = TypeDescriptor.GetConverter(field.FieldType).ConvertFromInvariantString(element.InnerText);
				}
				field.SetValue(configuration, value);
			}
		}

		public void ResizeEventHandler(object sender, int width, int height)
		{
			viewPort.Width = width;
			viewPort.Height = height;
		}
	}
}
