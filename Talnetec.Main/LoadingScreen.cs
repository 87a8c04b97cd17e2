/*
 * Draws a progress screen while loading runs, using a handler that is called on each log write. It
 * acts only on the main thread, which owns the GL context. On each call it processes window events
 * and counts one step of progress. At most once every 0.06 seconds it redraws the background and a
 * bar. The bar grows from Indicator.Left towards Indicator.Right in proportion to
 * Progress/Progresscount.
 */
using System;
using System.Threading;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Input;
using Talnetec;
using Talnetec.Core;
using Talnetec.Core.Log;
namespace Talnetec.Main
{
	class LoadingScreen
	{
		public Thread mainThread;
		public TextureFile Background;
		public DateTime lastDraw = DateTime.Now;
		public GameWindow GameWindow;
		public float Progress;
		
		public void DrawProgressIndicator(object sender,WroteEventArgs e)
		{
			// Writes from worker threads are skipped, so only main-thread log writes count as
			// progress.
			if(mainThread!=Thread.CurrentThread)
				return;

			GameWindow.ProcessEvents();
			Progress++;

			if((DateTime.Now - lastDraw) < TimeSpan.FromSeconds(0.06))
				return;
			
			lastDraw = DateTime.Now;
			
			Shader.UnBind();
			GL.ClearColor(0f,0f,0f,0f);
			GL.Clear(ClearBufferMask.ColorBufferBit);
			
			GL.PushAttrib(AttribMask.AllAttribBits);
			GL.PushMatrix();
			GL.LoadIdentity();
			// Maps the unit square onto the viewport, so the indicator coordinates are fractions
			// of the screen.
			GL.Ortho(0,1,0,1,-1,1);
			
			GL.Viewport(Configuration.get().viewPort);
			Util.DrawQuad(Background);
			GL.Disable(EnableCap.Texture2D);
			GL.Enable(EnableCap.Blend);
			GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
			
			GL.Begin(BeginMode.Quads);
			// With Left 0.1, Right 0.9 and Progress 50 of 100, the bar ends at 0.1 + 0.8*0.5 =
			// 0.5.
			float indic = Configuration.get().Indicator.Left + (Configuration.get().Indicator.Right - Configuration.get().Indicator.Left) * (Progress / Configuration.get().Progresscount);
			GL.Color4(Configuration.get().IndicatorColor);
			
			GL.Vertex2(Configuration.get().Indicator.Left, Configuration.get().Indicator.Top);
			GL.Vertex2(indic, Configuration.get().Indicator.Top);
			GL.Vertex2(indic, Configuration.get().Indicator.Bottom);
			GL.Vertex2(Configuration.get().Indicator.Left, Configuration.get().Indicator.Bottom);
			
			GL.End();
			
			GL.PopMatrix();
			GameWindow.SwapBuffers();
			GL.PopAttrib();
			GameWindow.Title = string.Format("Loading - {0}% -",100*(Progress / Configuration.get().Progresscount));
		}
	}
}
