using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Triap;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Triap.Tests
{
	/// <summary>
	/// Opens the window as Program does and reaches its private handlers and fields, the way the
	/// designer's wiring calls them.
	/// </summary>
	public static class Ui
	{
		static Ui()
		{
			// The media player keeps its library and saved playlists under the Music folder: a
			// fresh one for each test run.
			string music = Path.Combine(Path.GetTempPath(), "triap-music-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(music);
			Environment.SetEnvironmentVariable("XDG_MUSIC_DIR", music);
		}

		public static string Media(string name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "media", name);
		}

		public static TriapWindow Open(params string[] args)
		{
			TriapWindow w = new TriapWindow();
			w.Args = args;
			w.Show();
			Pump();
			return w;
		}

		public static void Pump(int ms = 50)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			do { Application.DoEvents(); System.Threading.Thread.Sleep(5); } while(DateTime.Now < end);
		}

		/// <summary>Pumps events until the condition holds, for up to ten seconds.</summary>
		public static void Until(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while(!done() && DateTime.Now < end)
				Pump(20);
			Assert.True(done());
		}

		public static object Call(object target, string name, params object[] args)
		{
			MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.Where(x => x.Name == name && x.GetParameters().Length == args.Length)
				.First(x => x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
			try { return m.Invoke(target, args); }
			catch(TargetInvocationException e) { throw e.InnerException; }
		}

		public static T Get<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}
	}
}
