/*
 * Opens the window, fills a new playlist tab with three rows, and checks that clicking the artist
 * column twice sorts the rows ascending and then descending.
 */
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

			// Column 2 is the artist subitem that Artists reads, so the rows b c a must come back
			// as a b c.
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
	}
}
