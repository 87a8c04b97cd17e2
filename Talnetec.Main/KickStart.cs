/*
 * Runs a demo in an OpenGL window, with every frame's picture driven by the music position. Main
 * reads the command line in two passes, loads the configuration and a configuration provider from
 * a named assembly, and then picks the display device, resolution and graphics mode. OnLoad sets
 * the letterbox, then loads textures, the script and the music while a progress bar is drawn. Each
 * render frame gets a time from the music, or in capture mode from the frame counter. It then
 * draws the effects, and either swaps buffers at once or blends several sub-frames through the
 * accumulation buffer for motion blur. The static capture flag and frameCounter are set in Main
 * and read by the rendering and capture code.
 */
using System;
using System.Drawing;
using System.Threading;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Input;
using System.Diagnostics;
using System.IO;
using Talnetec;
using Talnetec.Core;
using Talnetec.Core.Log;
using System.Reflection;
namespace Talnetec.Main
{
    /// <summary>
    /// the main window of our code
    /// </summary>
	public class KickStart:GameWindow
	{
		/// <summary>
		/// Set by --captureCounter; when true, time comes from frameCounter rather than playback,
		/// and each shown frame is saved as a PNG.
		/// </summary>
		public static bool capture = false;
			/// <summary>
			/// Counts rendered sub-frames, not shown frames; with motion blur, one shown frame
			/// takes MotionBlurFrames of them.
			/// </summary>
			static int frameCounter = 0;
		LoadingScreen loadingScreen;
		bool die = false;
		public bool loadingFinished = false;

		TimeSpan lastframe;
		public int accumFrames = 0;
        /// <summary>
        /// Ring buffer of recent render rates, indexed by frameCounter modulo 400 and averaged for
        /// the title.
        /// </summary>
        public float[] fpses = new float[400];
		
		TimeSpan lastPos = new TimeSpan(0);
		/// <summary>
		/// Counts frames on which the music position had not moved since the frame before.
		/// </summary>
		int same=0;
		
		/// <summary>
		/// Sub-frames blended since the last swap; see the comment inside OnRenderFrame for why it
		/// starts at 10.
		/// </summary>
		int accumCount=10;
        public KickStart(DisplayResolution reso,GraphicsMode mode,GameWindowFlags flags,DisplayDevice device):base(reso.Width,reso.Height,mode,"The shit is coming out now",flags,device,2,1,0)
		{
        	string v = OpenTK.Graphics.OpenGL.GL.GetString(OpenTK.Graphics.OpenGL.StringName.Version);
			int m = 0;
			
			// Only the first character of the version string is parsed: "1.5" gives 1 and throws,
			// while "2.1" passes; a non-digit first character makes TryParse fail, so nothing is
			// thrown.
			if (Int32.TryParse(v.Substring(0,1), out m) && m < 2)
			{ 
			 throw new Error($"OpenGL version too low: {m} ({v}) Want at least 2.1");
			}
			Context.VSync=true;
			Configuration.get().Device = device;
			
			Console.WriteLine("Loading GameWindow");
			
			Core.Core.KeyboardDevice = this.Keyboard;


		}
		protected override void OnClosed(System.EventArgs e)
		{
            base.OnClosed(e);
			Core.Core.Music.Output.Dispose();
			
			
		}
		protected override void OnResize(System.EventArgs e)
		{
			Console.WriteLine("got onresizeevent on video :" + e);
			
			// Keeps the full width and fits the height to the configured aspect ratio, centring
			// the picture vertically: a 1280x1024 window at 16:9 gives a height of 720 and Y =
			// (1024-720)/2 = 152.
			int  newHeight = (int)Math.Round(Width/Configuration.get().AspectRatio);
			Debug.Assert(Width>0,"width must not be negative");
			Debug.Assert(Height>0,"height must not be negative");
			
			Configuration.get().viewPort.Y = (Height-newHeight)/2;
			Console.WriteLine("after ratio correction :{0}x{1} xpos {2}", Width,newHeight, Configuration.get().viewPort.Y);
			Configuration.get().ResizeEventHandler(this, Width, newHeight);
			GL.Viewport(Configuration.get().viewPort);
			
			
		}
		
		public void LoadTextures(string path)
		{
			// The path is a directory plus a file name pattern; each match is registered under its
			// name without extension, and its full path is rebuilt from the given directory.
			string[] files = Kak.GetFiles(Path.GetDirectoryName(path),Path.GetFileName(path));
			foreach(string file in files)
			{
				TextureManager.LoadTexture(Path.GetFileNameWithoutExtension(file),Path.GetDirectoryName(path) + Path.DirectorySeparatorChar + Path.GetFileName(file));
			}
		}

        #region grabscreenshot(copied from opentk wiki)
        public Bitmap GrabScreenshot()
		{
			var bitmap = new Bitmap(this.Width, this.Height);
            System.Drawing.Imaging.BitmapData data =
    		bitmap.LockBits(new System.Drawing.Rectangle(0,0,this.Width,this.Height),
            System.Drawing.Imaging.ImageLockMode.WriteOnly,
            System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			// Reads the whole window as BGR bytes, which matches the byte order of a 24bpp bitmap.
			GL.ReadPixels(0, 0, this.Width, this.Height, OpenTK.Graphics.OpenGL.PixelFormat.Bgr, PixelType.UnsignedByte, data.Scan0);
			bitmap.UnlockBits(data);
			// OpenGL rows start at the bottom of the window, so the image is flipped vertically to
			// put the top row first.
			bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
			return bitmap;
		}
		#endregion
		
		protected override void OnRenderFrame(FrameEventArgs e)
		{
            if (Core.Core.Music.FinishedPlaying)
			{
				// Exit is called below, but the rest of this frame still draws and swaps.
				die=true;
			}
			
			if(die)
			{
				Core.Core.Music.Stop();
					Exit();
			}
			
			if(capture)
			{
				float blur = Configuration.get().MotionBlurFrames;
				blur = (blur==0)?1:blur;
				// Sets the time from the frame number at 30 shown frames per second: with blur 4,
				// sub-frame 120 gives 120/(30*4) = 1 second.
				Core.Core.Music.Pos = TimeSpan.FromSeconds(frameCounter / (30d*blur));
			}
			if(Core.Core.Music.Pos.Ticks==lastPos.Ticks)
				same++;
			lastPos = Core.Core.Music.Pos;
			TimeSpan pos = Core.Core.Music.Pos;
			Core.Core.Music.UpdateSamples();
			Core.Core.EffectManager.Draw(pos);
			//based upon : http://www.opentk.com/forum/thread/200rd
			fpses[frameCounter % fpses.Length] = (float)this.RenderFrequency;
			float fps = 0;
			foreach (float x in fpses)
			{
				fps += x;
			}
			// Until all 400 slots have been filled, the empty ones count as zero, so the average
			// starts low; the result is cut to a whole number.
			fps = (int)(fps/fpses.Length);		
			
			
				Title = string.Format("Seconds: {0,-20}Time: {1,-20}FPS:{2} {3} {4}", 
				          Core.Core.Music.Pos.TotalSeconds, pos, fps,same,Context.VSync);
			 
			Core.Log.Logger.ProcessAllQueues();
			
			
			if(Configuration.get().MotionBlurFrames != 0)
			{
				// Adds this sub-frame into the accumulation buffer with weight 1/blur. With blur
				// 4, a swap comes once every 4 sub-frames.
				GL.Accum(AccumOp.Accum,1f/Configuration.get().MotionBlurFrames);
				accumFrames++;
				if(accumCount >= Configuration.get().MotionBlurFrames)
				{
					// Rescales by blur/accumFrames, the sub-frames actually added, to make up for a
					// partial first batch, since accumCount starts at 10 rather than 0.
					GL.Accum(AccumOp.Return,Configuration.get().MotionBlurFrames/accumFrames);
					if(capture)
					  captureNow();
					
					SwapBuffers();
					GL.Clear(ClearBufferMask.AccumBufferBit);
					accumCount=0;
					accumFrames=0;
					lastframe = pos;
				}
				accumCount++;
			}
			else
			{
				if(capture)
				    captureNow();
				    
				// Without blur, every frame is swapped, and in capture mode saved first.
				SwapBuffers();
			}

			
			frameCounter++;
		}
		
		private void captureNow()
		{
			// Mutes the output during capture, because time is set from the frame counter rather
			// than from playback.
			Core.Core.Music.Output.Volume = 0;
			using(Bitmap bmp = GrabScreenshot())
			{
				float frames = Configuration.get().MotionBlurFrames;
				frames = (frames==0?1:frames);
				// The index is the sub-frame count divided by the blur, giving shown frames: with
				// blur 4, frameCounter 400 gives capture_00100.png.
				string FileName = String.Format(Kak.DemoDir + "/capture/capture_{0:00000}.png", frameCounter/frames);
				Console.WriteLine(FileName);
				bmp.Save(FileName, System.Drawing.Imaging.ImageFormat.Png);
			}
		}
		
		void Keyboard_KeyDown(object s, KeyboardKeyEventArgs key)
		{
			KeyboardDevice keyboard = (KeyboardDevice) s;
			Console.WriteLine($"key {key}");
			// Alt+Enter toggles fullscreen. The display resolution is changed or restored only
			// when both a device and a resolution are configured.
			if((keyboard[Key.AltLeft] || keyboard[Key.AltRight]) && keyboard[Key.Enter])
			{
				
					if(WindowState == WindowState.Fullscreen)
					{
						if(Configuration.get().Device != null && Configuration.get().Resolution != null)
						{
							Configuration.get().Device.RestoreResolution();
						}
						WindowState = WindowState.Normal;
					}
					else
					{
						if(Configuration.get().Device != null && Configuration.get().Resolution != null)
						{
							Configuration.get().Device.ChangeResolution(Configuration.get().Resolution);
						}
						WindowState = WindowState.Fullscreen;
					}
				
			}
			
			
			// Left and Right seek by 1 second, Up goes back 10 and Down forward 10, V toggles
			// vsync, and Escape ends the demo on the next frame.
			switch (key.Key)
			{
				case Key.Escape:
					die=true;
					Console.WriteLine("die die");
					break;
				case Key.Left:
					Core.Core.Music.Seek(Core.Core.Music.Pos + TimeSpan.FromSeconds(-1));
					break;
				case Key.Right:
					Core.Core.Music.Seek(Core.Core.Music.Pos + TimeSpan.FromSeconds(1));
					break;
				case Key.Up:
					Core.Core.Music.Seek(Core.Core.Music.Pos + TimeSpan.FromSeconds(-10));
					break;
				case Key.Down:
					Core.Core.Music.Seek(Core.Core.Music.Pos + TimeSpan.FromSeconds(10));
					break;
				case Key.V:
					Context.VSync=!Context.VSync;
					break;	
				case Key.Enter:
					break;
	
			}
		}
		
		protected override void OnLoad(System.EventArgs e)
		{
			try
			{
				base.OnLoad(e);
				
				Title = "Get ready for the launch!";
				// The window's first resize event comes after loading, so the loading screen's
				// letterbox is set here.
				OnResize(e);
				LoadingScreen();
			}
			catch(Exception ex)
			{
				// Shows the error as a tray balloon. DoEvents lets it appear before the wrapped
				// exception is thrown on.
				var form = new System.Windows.Forms.Form();
				var note = new System.Windows.Forms.NotifyIcon();
				note.Icon = form.Icon;
				note.Text = "Demo Error";
				note.Visible = true;
				note.ShowBalloonTip(10000, "See console", ex.Message, System.Windows.Forms.ToolTipIcon.Error);
				System.Windows.Forms.Application.DoEvents();
				throw new Error(ex);
			}

		}

		protected override void OnUnload(EventArgs e)
		{
			// Textures are freed before the base class tears down the window.
			TextureManager.DestructAllTextures();
			base.OnUnload(e);			
		}
		public void LoadingScreen()
		{
			LoadingScreen ls = new LoadingScreen();
			Manager<Texture>.StartWorker();
			ls.GameWindow = this;
			ls.mainThread = Thread.CurrentThread;
			ls.Background = new TextureFile();
			ls.Background.Filename = Configuration.get().LoadingImage;
			// The background is loaded at once, on this thread, before the progress handler is
			// attached, so the first progress draw already has its image.
			ls.Background.PreFork();
			ls.Background.Load();
			ls.Background.PostJoin();
			// From here until the handler is removed below, each log write advances and redraws
			// the progress bar.
			Logger.GeneralWroteEvent += ls.DrawProgressIndicator;
			Logger.GetLogger("default").Write("installed drapbrogressindicator");
			
			Keyboard.KeyDown += Keyboard_KeyDown;
			
			foreach(string path in Configuration.get().TexturesLoadPath)
				LoadTextures(path);
			
			
			// The loading image is also registered as the texture named "default".
			TextureFile logo = new TextureFile(Configuration.get().LoadingImage);
			Manager<Texture>.AddInstant("default", logo);
			
			Manager<Talnetec.Core.Engine3d.Scene3d>.StartWorker();
			
			Script script = new Script();
			script.effectManager = Core.Core.EffectManager;
			script.LoadXml("script.xml");

			
			// The texture and scene workers run only while textures and the script are loaded.
			Manager<Texture>.StopWorker();
			Manager<Talnetec.Core.Engine3d.Scene3d>.StopWorker();
			
			// Music starts only after all loading is done, so the demo's time begins at the end of
			// loading.
			Core.Core.Music.LoadAndPlay("demo.ogg");
			TextureManager.ApplySettings();
			

			Logger.GeneralWroteEvent -= ls.DrawProgressIndicator;
			
			Console.WriteLine("line written: " + ls.Progress);
		}
		
		
		public static void GetConfig(string file)
		{
			Console.WriteLine("attempting to load: " + file);
			Assembly assembly;
			try
			{
				assembly = Util.LoadAssembly(file);
			}
			catch(Exception)
			{
				throw new Error("dll not found : " + file);
			}
			Type[] types = assembly.GetTypes();
			Talnetec.Core.IConfigurationProvider provider = null;
			
			foreach(Type type in types)
			{
				// Each type that implements the interface is created; if several do, the last one
				// found is used.
				if(type.GetInterface("Talnetec.Core.IConfigurationProvider") != null)
				{
					provider = (Talnetec.Core.IConfigurationProvider)Activator.CreateInstance(type);
				}
			}
			if(provider == null)
				throw new Error("dll from launcher does not contain a launcher thingy " + file );
			
			provider.SetConfiguration();
		}
		[STAThread]
		public static void Main(string[] arguments)
		{
			
			// The invariant culture makes number formatting and parsing, such as the frame
			// counter, independent of the machine's locale.
			Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
			Thread.CurrentThread.Name = "MainThread";
			
			// The first pass handles only --kak, so the archive is open before any other option or
			// the configuration is read.
			for(int i=0;i<arguments.Length;i++)
			{
				switch(arguments[i])
				{
					case "--kak":
						//open kak file
						Kak.LoadOnlyFromKak = true;
						Kak.OpenKakFile(arguments[i+1]);
						Console.WriteLine("Loading everything from `{0}`",arguments[i+1]);
						i++;
						break;
				}
			}
			
			// Each option takes the next argument as its value and skips it; an option given last,
			// with no value, throws IndexOutOfRangeException.
			for(int i=0;i<arguments.Length;i++)
			{
				
				switch(arguments[i])
				{
					case "--captureCounter":
						capture = true;
						// A value that cannot be parsed leaves the counter at 0.
						Int32.TryParse(arguments[i+1],out frameCounter);
						Console.WriteLine("cc:" + frameCounter);
						i++;
						break;
					case "-f":
					case "--fullscreen":
						// Fullscreen is turned on only by the exact text "true".
						Configuration.get().FullScreen = arguments[i+1]=="true";
						i++;
						break;
					case "-d":
					case "--demodir":
						Kak.DemoDir = arguments[i+1];
						i++;
						break;
					case "--kak":
						//just here to be skipped
						i++;
						break;
					default: 
						throw new Error("unknown command line option :" + arguments[i]);
				}
				
				
			}
			
			Configuration.Load("configuration.xml");
			//load configuration provider
			GetConfig(Configuration.get().Launcher);
			if(capture)
			{
				// The counter given is in output frames; it is multiplied by the blur
				// count (1 without blur) because internally it counts sub-frames.
				float blur = Configuration.get().MotionBlurFrames;
				frameCounter = (int)(frameCounter * (blur==0?1:blur));
				if(!Directory.Exists(Kak.DemoDir + "/capture"))
				{
					Directory.CreateDirectory(Kak.DemoDir + "/capture");
				}
			}
			
			Core.Core.Init();
			GameWindowFlags flag = (Configuration.get().FullScreen == true)?GameWindowFlags.Fullscreen:GameWindowFlags.Default ;

			DisplayDevice device = Configuration.get().Device;
		
			if(device ==null)
			{			
				device = DisplayDevice.Default;
			}
			DisplayResolution reso = Configuration.get().Resolution;
			if(reso==null)
			{
				// Without a configured resolution, the one closest to the viewport size at 32 bits
				// and 75 Hz is chosen.
				reso = device.SelectResolution
											(Configuration.get().viewPort.Width, 
											 Configuration.get().viewPort.Height, 
											 32, 75);
			}
			int fsaa = Configuration.get().Fsaa;
			
			// A 32-bit colour buffer, 24-bit depth, no stencil, fsaa samples, a 32-bit
			// accumulation buffer that motion blur uses, and double buffering.
			GraphicsMode mode = new GraphicsMode(new ColorFormat(32),24,0,fsaa,new ColorFormat(32),2);
			using (KickStart k = new KickStart(reso,mode,flag,device))
				k.Run();
		}

	}
}
