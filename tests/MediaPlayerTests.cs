/*
 * Drives a TriapWindow's Media Player tab by calling its event handlers by name, then checks its
 * controls by name: list views, checked lists, text boxes and the play-state label. The
 * constructor points XDG_MUSIC_DIR at a fresh folder for each test, and Dispose restores it, so
 * every test starts with an empty library and no saved playlists. A window is opened either with
 * media paths as arguments or, through OpenWithLibrary, with no arguments after the library file
 * has been written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Triap.Tests
{
	/// <summary>
	/// The Media Player tab's jobs on the tiny tagged files in tests/media. Each test has its own
	/// Music folder, so its library and saved playlists start empty.
	/// </summary>
	public class MediaPlayerTests : IDisposable
	{
		/// <summary>
		/// Holds the value XDG_MUSIC_DIR had before this test changed it, so Dispose can put it
		/// back.
		/// </summary>
		readonly string music;

		public MediaPlayerTests()
		{
			Ui.Pump(0);	// Ui's static constructor sets the run's Music folder first
			music = Environment.GetEnvironmentVariable("XDG_MUSIC_DIR");
			// The new folder is a Guid-named child of the current one, so no two tests share a
			// Library.txt or .wpl files.
			Environment.SetEnvironmentVariable("XDG_MUSIC_DIR", Directory.CreateDirectory(Path.Combine(music, Guid.NewGuid().ToString("N"))).FullName);
		}

		public void Dispose()
		{
			// Without this, the next test's folder would nest under this test's folder instead of
			// under the run's folder.
			Environment.SetEnvironmentVariable("XDG_MUSIC_DIR", music);
		}

		/// <summary>Puts the files in the library, then starts the program with no arguments, which loads it.</summary>
		static TriapWindow OpenWithLibrary(params string[] names)
		{
			// This player is made only to write Library.txt through mediaCollection.add. It reads
			// the folder when constructed, so it must come after the test constructor has set the
			// variable.
			AxWMPLib.AxWindowsMediaPlayer player = new AxWMPLib.AxWindowsMediaPlayer();
			foreach(string name in names)
				player.mediaCollection.add(Ui.Media(name));
			// Disposing the player disposes its clock timer.
			player.Dispose();
			TriapWindow w = Ui.Open();
			// The window is returned only once btLoadLibrary is disabled, which these tests take
			// as the sign that loading has finished.
			Ui.Until(() => !Ui.Get<Button>(w, "btLoadLibrary").Enabled);
			return w;
		}

		static string Text(TriapWindow w, string box)
		{
			return Ui.Get<Control>(w, box).Text;
		}

		static void Click(TriapWindow w, string handler)
		{
			Ui.Call(w, handler, null, EventArgs.Empty);
		}

		static ListView ShownPlayList(TriapWindow w)
		{
			// Each playlist tab's Tag holds an int, its index into the window's playlistviews
			// array.
			return Ui.Get<ListView[]>(w, "playlistviews")[(int)Ui.Get<TabControl>(w, "MediaPlayerTabControl").SelectedTab.Tag];
		}

		static string Songs(ListView lv)
		{
			return string.Join(", ", lv.Items.Cast<ListViewItem>().Select(i => i.Text));
		}

		static string Sorted(CheckedListBox list)
		{
			// Ordinal sorting makes the check independent of list order; "-=Unknown=-" sorts first
			// because '-' comes before every letter.
			return string.Join(", ", list.Items.Cast<string>().OrderBy(s => s, StringComparer.Ordinal));
		}

		[Fact]
		public void StartingWithMediaPathsFillsTheExtensionsTabAndPlays()
		{
			TriapWindow w = Ui.Open(Ui.Media("song1.mp3"), Ui.Media("song2.mp3"));
			TabPage tab = Ui.Get<TabControl>(w, "MediaPlayerTabControl").SelectedTab;

			// Starting with media paths selects the "extensions" tab.
			Assert.Equal("extensions", tab.Name);
			Assert.Equal("Morning Tune, Evening Tune", Songs(ShownPlayList(w)));
			Assert.Equal("Playing", Text(w, "lblPlayState"));
			Assert.Equal("Evening Tune", Text(w, "tbSong"));	// the last path is queued first
			Assert.Equal(tab.Text, Text(w, "lblCurrentTabName"));
			Assert.True(Ui.Get<GroupBox>(w, "PlayListButtonControlsGroupBox").Visible);
			w.Close();
		}

		[Fact]
		public void LoadingTheLibraryFillsTheListTheCheckedListsAndTheCount()
		{
			// clip.mp4 is in the library, yet the song list and the count expect only the three
			// songs.
			TriapWindow w = OpenWithLibrary("song1.mp3", "song2.mp3", "song3.mp3", "clip.mp4");
			ListView list = Ui.Get<ListView>(w, "MainSongsListView");

			Assert.True(list.Visible);
			Assert.False(Ui.Get<ProgressBar>(w, "PleaseWaitBar").Visible);
			Assert.Equal("Morning Tune, Evening Tune, Night Tune", Songs(list));
			// The columns expected are: title, "1", artist, album, length as m:ss, genre and the
			// file path.
			Assert.Equal(new[] { "Morning Tune", "1", "Alpha Band", "First Light", "0:02", "Rock", Ui.Media("song1.mp3") },
				list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
			// "-=Unknown=-" stands for the song with no artist; the checked-artists test shows
			// that this is Night Tune.
			Assert.Equal("-=Unknown=-, Alpha Band, Beta Trio", Sorted(Ui.Get<CheckedListBox>(w, "ArtistCheckBoxList")));
			Assert.Equal("First Light, Second Dark", Sorted(Ui.Get<CheckedListBox>(w, "AlbumCheckBoxList")));
			Assert.Equal("Jazz, Rock", Sorted(Ui.Get<CheckedListBox>(w, "GenreCheckBoxList")));
			Assert.Contains("3", Text(w, "lblTotalSongs"));
			w.Close();
		}

		/// <summary>The folder dialog is modal: OK is pressed once it shows, keeping the preset folder.</summary>
		static void PressOKOnTheNextDialog()
		{
			// A Windows Forms timer ticks on the UI thread while the modal dialog's loop runs. It
			// must be started before the click that opens the dialog, because that click returns
			// only once the dialog closes.
			Timer t = new Timer();
			t.Tick += (s, e) =>
			{
				foreach(Form f in Application.OpenForms)
				{
					if(f.Modal)
					{
						// The timer disposes itself first, so it cannot press OK on a later
						// dialog.
						t.Dispose();
						((Button)f.AcceptButton).PerformClick();
						return;
					}
				}
			};
			t.Start();
		}

		[Fact]
		public void MakeLibraryAddsAFolderAndUnMakeTakesItOut()
		{
			TriapWindow w = OpenWithLibrary("song1.mp3");
			ListView list = Ui.Get<ListView>(w, "MainSongsListView");
			// The preset folder is tests/media, which holds all three songs and the clip.
			Ui.Get<FolderBrowserDialog>(w, "FolderBrowserDialog").SelectedPath = Path.GetDirectoryName(Ui.Media("song1.mp3"));

			// Some of the folder is new: all of it is in the library then, the song that was in stays.
			PressOKOnTheNextDialog();
			// The first add brings in the rest of the folder: three songs in the list and one
			// video.
			Click(w, "AddFolderToLibrary_Click");
			Ui.Until(() => list.Items.Count == 3);
			Assert.Contains("3", Text(w, "lblTotalSongs"));
			Click(w, "LoadVideoPlayListButton_Click");
			Assert.Single(Ui.Get<ListView>(w, "VideoPlayList").Items);

			PressOKOnTheNextDialog();
			// Once the whole folder is in the library, a second add with the same folder removes
			// it, leaving an empty list.
			Click(w, "AddFolderToLibrary_Click");
			Ui.Until(() => list.Items.Count == 0);
			w.Close();
		}

		[Fact]
		public void SearchFindsTheNextMatchingSongAndWrapsRound()
		{
			TriapWindow w = OpenWithLibrary("song1.mp3", "song2.mp3", "song3.mp3");
			ListView list = Ui.Get<ListView>(w, "MainSongsListView");
			TextBox box = Ui.Get<TextBox>(w, "tbSongSearch");
			// Single throws unless exactly one row is selected.
			Func<int> selected = () => list.SelectedIndices.Cast<int>().Single();

			box.Text = "TUNE";
			Ui.Call(w, "tbSongSearch_KeyDown", box, new KeyEventArgs(Keys.Return));
			Assert.Equal(0, selected());
			Click(w, "btSearchGo_Click");
			// Two more clicks move past row 1 to row 2, and the next click wraps round to row 0.
			Click(w, "btSearchGo_Click");
			Assert.Equal(2, selected());
			Click(w, "btSearchGo_Click");
			Assert.Equal(0, selected());
			// This click moves to row 1, which is why the reset below can be seen when Return
			// finds row 0 again.
			Click(w, "btSearchGo_Click");
			Ui.Call(w, "tbSongSearch_KeyDown", box, new KeyEventArgs(Keys.E));	// typing starts over
			Ui.Call(w, "tbSongSearch_KeyDown", box, new KeyEventArgs(Keys.Return));
			Assert.Equal(0, selected());

			box.Text = "nothing";
			Click(w, "btSearchGo_Click");
			// A failed search keeps the previous selection and shows the result on the status
			// label.
			Assert.Equal(0, selected());
			Assert.Contains("not found", Text(w, "StatusLabel"));
			w.Close();
		}

		[Fact]
		public void CheckedArtistsGoToThePlayListTab()
		{
			TriapWindow w = OpenWithLibrary("song1.mp3", "song2.mp3", "song3.mp3");
			CheckedListBox artists = Ui.Get<CheckedListBox>(w, "ArtistCheckBoxList");
			Button add = Ui.Get<Button>(w, "AddCheckedItemsButton");
			// The add button stays hidden until a new playlist tab is selected.
			Assert.False(add.Visible);
			Click(w, "NewTabPL_Click");
			Assert.True(add.Visible);

			artists.SetItemChecked(artists.Items.IndexOf("-=Unknown=-"), true);
			Click(w, "AddCheckedItemsButton_Click");
			Assert.Equal("Night Tune", Songs(ShownPlayList(w)));

			Click(w, "btCheckUnCheck_Click");
			// The toggle checks all three artists when some are unchecked, and unchecks them all
			// when all are checked.
			Assert.Equal(3, artists.CheckedItems.Count);
			Click(w, "AddCheckedItemsButton_Click");
			Assert.Equal(3, ShownPlayList(w).Items.Count);
			Click(w, "btCheckUnCheck_Click");
			Assert.Empty(artists.CheckedItems);

			Ui.Get<TabControl>(w, "MediaPlayerTabControl").SelectedIndex = 0;
			Assert.False(add.Visible);
			w.Close();
		}

		[Fact]
		public void APlayListIsSavedLoadedAndDeleted()
		{
			TriapWindow w = Ui.Open(Ui.Media("song1.mp3"), Ui.Media("song2.mp3"));
			ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(w, "LoadPlayListMenu");
			Ui.Get<ToolStripTextBox>(w, "SavePlayListNameTextBox").Text = "Mine";
			// Return in the name box saves the shown playlist as "Mine".
			Ui.Call(w, "SavePlayListNameTextBox_KeyDown", null, new KeyEventArgs(Keys.Return));

			Click(w, "LoadPlayListButton_Click");
			menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Mine").PerformClick();
			Assert.Equal("Mine", Ui.Get<TabControl>(w, "MediaPlayerTabControl").SelectedTab.Text);
			Assert.Equal("Morning Tune, Evening Tune", Songs(ShownPlayList(w)));

			// After the delete button is clicked, choosing an entry from the same menu deletes
			// that playlist; reopening the menu then shows it empty.
			Click(w, "DeletePlayListButton_Click");
			menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Mine").PerformClick();
			Click(w, "LoadPlayListButton_Click");
			Assert.Empty(menu.Items);
			w.Close();
		}

		[Fact]
		public void PlayPauseAndNextShowTheStateAndTheSongsInfo()
		{
			TriapWindow w = Ui.Open(Ui.Media("song1.mp3"), Ui.Media("song2.mp3"));
			// Startup already plays, so the first click pauses.
			Click(w, "PlayButton_Click");
			Assert.Equal("Paused", Text(w, "lblPlayState"));
			Click(w, "PlayButton_Click");
			Assert.Equal("Playing", Text(w, "lblPlayState"));

			// The order is Morning Tune, Evening Tune, and Evening Tune is playing, so next wraps:
			// (1 + 1) % 2 = 0, which is Morning Tune.
			Click(w, "NextSongButton_Click");
			Assert.Equal(new[] { "Morning Tune", "Alpha Band", "First Light", "0:02", "Rock", Ui.Media("song1.mp3"), "Sun comes up over the hill" },
				new[] { "tbSong", "tbArtist", "tbAlbum", "tbLength", "tbGenre", "tbSourceURL", "LyricsBox" }.Select(b => Text(w, b)));

			// Choosing lyrics shows the lyrics box in place of the media info group.
			Ui.Get<RadioButton>(w, "rbMediaLyrics").Checked = true;
			Assert.True(Ui.Get<RichTextBox>(w, "LyricsBox").Visible);
			Assert.False(Ui.Get<GroupBox>(w, "grBoxCurrentMediaInfo").Visible);
			w.Close();
		}

		[Fact]
		public void MovingTheSeekBarWithNoMediaPutsItBackToTheStartAndTheClockRuns()
		{
			TriapWindow w = Ui.Open();
			TrackBar bar = Ui.Get<TrackBar>(w, "SeekBar");
			bar.Value = 500;
			Click(w, "SeekBarScroll");
			// With no media there is nothing to seek in, so the bar goes back to 0.
			Assert.Equal(0, bar.Value);
			Assert.True(Ui.Get<Timer>(w, "tmrPos").Enabled);
			// Nothing is asserted after the wait; the test fails only if a tick throws.
			Ui.Pump(300);	// the clock ticks with no media
			w.Close();
		}

		[Fact]
		public void PlayOnAPlayListTabPlaysTheSelectedRow()
		{
			TriapWindow w = Ui.Open(Ui.Media("song1.mp3"), Ui.Media("song2.mp3"), Ui.Media("song3.mp3"));
			// Stopping first makes the next Play start the selected row instead of pausing the
			// current song.
			Click(w, "StopButton_Click");
			ShownPlayList(w).Items[1].Selected = true;

			Click(w, "PlayButton_Click");
			Assert.Equal("Evening Tune", Text(w, "tbSong"));
			Assert.Equal("Playing", Text(w, "lblPlayState"));
			w.Close();
		}

		[Fact]
		public void TheVideoListLoadsPlaysAndClears()
		{
			TriapWindow w = OpenWithLibrary("clip.mp4", "song1.mp3");
			ListView videos = Ui.Get<ListView>(w, "VideoPlayList");
			// Index 1 is the video tab.
			Ui.Get<TabControl>(w, "AVTabControl").SelectedIndex = 1;
			Click(w, "LoadVideoPlayListButton_Click");
			Assert.Equal("Tiny Clip", Songs(videos));

			videos.Items[0].Selected = true;
			Click(w, "VideoPlayList_DoubleClick");
			Assert.Equal("Playing", Text(w, "lblPlayState"));
			// Playing from the video list names "Video" as the current tab.
			Assert.Equal("Video", Text(w, "lblCurrentTabName"));

			Click(w, "ClearListButton_Click");
			Assert.Empty(videos.Items);
			// Clearing empties both the list view and the player's videonowplaying playlist.
			Assert.Equal(0, Ui.Get<WMPLib.IWMPPlaylist>(w, "videonowplaying").count);
			w.Close();
		}
	}
}
