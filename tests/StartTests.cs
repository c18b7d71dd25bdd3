using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Triap.Tests
{
	public class StartTests
	{
		[Fact]
		public void ColumnClickSortsAPlayListTabAndTheSecondClickReverses()
		{
			TriapWindow w = Ui.Open();
			int tab = (int)Ui.Call(w, "AddPlayListTab");
			ListView lv = Ui.Get<ListView[]>(w, "playlistviews")[tab];
			foreach(string artist in new[] { "b", "c", "a" })
				lv.Items.Add(new ListViewItem(new[] { "song " + artist, "1", artist, "", "", "", "" }));

			Ui.Call(w, "PlayListViews_ColumnClick", lv, new ColumnClickEventArgs(2));
			Assert.Equal("a b c", Artists(lv));
			Ui.Call(w, "PlayListViews_ColumnClick", lv, new ColumnClickEventArgs(2));
			Assert.Equal("c b a", Artists(lv));
			w.Close();
		}

		static string Artists(ListView lv)
		{
			string s = "";
			foreach(ListViewItem i in lv.Items)
				s += (s == "" ? "" : " ") + i.SubItems[2].Text;
			return s;
		}

		[Fact]
		public void AnInternetShortcutOpensItsUrlInANewBrowserTab()
		{
			string dir = Path.Combine(Path.GetTempPath(), "triap-favourites");
			Directory.CreateDirectory(dir);
			string page = Path.Combine(dir, "page.html");
			File.WriteAllText(page, "<html><head><title>Saved page</title></head><body>hi</body></html>");
			File.WriteAllText(Path.Combine(dir, "Saved.url"), "[InternetShortcut]\r\nURL=file://" + page + "\r\n");

			TriapWindow w = Ui.Open();
			TabControl tabs = Ui.Get<TabControl>(w, "BrowserTabControl");
			int before = tabs.TabCount;
			Ui.Call(w, "LoadIEBookMarks", dir);
			ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(w, "IEBookMarksMenuStrip");
			((ToolStripMenuItem)menu.Items[menu.Items.Count - 1]).DropDownItems[0].PerformClick();

			Assert.Equal(before + 1, tabs.TabCount);
			Ui.Until(() => tabs.SelectedTab.Text == "Saved page");
			w.Close();
			Directory.Delete(dir, true);
		}
	}
}
