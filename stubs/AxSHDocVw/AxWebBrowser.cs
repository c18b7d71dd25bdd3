// Stand-in for Internet Explorer's web browser ActiveX control (its Windows Forms wrapper), with no
// rendering engine: a page is fetched through WebRequest and its text shown read-only, while the
// address, the title, the history and the control's events are kept as the program relies on them.
// Loading is synchronous with a short timeout: the events have been raised when Navigate returns.
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
	public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);

	public class DWebBrowserEvents2_NavigateComplete2Event
	{
		public object pDisp;
		public object uRL;

		public DWebBrowserEvents2_NavigateComplete2Event(object pDisp, object uRL)
		{
			this.pDisp = pDisp;
			this.uRL = uRL;
		}
	}

	public class DWebBrowserEvents2_ProgressChangeEvent
	{
		public int progress;
		public int progressMax;

		public DWebBrowserEvents2_ProgressChangeEvent(int progress, int progressMax)
		{
			this.progress = progress;
			this.progressMax = progressMax;
		}
	}

	public class AxWebBrowser : System.Windows.Forms.Control, ISupportInitialize
	{
		private System.Windows.Forms.TextBox view = new System.Windows.Forms.TextBox();
		private List<string> history = new List<string>();
		private int current = -1;
		private string locationURL = "";
		private string locationName = "";

		public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
		public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;

		public AxWebBrowser()
		{
			view.Multiline = true;
			view.ReadOnly = true;
			view.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			view.Dock = System.Windows.Forms.DockStyle.Fill;
			Controls.Add(view);
		}

		// Mono lays a multiline box added before the handle exists out one line high.
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			view.Height = Height;
		}

		public void BeginInit() { }
		public void EndInit() { }

		public string LocationURL { get { return locationURL; } }
		public string LocationName { get { return locationName; } }

		public void Navigate(string URL)
		{
			URL = URL.Trim();
			// Forward history ends where a new address is entered.
			history.RemoveRange(current + 1, history.Count - current - 1);
			history.Add(URL);
			current++;
			Load(URL, true);
		}

		public void GoBack()
		{
			if (current > 0)
				Load(history[--current], true);
		}

		public void GoForward()
		{
			if (current < history.Count - 1)
				Load(history[++current], true);
		}

		// Like the control's own refresh, a reload raises ProgressChange but not NavigateComplete2.
		public new void Refresh()
		{
			if (current >= 0)
				Load(history[current], false);
		}

		public void Refresh2()
		{
			Refresh();
		}

		// Loads finish before Navigate returns, so there is never a load left to stop.
		public void Stop() { }

		private void Load(string url, bool complete)
		{
			if (ProgressChange != null)
				ProgressChange(this, new DWebBrowserEvents2_ProgressChangeEvent(0, 100));
			locationURL = url;
			locationName = url;
			try
			{
				Uri uri;
				// An address without a scheme, such as a bare host name, is taken as http.
				if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || !(uri.IsFile || uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
					uri = new Uri("http://" + url);
				locationURL = uri.AbsoluteUri;
				locationName = locationURL;
				WebRequest request = WebRequest.Create(uri);
				request.Timeout = 5000;
				string text;
				using (WebResponse response = request.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				{
					locationURL = response.ResponseUri.AbsoluteUri;
					text = reader.ReadToEnd();
				}
				Match title = Regex.Match(text, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (title.Success && title.Groups[1].Value.Trim().Length > 0)
					locationName = WebUtility.HtmlDecode(title.Groups[1].Value.Trim());
				text = Regex.Replace(text, "<(script|style|title)[^>]*>.*?</\\1>|<[^>]*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				view.Text = Regex.Replace(WebUtility.HtmlDecode(text).Trim(), "\r?\n", "\r\n");
			}
			catch (Exception exc)
			{
				// A failed load still completes, showing why, with the address as the page's name.
				view.Text = exc.Message;
			}
			if (ProgressChange != null)
				ProgressChange(this, new DWebBrowserEvents2_ProgressChangeEvent(100, 100));
			if (complete && NavigateComplete2 != null)
				NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(this, locationURL));
		}
	}
}
