/*
 * Drives the Web Browser tab of a fresh window through its private handlers, against pages served
 * by a background HttpListener on a free loopback port. Each page uses its path without slashes as
 * its title and body, except feed, which returns an RSS document with two items, so tests can
 * check tab texts and per-path hit counts. The constructor starts the listener, opens the window
 * and shows the second top-level tab before each test. Dispose closes the window and the listener,
 * restores the default proxy and deletes the temporary folder and the two files written beside the
 * program.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AxSHDocVw;
using Xunit;

namespace Triap.Tests
{
	/// <summary>
	/// The Web Browser tab's jobs, on pages served from 127.0.0.1 by the test itself; each page is
	/// titled with its own name and every request is counted.
	/// </summary>
	public class WebBrowserTests : IDisposable
	{
		readonly HttpListener site = new HttpListener();
		readonly ConcurrentDictionary<string, int> hits = new ConcurrentDictionary<string, int>();
		readonly string root;
		readonly string dir = Path.Combine(Path.GetTempPath(), "triap-web-" + Guid.NewGuid().ToString("N"));
		readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
		readonly TriapWindow w;

		public WebBrowserTests()
		{
			// Port 0 lets the system pick a free port, and stopping the listener at once leaves
			// that port for the HttpListener prefix.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			root = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
			free.Stop();
			site.Prefixes.Add(root);
			site.Start();
			new Thread(() =>
			{
				try
				{
					while(true)
					{
						// GetContext blocks until a request arrives and throws once Dispose closes
						// site, which ends the loop through the empty catch.
						HttpListenerContext c = site.GetContext();
						// Trimming the slashes turns a request for root plus a into the key a,
						// which serves both as the hit key and as the page title.
						string name = c.Request.Url.AbsolutePath.Trim('/');
						// A path's first request stores 1 and each later one adds 1, so tests read
						// these counts as load and reload totals.
						hits.AddOrUpdate(name, 1, (k, v) => v + 1);
						byte[] page = Encoding.UTF8.GetBytes(name == "feed"
							? "<rss version=\"2.0\"><channel><title>News</title><item><title>First</title><link>" + root + "first</link></item><item><title>Second</title><link>" + root + "second</link></item></channel></rss>"
							: "<html><title>" + name + "</title><body>" + name + "</body></html>");
						c.Response.OutputStream.Write(page, 0, page.Length);
						c.Response.Close();
					}
				}
				catch(Exception) {}
			}) { IsBackground = true }.Start();
			Directory.CreateDirectory(dir);
			w = Ui.Open();
			// Index 1 is the Web Browser tab; the pump lets the switch settle before a test
			// starts.
			w.TriapControl.SelectedIndex = 1;
			Ui.Pump();
		}

		public void Dispose()
		{
			w.Dispose();
			site.Close();
			// The search test replaces the process-wide default proxy, so it is put back here.
			WebRequest.DefaultWebProxy = proxy;
			Directory.Delete(dir, true);
			// The program keeps these beside itself.
			File.Delete(Application.StartupPath + "\\QuickSave.ses");
			File.Delete(Application.StartupPath + "\\BookMarks.tri");
		}

		TabControl Tabs { get { return Ui.Get<TabControl>(w, "BrowserTabControl"); } }
		ComboBox UrlBox { get { return Ui.Get<ComboBox>(w, "WebUrl"); } }
		/// <summary>
		/// Slots are indexed by the number in each TabPage's Tag, not by tab position, and a closed
		/// tab leaves a null slot.
		/// </summary>
		AxWebBrowser Browser(int slot) { return Ui.Get<AxWebBrowser[]>(w, "browsers")[slot]; }
		/// <summary>
		/// Returns the URLs in tab order, each read from the browser in the slot that its page's
		/// Tag names.
		/// </summary>
		string[] Urls() { return Tabs.TabPages.Cast<TabPage>().Select(p => Browser((int)p.Tag).LocationURL).ToArray(); }

		void Go(string url)
		{
			UrlBox.Text = url;
			Ui.Call(w, "GoButton_Click", null, EventArgs.Empty);
		}

		void Click(string handler)
		{
			Ui.Call(w, handler, null, EventArgs.Empty);
		}

		/// <summary>Presses a mouse button on the header of the browser tab at position i.</summary>
		void MouseOnTab(int i, MouseButtons button)
		{
			System.Drawing.Rectangle r = Tabs.GetTabRect(i);
			// The press lands at the centre of the header rectangle, so the point lies inside tab
			// i's header.
			Ui.Call(w, "BrowserTabControl_MouseDown", null, new MouseEventArgs(button, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
		}

		/// <summary>
		/// Answers the next file dialog as a user would: types the path into its name box and
		/// presses Save/Open. While the dialog stays up after that, whatever is on top is closed, so
		/// no test hangs.
		/// </summary>
		static void AnswerFileDialog(string path)
		{
			// A Forms timer ticks on the UI thread, so it still runs while the dialog's modal loop
			// holds up the click handler that opened it.
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 300;
			Form answered = null;
			t.Tick += (s, e) =>
			{
				// The last open form is taken as the one on top, and ticks do nothing until a form
				// other than the main window appears.
				Form d = Application.OpenForms[Application.OpenForms.Count - 1];
				if(answered != null)
				{
					// If the answered dialog is still visible, the form on top is closed; once the
					// dialog is gone, the timer stops.
					if(answered.Visible)
						d.Close();
					else
						t.Stop();
				}
				else if(!(d is TriapWindow))
				{
					answered = d;
					// The exact type match skips ComboBox subclasses, and the DropDown style picks
					// the editable name box.
					d.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
					// Clicked after the tick, so the tick can come back to a message the dialog raises.
					d.BeginInvoke((Action)d.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick);
				}
			};
			t.Start();
		}

		[Fact]
		public void AddTabOpensATabAndMiddleClickOrTheTabMenuClosesTheOneUnderTheMouse()
		{
			// The window starts with one tab, and each Add appends and selects a new one, so the
			// third tab carries slot 2.
			Assert.Equal(1, Tabs.TabCount);
			Click("AddTabButton_Click");
			Click("AddTabButton_Click");
			Assert.Equal(3, Tabs.TabCount);
			Assert.Equal(2, (int)Tabs.SelectedTab.Tag);

			// The middle button closes tab 1, and the right press marks tab 0 for Close Tab,
			// leaving only slot 2 with slots 0 and 1 null.
			MouseOnTab(1, MouseButtons.Middle);
			MouseOnTab(0, MouseButtons.Right);
			Click("closeTabToolStripMenuItem_Click");
			Assert.Equal(new[] { 2 }, Tabs.TabPages.Cast<TabPage>().Select(p => (int)p.Tag));
			Assert.Null(Browser(0));
			Assert.Null(Browser(1));
		}

		[Fact]
		public void UrlBoxEnterAndGoLoadTheShownTabAndBackForwardRefreshWalkItsHistory()
		{
			UrlBox.Text = root + "a";
			// Return in the URL box loads the page as Go does, and the tab text becomes the page
			// title, a.
			Ui.Call(w, "WebUrl_KeyDown", null, new KeyEventArgs(Keys.Return));
			Assert.Equal("a", Tabs.SelectedTab.Text);
			Go(root + "b");
			Assert.Equal("b", Tabs.SelectedTab.Text);
			Assert.Equal(100, Ui.Get<ProgressBar>(w, "progressBar").Value);

			// Back shows a again; Forward and Refresh then request b, so b is hit three times, by
			// Go, Forward and Refresh.
			Click("WebBack_Click");
			Assert.Equal(root + "a", UrlBox.Text);
			Assert.Equal("a", Tabs.SelectedTab.Text);
			Click("WebFront_Click");
			Click("WebRefresh_Click");
			Assert.Equal(root + "b", UrlBox.Text);
			Assert.Equal(3, hits["b"]);

			// The URL box follows the shown tab.
			Click("AddTabButton_Click");
			// A new tab shows an empty URL box, and selecting tab 0 again brings back its URL.
			Assert.Equal("", UrlBox.Text);
			Tabs.SelectedIndex = 0;
			Assert.Equal(root + "b", UrlBox.Text);
		}

		[Fact]
		public void SearchBarEnterOpensABrowserTabOnTheChosenEngine()
		{
			// The engine's address must not be reached: a proxy on 127.0.0.1 takes the request
			// and only notes what was asked.
			TcpListener fake = new TcpListener(IPAddress.Loopback, 0);
			// The thread below accepts one connection and keeps only its request line, so no
			// answer is ever sent.
			fake.Start();
			string asked = null;
			Thread proxy = new Thread(() =>
			{
				using(TcpClient c = fake.AcceptTcpClient())
					asked = new StreamReader(c.GetStream()).ReadLine();
			});
			proxy.Start();
			// The search request is expected to pass through this proxy, where a GET carries the
			// absolute URL in its request line.
			WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)fake.LocalEndpoint).Port);
			try
			{
				w.TriapControl.SelectedIndex = 0;
				// Option 3 is expected to be a Wikipedia search, with spaces in the query sent as
				// plus signs.
				Ui.Get<ComboBox>(w, "SearchOptionsCombo").SelectedIndex = 3;
				Ui.Get<TextBox>(w, "SearchBar").Text = "triap player";
				Ui.Call(w, "SearchBar_KeyDown", null, new KeyEventArgs(Keys.Return));

				string want = "http://en.wikipedia.org/wiki/Special:Search?search=triap+player";
				// A search switches to the Web Browser tab and opens a second browser tab.
				Assert.Equal(1, w.TriapControl.SelectedIndex);
				Assert.Equal(2, Tabs.TabCount);
				Assert.Equal(want, Browser((int)Tabs.SelectedTab.Tag).LocationURL);
				// Waits up to five seconds for the proxy thread to read the request line.
				Assert.True(proxy.Join(5000));
				Assert.Equal("GET " + want + " HTTP/1.1", asked);
			}
			finally
			{
				fake.Stop();
			}
		}

		[Fact]
		public void SavedSessionLoadsBackAsTabsOnTheSameUrls()
		{
			Go(root + "a");
			Click("AddTabButton_Click");
			Go(root + "b");
			string file = Path.Combine(dir, "my.ses");
			// The timer is armed before the click because the handler's file dialog blocks until
			// the timer answers it.
			AnswerFileDialog(file);
			Click("SaveSessionOption_Click");
			// The session file holds one URL per line, in tab order.
			Assert.Equal(new[] { root + "a", root + "b" }, File.ReadAllLines(file));

			AnswerFileDialog(file);
			Click("LoadSessionOption_Click");
			// Loading appends the saved URLs as new tabs after the two existing ones, which gives
			// four.
			Assert.Equal(new[] { root + "a", root + "b", root + "a", root + "b" }, Urls());

			// The session menu opens over the Web Browser tab's header only.
			CancelEventArgs media = new CancelEventArgs(), web = new CancelEventArgs();
			System.Drawing.Rectangle r = w.TriapControl.GetTabRect(0);
			// Each right press on a header is followed by Opening; a set Cancel means the menu
			// stays shut over that header.
			Ui.Call(w, "TriapControl_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 5, 0));
			Ui.Call(w, "SaveSessionMenu_Opening", null, media);
			r = w.TriapControl.GetTabRect(1);
			Ui.Call(w, "TriapControl_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 5, 0));
			Ui.Call(w, "SaveSessionMenu_Opening", null, web);
			Assert.True(media.Cancel);
			Assert.False(web.Cancel);
		}

		[Fact]
		public void QuickLoadReopensTheQuickSavedUrls()
		{
			Go(root + "a");
			Click("AddTabButton_Click");
			Go(root + "b");
			// Quick save writes QuickSave.ses beside the program, which Dispose deletes, and quick
			// load appends both URLs as new tabs.
			Click("QuickSave_Click");
			Click("QuickLoad_Click");
			Assert.Equal(new[] { root + "a", root + "b", root + "a", root + "b" }, Urls());
		}

		[Fact]
		public void BookmarkIsAddedOpenedFromTheTabMenuAndRemoved()
		{
			Go(root + "a");
			Click("AddTabButton_Click");
			// The right press on tab 0 chooses the tab whose URL the name Mine is saved with when
			// Return is pressed.
			MouseOnTab(0, MouseButtons.Right);
			Ui.Get<ToolStripTextBox>(w, "AddBookMarkName").Text = "Mine";
			Ui.Call(w, "AddBookMarkName_KeyPress", null, new KeyPressEventArgs('\r'));
			ToolStripComboBox list = Ui.Get<ToolStripComboBox>(w, "BookMarkListInTabMenu");
			Assert.Equal(new object[] { "Mine" }, list.Items.Cast<object>());

			// With tab 1 under the menu, choosing the bookmark loads its URL there and names the
			// tab after it.
			MouseOnTab(1, MouseButtons.Right);
			list.SelectedIndex = 0;
			Assert.Equal(root + "a", Browser(1).LocationURL);
			Assert.Equal("Mine", Tabs.TabPages[1].Text);

			ToolStripMenuItem remove = Ui.Get<ToolStripMenuItem>(w, "removeBookMarksToolStripMenuItem");
			// Opening the drop-down fills it with one item per bookmark, and clicking the first
			// removes that bookmark from the list and from BookMarks.tri.
			Click("RemoveBookMarks_DropDownOpening");
			remove.DropDownItems[0].PerformClick();
			Assert.Empty(File.ReadAllLines(Application.StartupPath + "\\BookMarks.tri"));
			Assert.Empty(list.Items);

			// A name given where the menu lies over no tab header bookmarks nothing.
			System.Drawing.Rectangle r = Tabs.GetTabRect(1);
			// Fifty pixels right of the last header lies over no tab.
			Ui.Call(w, "BrowserTabControl_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, r.Right + 50, r.Y + r.Height / 2, 0));
			Ui.Call(w, "AddBookMarkName_KeyPress", null, new KeyPressEventArgs('\r'));
			Assert.Empty(File.ReadAllLines(Application.StartupPath + "\\BookMarks.tri"));

			// A line that is no bookmark stays when the bookmark after it is removed.
			File.WriteAllLines(Application.StartupPath + "\\BookMarks.tri", new[] { "My links", "[A]\t[" + root + "a]", "[B]\t[" + root + "b]" });
			// Lines shaped as a bracketed name, a tab and a bracketed URL are bookmarks, so My
			// links is skipped and A becomes the first item.
			Ui.Call(w, "LoadBookMarks");
			Click("RemoveBookMarks_DropDownOpening");
			remove.DropDownItems[0].PerformClick();
			// Removing A keeps the header line and B.
			Assert.Equal(new[] { "My links", "[B]\t[" + root + "b]" }, File.ReadAllLines(Application.StartupPath + "\\BookMarks.tri"));
			Assert.Equal(new object[] { "B" }, list.Items.Cast<object>());
		}

		[Fact]
		public void AutoRefreshReloadsTheTabTheChosenNumberOfTimesThenStops()
		{
			Go(root + "a");
			MouseOnTab(0, MouseButtons.Right);
			// The settings mean one second between reloads and two reloads, so the Go plus two
			// refreshes make three hits on a.
			Ui.Get<ToolStripTextBox>(w, "MinutesInput").Text = "0";
			Ui.Get<ToolStripTextBox>(w, "SecondsInput").Text = "1";
			Ui.Get<ToolStripTextBox>(w, "HowManyTimes").Text = "2";
			Click("AutoRefreshStartStop_Click");
			// timers[0] matches slot 0, the only browser tab, and Until waits up to ten seconds
			// for it to stop.
			System.Windows.Forms.Timer timer = Ui.Get<System.Windows.Forms.Timer[]>(w, "timers")[0];
			Assert.True(timer.Enabled);
			Ui.Until(() => !timer.Enabled);
			Assert.Equal(3, hits["a"]);
			Assert.EndsWith("done", Ui.Get<TextBox>(w, "StatusLabel").Text);
		}

		[Fact]
		public void AnInternetShortcutOpensItsUrlInANewBrowserTab()
		{
			// An Internet Shortcut is an INI-style file whose URL key holds the address.
			File.WriteAllText(Path.Combine(dir, "Saved.url"), "[InternetShortcut]\r\nURL=" + root + "saved\r\n");
			// Reading the folder is expected to add a submenu as the menu's last item, with the
			// shortcut as its first entry.
			Ui.Call(w, "LoadIEBookMarks", dir);
			ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(w, "IEBookMarksMenuStrip");
			((ToolStripMenuItem)menu.Items[menu.Items.Count - 1]).DropDownItems[0].PerformClick();
			Assert.Equal(2, Tabs.TabCount);
			Assert.Equal("saved", Tabs.SelectedTab.Text);
		}

		[Fact]
		public void AFeedListsItsItemsByTitleAndAChosenItemOpensInANewTab()
		{
			// The list is filled later, so Until polls for the URL box's DataSource, and the items
			// are shown by title.
			Ui.Call(w, "GetRSSFeedList", root + "feed");
			Ui.Until(() => UrlBox.DataSource != null);
			Assert.Equal(new[] { "First", "Second" }, UrlBox.Items.Cast<object>().Select(i => UrlBox.GetItemText(i)));
			UrlBox.SelectedIndex = 1;
			// Choosing the second item and raising the handler opens its link, root plus second,
			// in a new tab titled second.
			Ui.Call(w, "WebUrl_SelectionChanged", null, EventArgs.Empty);
			Assert.Equal("second", Tabs.SelectedTab.Text);
		}
	}
}
