/*
 * Runs the main window, which joins a media player with playlist tabs, a tabbed web browser and a
 * tabbed rich-text editor, and answers their buttons, menus and keys. Playlist tabs and document
 * tabs each keep their controls in parallel arrays, and each page's Tag holds its slot number,
 * which the handlers read to reach the matching list view or text box. The constructor sets up the
 * player's playlists, the status timer and the bookmarks. TriapWindow_Load then calls AddTab and
 * AddDocumentTab before replaying any command-line paths through ProcessParameters. Tab-header
 * MouseDown handlers record mousepos, and the close menu items read it to find the tab under the
 * click, while previousFocus lends focus to the volume bar or font size box while the mouse is
 * over them.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Collections;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using AxSHDocVw;
using mshtml;
using System.Windows.Forms;
using Rss;
using SortColumns;

namespace Triap
{
	public partial class TriapWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Command-line paths handed over before the form loads; TriapWindow_Load processes them once
		/// and then sets this to null so they are not replayed.
		/// </summary>
		public string[] Args;

		System.Windows.Forms.TabPage[] pages = new System.Windows.Forms.TabPage[1];
		AxSHDocVw.AxWebBrowser[] browsers = new AxSHDocVw.AxWebBrowser[1];
		/// <summary>
		/// One-shot timer behind the status text: it is built and wired in the constructor, and its
		/// tick empties StatusLabel.
		/// </summary>
		System.Windows.Forms.Timer statusTimer;
		private int pagecount;
		private int arraysize;
		private int[] numoftimes = new int[1];
		private int[] min = new int[1];
		private int[] sec = new int[1];
		private string[] currenturls = new string[1];
		private int[] progressvalues = new int[1];
		private string[] titles;
		private string[] links;
		private System.Windows.Forms.Timer[] timers = new System.Windows.Forms.Timer[1];
		private System.Windows.Forms.WebBrowser firefoxBookmarksBrowser = new System.Windows.Forms.WebBrowser();

		private System.Collections.Hashtable FFLinks = new System.Collections.Hashtable();
		private System.Collections.Hashtable FFRssFeeds = new System.Collections.Hashtable();
		private bool openpopup;
		private int CurrentTabIndex;
		private bool feedselected;

		private mshtml.HTMLDocument doc;
		private mshtml.IHTMLWindow2 wnd;
		private Rss.RssFeed feed;
		/// <summary>
		/// Client point of the last MouseDown on TriapControl or EditDocumentTabControl. The tab
		/// context-menu handlers read it after the menu opens to decide which tab header was
		/// clicked.
		/// </summary>
		private System.Drawing.Point mousepos;

		/// <summary>
		/// Parallel to playlisttabs: slot n holds the list view and the page of one playlist tab.
		/// Both controls carry n in their Tag, and AddMediaToListView reads the view's Tag to tell
		/// whether it is the playing list.
		/// </summary>
		private System.Windows.Forms.ListView[] playlistviews = new System.Windows.Forms.ListView[1];
		private System.Windows.Forms.TabPage[] playlisttabs = new System.Windows.Forms.TabPage[1];
		/// <summary>
		/// The next free playlist slot. Slot 0 is never filled by AddPlayListTab, because counting
		/// starts at 1.
		/// </summary>
		private int playlistcount = 1;
		/// <summary>
		/// Starts equal to playlistcount and rises with it on each AddPlayListTab.
		/// ClosePlayListItem_Click puts both back to 1.
		/// </summary>
		private int playlistarraysize = 1;
		/// <summary>
		/// Slot of the playlist tab whose items feed Player.currentPlaylist; -1 until a tab is
		/// chosen. ProcessParameters and AddMediaToListView compare slots against it.
		/// </summary>
		private int CurrentPlayingTab = -1;

		private bool CheckUncheckSelected = true;
		private bool CheckUncheckAll = true;
		private bool CheckUncheckLists = true;

		/// <summary>
		/// Filled in the constructor: playlist and videoplaylist hold the player library's audio
		/// and video media, and the other two are new playlists created by name.
		/// </summary>
		private WMPLib.IWMPPlaylist playlist;
		private WMPLib.IWMPPlaylist videoplaylist;
		private WMPLib.IWMPPlaylist nowplaying;
		private WMPLib.IWMPPlaylist videonowplaying;

		private object[] artistitems;
		private object[] albumitems;
		private object[] genreitems;
		private System.Windows.Forms.ListViewItem[] mediaitems;

		private System.Windows.Forms.Control previousFocus;

		/// <summary>
		/// Parallel to docupages and docufilenames and indexed by the slot stored in each document
		/// page's Tag. A closed tab keeps its slot, and slots are not reused.
		/// </summary>
		private System.Windows.Forms.RichTextBox[] documents = new System.Windows.Forms.RichTextBox[1];
		private System.Windows.Forms.TabPage[] docupages = new System.Windows.Forms.TabPage[1];
		/// <summary>
		/// Null for a document that has never been saved or loaded, which makes SaveDocument ask
		/// for a file name.
		/// </summary>
		private string[] docufilenames = new string[1];
		/// <summary>
		/// The next free document slot. It starts at 0 and docuarraysize at 1, so the arrays always
		/// have one spare slot.
		/// </summary>
		private int docucount;
		private int docuarraysize = 1;

		private int sortColumn = -1;
		private int startindex;
		private int CurrentPlayingIndex = -1;
		private float perc;
		private int cent;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TabPage MediaPlayer;

		private System.Windows.Forms.TabPage Browser;

		private System.Windows.Forms.TabPage Document;

		private AxWMPLib.AxWindowsMediaPlayer Player;

		/// <summary>
		/// Its page indexes 0, 1 and 2 are the media, browser and document pages;
		/// TriapControl_DoubleClick relies on that order.
		/// </summary>
		public System.Windows.Forms.TabControl TriapControl;

		private System.Windows.Forms.Button WebBack;

		private System.Windows.Forms.Button WebRefresh;

		private System.Windows.Forms.Button WebStop;

		private System.Windows.Forms.Button WebFront;

		private System.Windows.Forms.Button GoButton;

		private System.Windows.Forms.TextBox SearchBar;

		private System.Windows.Forms.TrackBar VolumeBar;

		private System.Windows.Forms.Button PrevSongButton;

		private System.Windows.Forms.Button StopButton;

		private System.Windows.Forms.Button PlayButton;

		private System.Windows.Forms.Button NextSongButton;

		private System.Windows.Forms.Label ClickToLabel;

		private System.Windows.Forms.TabControl BrowserTabControl;

		private System.Windows.Forms.ContextMenuStrip TabRightClickMenu;

		private System.Windows.Forms.ToolStripMenuItem closeTabToolStripMenuItem;

		private System.Windows.Forms.ProgressBar progressBar;

		private System.Windows.Forms.ContextMenuStrip SaveSessionMenu;

		private System.Windows.Forms.ToolStripMenuItem SaveSessionOption;

		private System.Windows.Forms.ToolStripMenuItem LoadSessionOption;
		
		private System.Windows.Forms.ToolStripMenuItem AddBookmark;
		
		private System.Windows.Forms.ToolStripMenuItem AutoRefresh;
		
		private System.Windows.Forms.ToolStripMenuItem Seconds;
		
		private System.Windows.Forms.ToolStripMenuItem Minutes;
		
		private System.Windows.Forms.ToolStripTextBox SecondsInput;
		
		private System.Windows.Forms.ToolStripTextBox MinutesInput;
		
		private System.Windows.Forms.ToolStripTextBox HowManyTimes;
		
		private System.Windows.Forms.ToolStripMenuItem AutoRefreshStartStop;
		
		private System.Windows.Forms.ToolStripTextBox AddBookMarkName;
		
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		
		private System.Windows.Forms.ToolStripComboBox BookMarkListInTabMenu;
		
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		private System.Windows.Forms.ComboBox SearchOptionsCombo;

		private System.Windows.Forms.TabControl EditDocumentTabControl;

		private System.Windows.Forms.Button FontSelectButton;

		private System.Windows.Forms.Button SaveDocumentButton;

		private System.Windows.Forms.FontDialog FontSelectDialog;

		private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;

		private System.Windows.Forms.Button ColorsButton;

		private System.Windows.Forms.ColorDialog ColorDialog;

		private System.Windows.Forms.Button StrikeButton;

		private System.Windows.Forms.Button UnderlineButton;

		private System.Windows.Forms.Button ItalicsButton;

		private System.Windows.Forms.Button BoldButton;

		private System.Windows.Forms.Button BulletButton;

		private System.Windows.Forms.ComboBox FontSizeCombo;

		private System.Windows.Forms.Button DecreaseIndentButton;

		private System.Windows.Forms.Button IncreaseIndentButton;

		private System.Windows.Forms.Button MiddeAlignmentButton;

		private System.Windows.Forms.Button RightAlignmentButton;

		private System.Windows.Forms.Button LeftAlignmentButton;

		private System.Windows.Forms.Button SubScriptButton;

		private System.Windows.Forms.Button SuperScriptButton;

		private System.Windows.Forms.Button NormalScriptButton;

		private System.Windows.Forms.Button RedoButton;

		private System.Windows.Forms.Button UndoButton;

		private System.Windows.Forms.ContextMenuStrip LoadDocumentContextMenuStrip;

		private System.Windows.Forms.ToolStripMenuItem LoadDocumentMenuItem;

		private System.Windows.Forms.ContextMenuStrip BulletIndentLengthContextMenuStrip;

		private System.Windows.Forms.ToolStripTextBox BulletIndentLengthTextBox;

		private System.Windows.Forms.Button AddNewDocumentTabButton;

		private System.Windows.Forms.ContextMenuStrip EditDocumentTabControlContextMenuStrip;

		private System.Windows.Forms.ToolStripMenuItem CloseWithSavingMenuItem;

		private System.Windows.Forms.ToolStripMenuItem CloseDontSaveMenuItem;

		private System.Windows.Forms.Panel PanelControls;

		/// <summary>
		/// Moving it runs SeekBarScroll, which turns the bar value into a playing position.
		/// </summary>
		private System.Windows.Forms.TrackBar SeekBar;

		private System.Windows.Forms.TabControl AVTabControl;

		private System.Windows.Forms.TabPage AudioTab;

		private System.Windows.Forms.TabPage VideoTab;

		private System.Windows.Forms.Label lblAlbum;

		private System.Windows.Forms.Label lblArtist;

		private System.Windows.Forms.GroupBox grBoxCurrentMediaInfo;

		private System.Windows.Forms.Label lblLength;

		private System.Windows.Forms.Label lblSongName;

		private System.Windows.Forms.TextBox tbLength;

		private System.Windows.Forms.TextBox tbSong;

		private System.Windows.Forms.TextBox tbAlbum;

		private System.Windows.Forms.TextBox tbArtist;

		private System.Windows.Forms.Button btLoadLibrary;

		private System.Windows.Forms.Button NewTabPL;

		private System.Windows.Forms.CheckedListBox GenreCheckBoxList;

		private System.Windows.Forms.CheckedListBox AlbumCheckBoxList;

		private System.Windows.Forms.CheckedListBox ArtistCheckBoxList;

		private System.Windows.Forms.Button RemoveFromPlayListButton;

		private System.Windows.Forms.Button AddCheckedItemsButton;

		private System.Windows.Forms.Button SavePlayListButton;

		private System.Windows.Forms.Button LoadPlayListButton;

		private System.Windows.Forms.Button CheckAllButton;

		private System.Windows.Forms.TextBox tbGenre;

		private System.Windows.Forms.Label lblGenre;

		private System.Windows.Forms.TextBox tbSourceURL;

		private System.Windows.Forms.Label lblSourceURL;

		private System.Windows.Forms.Timer tmrPos;

		private System.Windows.Forms.Label lblTime;

		private System.Windows.Forms.Label lblPlayState;

		private System.Windows.Forms.Label lblPercent;

		private System.Windows.Forms.GroupBox PlayListButtonControlsGroupBox;

		private System.Windows.Forms.Button AddCheckedItemsToPlayList;

		private System.Windows.Forms.ContextMenuStrip AddToPlayListMenu;

		private System.Windows.Forms.ContextMenuStrip SavePlayListNameMenu;

		private System.Windows.Forms.ToolStripTextBox SavePlayListNameTextBox;

		private System.Windows.Forms.ContextMenuStrip LoadPlayListMenu;

		private System.Windows.Forms.ListView VideoPlayList;

		private System.Windows.Forms.ColumnHeader colheadTitle;

		private System.Windows.Forms.ColumnHeader colheadLength;

		private System.Windows.Forms.ColumnHeader colheadFilePath;

		private System.Windows.Forms.ColumnHeader colheadBitRate;

		private System.Windows.Forms.ColumnHeader colheadVideoSize;

		private System.Windows.Forms.Button LoadVideoPlayListButton;

		private System.Windows.Forms.ColumnHeader colheadDimensions;

		private System.Windows.Forms.Button AddTabButton;

		private System.Windows.Forms.ContextMenuStrip MediaPlayerTabControlContextMenu;

		private System.Windows.Forms.ToolStripMenuItem RenamePlayListItem;

		private System.Windows.Forms.ToolStripMenuItem ClosePlayListItem;

		private System.Windows.Forms.ToolStripTextBox RenamePlaylistTextBox;

		private System.Windows.Forms.CheckBox cbCheckedOnly;

		private System.Windows.Forms.NotifyIcon TriapNotify;

		private System.Windows.Forms.RadioButton rbGenre;

		private System.Windows.Forms.RadioButton rbAlbum;

		private System.Windows.Forms.RadioButton rbArtist;

		private System.Windows.Forms.GroupBox gbArtistAlbumGenre;

		private System.Windows.Forms.Button btCheckSelected;

		private System.Windows.Forms.Button btSearchGo;

		private System.Windows.Forms.TextBox tbSongSearch;

		private System.Windows.Forms.Label lblSearch;

		private System.Windows.Forms.ContextMenuStrip RenderControlContextMenuStrip;

		private System.Windows.Forms.ToolStripMenuItem SaveAsPictureItem;

		private System.Windows.Forms.Button btVideoOpenFile;

		private System.Windows.Forms.Button AddFolderToLibrary;

		/// <summary>
		/// Page 0 is the main library, named "MainLibrary". The tab-position lookup starts at page
		/// 1, and closing resets the slot counters once one page is left, so that page is treated
		/// as permanent.
		/// </summary>
		private System.Windows.Forms.TabControl MediaPlayerTabControl;

		private System.Windows.Forms.TabPage MainLibrary;

		private System.Windows.Forms.ListView MainSongsListView;

		private System.Windows.Forms.ColumnHeader HeaderSongName;

		private System.Windows.Forms.ColumnHeader HeaderIndex;

		private System.Windows.Forms.ColumnHeader HeaderArtist;

		private System.Windows.Forms.ColumnHeader HeaderAlbum;

		private System.Windows.Forms.ColumnHeader HeaderLength;

		private System.Windows.Forms.ColumnHeader HeaderGenre;

		private System.Windows.Forms.ColumnHeader HeaderSourceURL;

		private System.Data.DataSet LibraryDataSet;

		private System.Data.DataTable MainLibraryTable;

		private System.Data.DataColumn IndexCol;

		private System.Data.DataColumn SongNameCol;

		private System.Data.DataColumn ArtistCol;

		private System.Data.DataColumn AlbumCol;

		private System.Data.DataColumn GenreCol;

		private System.Data.DataColumn LengthCol;

		private System.Data.DataColumn FilePathCol;

		private System.Data.DataColumn LengthIntCol;

		private System.Windows.Forms.Label lblDragDrop;

		private System.Windows.Forms.Button btAddFolderToPlayList;

		private System.Windows.Forms.Button btCheckUnCheck;

		private System.Windows.Forms.Button DeletePlayListButton;

		private System.Windows.Forms.TextBox QuickNotesTextBox;

		private System.Windows.Forms.Label lblQuickNotes;

		private System.Windows.Forms.Button LoadNotesButton;

		private System.Windows.Forms.Button QuickLoadButton;

		private System.Windows.Forms.Button QuickSaveButton;

		private System.Windows.Forms.Label lblVol;

		private System.Windows.Forms.Button AboutButton;

		private System.Windows.Forms.Button FirefoxBookmarksButton;

		private System.Windows.Forms.Button IEBookMarksButton;

		private System.Windows.Forms.ContextMenuStrip IEBookMarksMenuStrip;

		private System.Windows.Forms.ToolStripMenuItem initToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;

		private System.Windows.Forms.ComboBox WebUrl;

		private System.Windows.Forms.ComboBox RSSList;

		private System.Windows.Forms.ContextMenuStrip FirefoxContextMenu;

		private System.Windows.Forms.ToolStripMenuItem removeBookMarksToolStripMenuItem;

		private System.ComponentModel.BackgroundWorker PlayListLoaderBackGroundWorker;

		private System.ComponentModel.BackgroundWorker backgroundLoadRss;

		/// <summary>
		/// Emptied by statusTimer ten seconds after the timer is started.
		/// </summary>
		private System.Windows.Forms.TextBox StatusLabel;

		private System.Windows.Forms.ProgressBar PleaseWaitBar;

		private System.Windows.Forms.Label lblPleaseWait;

		private System.Windows.Forms.Button btCancelLoadLibrary;

		private System.Windows.Forms.Label lblCurrentTab;

		private System.Windows.Forms.Label lblCurrentTabName;

		private System.Windows.Forms.Label lblTotalSongs;
		
		private System.Windows.Forms.Button ClearListButton;

		private System.Windows.Forms.RadioButton rbMediaLyrics;

		private System.Windows.Forms.RadioButton rbMediaInfo;

		private System.Windows.Forms.RichTextBox LyricsBox;
		
		private System.Windows.Forms.Panel panel1;

		public TriapWindow()
		{
			InitializeComponent();

			// The two library lists are queries on the player's media collection by the MediaType
			// attribute; the two "now playing" lists are new, empty playlists.
			playlist = Player.mediaCollection.getByAttribute("MediaType", "audio");
			videoplaylist = Player.mediaCollection.getByAttribute("MediaType", "video");
			nowplaying = Player.newPlaylist("nowplaying",null);
			videonowplaying = Player.newPlaylist("VideoNowPlaying",null);
			statusTimer = new System.Windows.Forms.Timer();
			// The status timer fires once after 10000 ms (10 seconds); StatusTimer_Tick clears the
			// status text and stops the timer, so a new message has to start it again.
			statusTimer.Interval = 10000;
			statusTimer.Tick += new System.EventHandler(this.StatusTimer_Tick);
			LoadFirefoxBookmarks();
			// The player starts at the volume the designer gave VolumeBar, so the bar and the
			// player agree before the user touches it.
			Player.settings.volume = VolumeBar.Value;
			LoadBookMarks();
			// Setting index 0 needs each combo to already hold at least one item from
			// InitializeComponent, or the constructor throws.
			SearchOptionsCombo.SelectedIndex=0;
			RSSList.SelectedIndex=0;
		}

		private void TriapWindow_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The first browser tab and the first document tab exist before any arguments are
				// replayed. Exceptions from these calls end up in the message box below, since
				// ProcessParameters handles its own.
				AddTab(true);
				AddDocumentTab();
				if(Args != null)
				{
					this.ProcessParameters(null,Args);
					// Cleared so that a second Load, or a later call, does not queue the same
					// files again.
					Args = null;
				}
			}
			catch(Exception r)
			{
				System.Windows.Forms.MessageBox.Show(r.Message,"Form_load");
			}
		}


		/// <summary>
		/// Public, so command-line paths can also be passed in after the form is up; sender is not
		/// used. The paths go into the playlist tab named "extensions", which becomes the playing
		/// tab, and then playback starts. With no paths, the library is loaded instead if its
		/// button is still enabled. Any exception ends the call silently, which skips the remaining
		/// paths and the play call.
		/// </summary>
		public void ProcessParameters(object sender, string[] args)
		{
			try
			{
				if(args != null && args.Length > 0)
				{
					bool Found =  false;
					int Result = -1;
					// The search runs over the pages now in the control, so a closed "extensions"
					// tab is not found and a new one is made.
					foreach(System.Windows.Forms.TabPage pg in MediaPlayerTabControl.TabPages)
					{
						if(pg.Name == "extensions")
						{
							Found = true;
							// Only the page named "extensions" is cast, so other pages' Tags are
							// never read here.
							Result = (int) pg.Tag;
							break;
						}
					}
					if(!Found)
					{
						Result = AddPlayListTab();
						// Only the page gets the name; its list view keeps its numeric name.
						playlisttabs[Result].Name="extensions";
					}
					// Switching to this tab empties the player's queue first, so its earlier items
					// do not mix with the new ones. When it is already playing, the queue is added
					// to instead.
					if(CurrentPlayingTab != Result)
					{
						CurrentPlayingTab = Result;
						Player.currentPlaylist.clear();
					}
					for(int i = 0; i < args.Length; i++)
					{
						WMPLib.IWMPMedia Med  = Player.newMedia(args[i]);
					
						if(Med != null)
						{
							// AddToPL is false, so the list view only shows the item; the insert
							// below queues it.
							AddMediaToListView(Med,playlistviews[CurrentPlayingTab],false);
							// A file that is already queued is not queued again; the later
							// arguments still are. Each new file goes to position 0, so with
							// several arguments the last one ends up first in the queue.
							if(!IsInPlayList(Player.currentPlaylist,Med))
								Player.currentPlaylist.insertItem(0,Med);
						}
					}
					Player.currentPlaylist = Player.currentPlaylist;
					Player.Ctlcontrols.play();
				}
				else
				{
					if(btLoadLibrary.Enabled)
						LoadLibraryClick(null,null);
				}
			}
			catch(Exception)
			{}
		}

		private void StatusTimer_Tick(System.Object sender, EventArgs e)
		{
			StatusLabel.Text = "";
			statusTimer.Stop();
		}
		

		private void AboutButton_Click(object sender, System.EventArgs e)
		{
			AboutBox ab = new AboutBox();
			ab.ShowDialog();
		}



		private void TriapControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mousepos = e.Location;
		}

		private void TriapControl_DoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(TriapControl.SelectedIndex == 0)
			{
				AddPlayListTab();
			}
			if(TriapControl.SelectedIndex == 1)
			{
				AddTab(true);
			}
			if(TriapControl.SelectedIndex == 2)
			{
				AddDocumentTab();
			}
		}

		private void Player_KeyDownEvent(object sender, AxWMPLib._WMPOCXEvents_KeyDownEvent e)
		{
			// Escape switches full screen in both directions and Space switches between play and
			// pause.
			if(e.nKeyCode == (int)Keys.Escape)
			{
				if(Player.fullScreen)
				{
					Player.fullScreen = false;
				}
				else
				{
					Player.fullScreen = true;
					Player.Select();
				}
			}
			if(e.nKeyCode == (int)Keys.Space)
			{
				if(Player.playState == WMPLib.WMPPlayState.wmppsPlaying)
					{
						Player.Ctlcontrols.pause();
						
					}
				else
					{
						Player.Ctlcontrols.play();
					}

			}
		}

		/// <summary>
		/// Builds a new playlist tab in slot playlistcount, selects it and returns the slot.
		/// Example: on the first call playlistcount is 1, so the tab is titled "PlayList : 1",
		/// playlistcount becomes 2, and 1 is returned.
		/// </summary>
		private int AddPlayListTab()
		{
			this.playlistarraysize++;
			PlayListArrayResize();

			System.Windows.Forms.ColumnHeader SongName = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader Artist = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader Album = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader Length = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader Genre = new System.Windows.Forms.ColumnHeader();	
			System.Windows.Forms.ColumnHeader Index = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader FilePath = new System.Windows.Forms.ColumnHeader();
			
			//SongName
			SongName.DisplayIndex = 1;
			SongName.Text = "Song Name";
			SongName.Width = 200;

			//Index
			Index.DisplayIndex = 0;
			Index.Text = "Index";

			//Artist
			Artist.Text = "Artist";
			Artist.Width = 88;

			//Album
			Album.Text = "Album";

			//Length
			Length.Text = "Length";

			//Genre
			Genre.Text = "Genre";
			
			//FilePath
			FilePath.Text = "File Path";
			FilePath.Width = 409;

			playlistviews[playlistcount] = new System.Windows.Forms.ListView();
			playlistviews[playlistcount].Activation = System.Windows.Forms.ItemActivation.OneClick;
			playlistviews[playlistcount].AllowColumnReorder = true;
			playlistviews[playlistcount].CheckBoxes = true;
			// The column order must match the sub-item order in AddMediaToListView (name, index,
			// artist, album, length, genre, path). MakePlayListFromListView and
			// GetMediaFromCollection read the path as SubItems[6].
			playlistviews[playlistcount].Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																																		SongName,
																																		Index,																													
																																		Artist,																																		
																																		Album,																																		
																																		Length,																																		
																																		Genre, 																																		
																																		FilePath});
			playlistviews[playlistcount].Dock = System.Windows.Forms.DockStyle.Fill;
			playlistviews[playlistcount].FullRowSelect = true;
			playlistviews[playlistcount].GridLines = true;
			playlistviews[playlistcount].HideSelection = false;
			playlistviews[playlistcount].HotTracking = false;
			playlistviews[playlistcount].HoverSelection = false;
			playlistviews[playlistcount].LabelEdit = true;
			playlistviews[playlistcount].LabelWrap = false;
			playlistviews[playlistcount].Location = new System.Drawing.Point(3, 3);
			// The slot number in Name and Tag is how the handlers tie this view back to its array
			// slot.
			playlistviews[playlistcount].Name = playlistcount.ToString();
			playlistviews[playlistcount].Tag = playlistcount;
			playlistviews[playlistcount].Size = new System.Drawing.Size(976, 405);
			playlistviews[playlistcount].TabIndex = 25;
			playlistviews[playlistcount].UseCompatibleStateImageBehavior = false;
			playlistviews[playlistcount].View = System.Windows.Forms.View.Details;
			playlistviews[playlistcount].Parent = playlisttabs[playlistcount];
			playlistviews[playlistcount].AllowDrop = true;
			// All playlist views share one context menu and one set of handlers; each handler gets
			// the view from sender.
			playlistviews[playlistcount].ContextMenuStrip = AddToPlayListMenu;

			playlistviews[playlistcount].MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PlayListViews_DoubleClick);
			playlistviews[playlistcount].MouseDown += new MouseEventHandler(this.PlayListViews_MouseDown);
			playlistviews[playlistcount].DragEnter += new System.Windows.Forms.DragEventHandler(this.PlayListViews_DragEnter);
			playlistviews[playlistcount].DragDrop += new System.Windows.Forms.DragEventHandler(this.PlayListViews_DragDrop);
			playlistviews[playlistcount].ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.PlayListViews_ColumnClick);
			playlistviews[playlistcount].AllowColumnReorder = false;

			playlisttabs[playlistcount] = new TabPage();
			playlisttabs[playlistcount].Controls.Add(playlistviews[playlistcount]);
			playlisttabs[playlistcount].Location = new System.Drawing.Point(4, 24);
			playlisttabs[playlistcount].Name = playlistcount.ToString();
			playlisttabs[playlistcount].Tag = playlistcount;
			playlisttabs[playlistcount].Padding = new System.Windows.Forms.Padding(3);
			playlisttabs[playlistcount].Size = new System.Drawing.Size(982, 411);
			playlisttabs[playlistcount].TabIndex = 0;
			playlisttabs[playlistcount].Text = "PlayList : " + playlistcount.ToString();
			playlisttabs[playlistcount].UseVisualStyleBackColor = true;
			this.MediaPlayerTabControl.TabPages.Add(playlisttabs[playlistcount]);

			MediaPlayerTabControl.SelectedTab = playlisttabs[playlistcount];
			playlistcount++;
			// playlistcount has already been raised, so the slot just filled is one less.
			return playlistcount-1;
		}

		/// <summary>
		/// Closes the playlist tab whose header is under mousepos. When no playlist tab is there,
		/// the handler ends in the empty catch without closing anything.
		/// </summary>
		private void ClosePlayListItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				TabPage Remove = this.GetPLTabPageAtPosition(this.mousepos);
				int index = (int)Remove.Tag;

				if(Remove != null && index != -1)
				{				
					// Only the page leaves the control; its list view and page stay in the slot
					// arrays.
					MediaPlayerTabControl.TabPages.Remove(Remove);

					// Closing the playing tab empties the player's queue and clears the label that
					// shows the playing tab's name.
					if(index == CurrentPlayingTab)
					{
						Player.currentPlaylist.clear();
						Player.currentPlaylist = Player.currentPlaylist;
						this.lblCurrentTabName.Text = "";
					}
					// With only the main library page left, the counters go back to 1, so the next
					// AddPlayListTab fills slot 1 again and titles it "PlayList : 1".
					if(this.MediaPlayerTabControl.TabCount == 1)
					{
						playlistcount = 1;
						playlistarraysize = 1;
						PlayListArrayResize();
					}
				}
				
			}
			catch(Exception)
			{
			}

		}

		private TabPage GetPLTabPageAtPosition(Point p)
		{
			// Page 0 is left out, so a click on the main library's header never returns a page to
			// close.
			for(int i = 1;i < MediaPlayerTabControl.TabCount ; i++)
			{
				Rectangle r = MediaPlayerTabControl.GetTabRect(i);
				if(r.Contains(p))
				{
					return GetPLTabAtIndex(i);
				}
			}
			return null;
			
		}

		/// <summary>
		/// Gets the page at index i by selecting it for a moment and then selecting the previous
		/// page again. Any selection handlers on the control run for both changes.
		/// </summary>
		private TabPage GetPLTabAtIndex(int i)
		{
			TabPage prev = this.MediaPlayerTabControl.SelectedTab;
			this.MediaPlayerTabControl.SelectTab(i);
			TabPage TabtoRemove = this.MediaPlayerTabControl.SelectedTab;
			this.MediaPlayerTabControl.SelectTab(prev);
			return TabtoRemove;
		}

		/// <summary>
		/// Drops the slot's view and page references; the counters stay as they are, so the slot is
		/// not handed out again.
		/// </summary>
		private void SetPlTabNull(int index)
		{
			playlistviews[index] = null;
			playlisttabs[index] = null;
		}

		/// <summary>
		/// Paused resumes and playing pauses, and both return at once. When stopped, play is asked
		/// for if there is media or a playlist, and the code then goes on to the selected tab. In
		/// that step the library's selected song, the playlist's selected item or the playlist's
		/// first item is started through the double-click handlers.
		/// </summary>
		private void PlayButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(Player.playState == WMPLib.WMPPlayState.wmppsPaused)
				{
					this.PlayButton.Text="Pause";
					Player.Ctlcontrols.play();
					return;
				}
				if(Player.playState == WMPLib.WMPPlayState.wmppsPlaying)
				{
					this.PlayButton.Text="Play";
					Player.Ctlcontrols.pause();
					return;
				}
				if(Player.playState == WMPLib.WMPPlayState.wmppsStopped)
				{
					if(Player.currentMedia != null || Player.currentPlaylist != null)
					{
						Player.Ctlcontrols.play();
					}
				}
				if(this.MediaPlayerTabControl.SelectedTab.Name == "MainLibrary")
				{
					if(MainSongsListView.SelectedItems.Count > 0)
					{
						MainSongsListDoubleClick(null,null);
						return;					
					}
				}
				else
				{
					// A Tag of -1 marks a page without a playlist slot, so there is nothing to
					// play.
					int tabIndex = (int)this.MediaPlayerTabControl.SelectedTab.Tag;
					if(tabIndex == -1)
						return;

					if(playlistviews[tabIndex].Items.Count > 0)
					{
						// With nothing selected, the first item is selected and played; with a
						// selection, the selected item is played. The double-click handler runs
						// once either way.
						if(playlistviews[tabIndex].SelectedItems.Count == 0)
						{
							playlistviews[tabIndex].Items[0].Selected =true;
							this.PlayListViews_DoubleClick(playlistviews[tabIndex] ,null);
						}
						else
							this.PlayListViews_DoubleClick(playlistviews[tabIndex],null);
					}
				}
			}
			catch(Exception)
			{}
		}


		/// <summary>
		/// The bar's value is handed to the player unchanged, so the bar's range is the volume
		/// range.
		/// </summary>
		private void VolumeChange(object sender, System.EventArgs e)
		{
			Player.settings.volume = this.VolumeBar.Value;
		}

		private void StopButton_Click(object sender, System.EventArgs e)
		{
			Player.Ctlcontrols.stop();
		}

		/// <summary>
		/// Saves the focused control and gives the bar focus; VolumeBarMouseLeave hands focus back.
		/// The font size box shares previousFocus and the leave handler, so entering one overwrites
		/// what the other saved.
		/// </summary>
		private void VolumeBarMouseEntered(object sender, System.EventArgs e)
		{
			try
			{
				this.previousFocus = ActiveControl;
				this.VolumeBar.Focus();
			}
			catch(Exception)
			{}
			
		}

		private void VolumeBarMouseLeave(object sender, System.EventArgs e)
		{
			try
			{
				// With nothing saved (a leave with no enter, or no control was active) this
				// throws, and the empty catch ends the handler.
				previousFocus.Focus();
				this.previousFocus = null;
			}
			catch(Exception)
			{}
		}


		/// <summary>
		/// Playback is paused and the position timer stopped while the position changes, and both
		/// restart afterwards. So moving the bar also starts play when the media was paused. Only
		/// COM errors are caught, and they are shown with their HRESULT.
		/// </summary>
		private void SeekBarScroll(object sender, System.EventArgs e)
		{
			try
			{
				this.tmrPos.Stop();
				Player.Ctlcontrols.pause();
				// With no media loaded the bar goes back to the start, as for media of no length.
				if(Player.currentMedia != null && Player.currentMedia.duration != 0)
				{
					// The bar value is read as a share of the bar's Maximum, 1000. Example: value
					// 250 on a 200 s track gives 0.25 * 200000 / 1000 = 50 s.
					double fraction = Convert.ToDouble(SeekBar.Value) / SeekBar.Maximum;
					// Example: a duration of 200.4567 s gives 200457 ms after rounding, so the
					// position is to the millisecond.
					int millisecs = Convert.ToInt32(Player.currentMedia.duration * 1000);		
					double position = fraction * millisecs / 1000;
	                Player.Ctlcontrols.currentPosition = position;
				}
                else
                    SeekBar.Value = 0;

				Player.Ctlcontrols.play();
				this.tmrPos.Start();
			}
			catch (System.Runtime.InteropServices.COMException m)
			{
				int Result = m.ErrorCode;

				string resultstring = String.Format("There was an error.\nHRESULT = {0}\n{1}", Result.ToString(), m.Message);
				System.Windows.Forms.MessageBox.Show(resultstring,"COM Exception");
			}
		}

		private void NextSongButton_Click(object sender, System.EventArgs e)
		{
			Player.Ctlcontrols.next();
		}

		private void PrevSongButton_Click(object sender, System.EventArgs e)
		{
			Player.Ctlcontrols.previous();
		}


		/// <summary>
		/// Builds a named player playlist from the file paths in column 6 of the list view. An
		/// empty view, or any error, gives null. A row whose path gives no media object is skipped,
		/// so the playlist can be shorter than the view.
		/// </summary>
		private WMPLib.IWMPPlaylist MakePlayListFromListView(System.Windows.Forms.ListView lv,string plname)
		{
			try
			{
				if(lv.Items.Count > 0)
				{
					WMPLib.IWMPPlaylist pl = Player.playlistCollection.newPlaylist(plname);

					for(int x = 0 ; x < lv.Items.Count;x++)
					{
						WMPLib.IWMPMedia Med = this.Player.newMedia(lv.Items[x].SubItems[6].Text);
						if(Med != null)
						{
							pl.appendItem(Med);
						}
					}
					return pl;
				}
				return null;
			}
			catch(Exception r)
			{
				System.Windows.Forms.MessageBox.Show(r.Message,"Oops..Cant Make Playlist");
				return null;
			}
		}

		/// <summary>
		/// Adds a row for the media unless IsInCollection finds it already in the view. With
		/// AddToPL set, the media is also appended to the player's queue, but only when the view's
		/// slot is the playing tab and the queue does not already hold its URL. Errors are
		/// swallowed.
		/// </summary>
		private void AddMediaToListView(WMPLib.IWMPMedia media,System.Windows.Forms.ListView lv,bool AddToPL)
		{
			try
			{
				System.Windows.Forms.ListViewItem l = new System.Windows.Forms.ListViewItem();
				// The Index column is the one-based position at the time of adding: a view with
				// two rows gives "3". Later removals or sorts do not renumber it.
				int count = lv.Items.Count + 1; 
				l.Text = media.name;
				System.Windows.Forms.ListViewItem.ListViewSubItem lvitemurl = new System.Windows.Forms.ListViewItem.ListViewSubItem(l,media.sourceURL);
				System.Windows.Forms.ListViewItem.ListViewSubItem lvitemgenre = new System.Windows.Forms.ListViewItem.ListViewSubItem(l,media.getItemInfo("Genre"));
				System.Windows.Forms.ListViewItem.ListViewSubItem lvitemlength = new System.Windows.Forms.ListViewItem.ListViewSubItem(l,media.durationString);
				System.Windows.Forms.ListViewItem.ListViewSubItem lvitemalbum = new System.Windows.Forms.ListViewItem.ListViewSubItem(l,media.getItemInfo("Album"));
				System.Windows.Forms.ListViewItem.ListViewSubItem lvitemartist = new System.Windows.Forms.ListViewItem.ListViewSubItem(l,media.getItemInfo("Artist"));
				System.Windows.Forms.ListViewItem.ListViewSubItem lvitemindex = new System.Windows.Forms.ListViewItem.ListViewSubItem(l,count.ToString());
				l.SubItems.Add(lvitemindex);
				l.SubItems.Add(lvitemartist);
				l.SubItems.Add(lvitemalbum);
				l.SubItems.Add(lvitemlength);
				l.SubItems.Add(lvitemgenre);
				l.SubItems.Add(lvitemurl);
				// A row already in the view also leaves the player's queue untouched.
				if(!IsInCollection(l,lv))
				{
					lv.Items.Add(l);
					if(AddToPL)
					{
						int tabind = (int)lv.Tag;

						if(CurrentPlayingTab == tabind && !IsInPlayList(Player.currentPlaylist,media))
							Player.currentPlaylist.appendItem(media);
					}
				}
			}
			catch(Exception)
			{}
			
		}
		/// <summary>
		/// Rebuilds a media object from the path in the row's seventh cell. An empty path gives
		/// null, and an error is shown and gives null.
		/// </summary>
		private WMPLib.IWMPMedia GetMediaFromCollection(System.Windows.Forms.ListViewItem lvi)
		{
			try
			{
				string source = lvi.SubItems[6].Text;
				if(source == null || source.Length == 0)
					return null;

				return Player.newMedia(source);
			}
			catch(Exception r)
			{
				System.Windows.Forms.MessageBox.Show(r.Message,"GetMediaFromCollection");
				return null;
			}

		}

		/// <summary>
		/// Position of the first entry the player reports as identical to media, or -1. The check
		/// goes through the whole playlist one entry at a time.
		/// </summary>
		private int GetIndexFromPlayList(WMPLib.IWMPPlaylist pl,WMPLib.IWMPMedia media)
		{
			for(int i =0 ; i < pl.count;i++)
			{
				if(pl[i].get_isIdentical(media))
				{
					return i;
				}
			}
			return -1; 
		}

		/// <summary>
		/// Matches by sourceURL with ordinary case-sensitive string equality, so the same file
		/// spelt "C:\a.mp3" and "c:\a.mp3" counts as two. Null entries are skipped.
		/// </summary>
		private bool IsInPlayList(WMPLib.IWMPPlaylist pl,WMPLib.IWMPMedia media)
		{
			for(int i = 0; i < pl.count;i++)
			{
				WMPLib.IWMPMedia tmpmedia = pl[i];
				if(tmpmedia != null)
				{
					if(tmpmedia.sourceURL == media.sourceURL)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Grows the document arrays in step, then builds the rich-text box and tab page in slot
		/// docucount, selects the new tab and returns the slot. The slot is kept in the page's Tag,
		/// which is how the other document handlers find the arrays' slot.
		/// </summary>
		private int AddDocumentTab()
		{
			// Example: on the first call docuarraysize goes from 1 to 2 and slot 0 is filled;
			// docucount becomes 1.
			this.docuarraysize++;
			Array.Resize(ref documents,docuarraysize);
			Array.Resize(ref docupages,docuarraysize);
			Array.Resize(ref docufilenames,docuarraysize);

			documents[docucount] = new System.Windows.Forms.RichTextBox();
			documents[docucount].Dock = System.Windows.Forms.DockStyle.Fill;
			// Titles count from 1, so slot 0 is "Document : 1".
			docupages[docucount] = new System.Windows.Forms.TabPage("Document : " + (docucount + 1).ToString());
			docupages[docucount].Tag = docucount;
			docupages[docucount].Controls.Add(documents[docucount]);
			this.EditDocumentTabControl.TabPages.Add(docupages[docucount]);

			EditDocumentTabControl.SelectedTab = docupages[docucount];
			docucount++;
			return docucount-1;
		}

		private void AddNewDocumentTabButton_Click(object sender, System.EventArgs e)
		{
			AddDocumentTab();
		}

		private System.Windows.Forms.RichTextBox ShownDocument()
		{
			// With every document tab closed the buttons act on a box that is never shown, so they
			// do nothing instead of throwing.
			if(EditDocumentTabControl.SelectedTab == null)
				return new System.Windows.Forms.RichTextBox();
			return documents[(int)EditDocumentTabControl.SelectedTab.Tag];
		}

		/// <summary>
		/// A .txt file is read and written as plain text, any other file as rich text.
		/// </summary>
		private System.Windows.Forms.RichTextBoxStreamType DocumentType(string filename)
		{
			// The check is made on the lower-cased name, so "NOTES.TXT" is plain text too. A name
			// with no extension is treated as rich text, and loading a file that is not RTF that
			// way throws.
			if(filename.ToLower().EndsWith(".txt"))
				return System.Windows.Forms.RichTextBoxStreamType.PlainText;
			return System.Windows.Forms.RichTextBoxStreamType.RichText;
		}

		private void SaveDocumentButton_Click(object sender, System.EventArgs e)
		{
			if(EditDocumentTabControl.SelectedTab != null)
				SaveDocument((int)EditDocumentTabControl.SelectedTab.Tag);
		}

		/// <summary>
		/// Saves the document in slot index to its file, asking for one the first time; the tab then
		/// shows the file's name. Returns false when the dialog is cancelled or the save fails.
		/// </summary>
		private bool SaveDocument(int index)
		{
			try
			{
				// After the first save, or after a load, later saves write straight to the same
				// file with no dialog.
				if(docufilenames[index] == null)
				{
					System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog();
					// The chosen extension sets the format through DocumentType: saving as .txt
					// writes plain text without the formatting.
					save.Filter = "Rich Text Documents(*.rtf)|*.rtf|Text Documents(*.txt)|*.txt";
					save.Title = "Save Document";
					if(save.ShowDialog() != System.Windows.Forms.DialogResult.OK)
						return false;
					docufilenames[index] = save.FileName;
				}
				documents[index].SaveFile(docufilenames[index],DocumentType(docufilenames[index]));
				docupages[index].Text = System.IO.Path.GetFileName(docufilenames[index]);
				DisplayStatus("Saved : " + docufilenames[index]);
				return true;
			}
			catch(Exception r)
			{
				System.Windows.Forms.MessageBox.Show(r.Message,"Save Document");
				return false;
			}
		}

		/// <summary>
		/// The new tab is made before the file is read. If the load throws, the error is shown and
		/// an empty, unnamed tab stays open.
		/// </summary>
		private void LoadDocumentMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.OpenFileDialog open = new System.Windows.Forms.OpenFileDialog();
				open.Filter = "Documents(*.rtf;*.txt)|*.rtf;*.txt";
				open.Title = "Open a Document";
				if(open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					int index = AddDocumentTab();
					documents[index].LoadFile(open.FileName,DocumentType(open.FileName));
					docufilenames[index] = open.FileName;
					docupages[index].Text = System.IO.Path.GetFileName(open.FileName);
				}
			}
			catch(Exception r)
			{
				System.Windows.Forms.MessageBox.Show(r.Message,"Load Document");
			}
		}

		/// <summary>
		/// Records where the document tab headers were pressed, for the close menu items to look
		/// up.
		/// </summary>
		private void EditDocumentTabControlMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mousepos = e.Location;
		}

		/// <summary>
		/// The document tab whose header holds the point where the tab menu was opened, or null.
		/// </summary>
		private System.Windows.Forms.TabPage GetDocumentTabAtPosition(System.Drawing.Point p)
		{
			for(int i = 0; i < EditDocumentTabControl.TabCount; i++)
			{
				if(EditDocumentTabControl.GetTabRect(i).Contains(p))
					return EditDocumentTabControl.TabPages[i];
			}
			return null;
		}

		/// <summary>
		/// An unsaved document makes SaveDocument show its save dialog before the tab can close.
		/// </summary>
		private void CloseWithSavingMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TabPage page = GetDocumentTabAtPosition(mousepos);
			// A cancelled or failed save leaves the tab open, so nothing is lost.
			if(page != null && SaveDocument((int)page.Tag))
				EditDocumentTabControl.TabPages.Remove(page);
		}

		private void CloseDontSaveMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TabPage page = GetDocumentTabAtPosition(mousepos);
			// The text is thrown away with no prompt; the slot stays in the document arrays.
			if(page != null)
				EditDocumentTabControl.TabPages.Remove(page);
		}

		private void FontSelectButton_Click(object sender, System.EventArgs e)
		{
			if(FontSelectDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The dialog's font and its colour are both applied to the selection of the shown
				// document.
				ShownDocument().SelectionFont = FontSelectDialog.Font;
				ShownDocument().SelectionColor = FontSelectDialog.Color;
			}
		}

		private void ColorButtonClicked(object sender, System.EventArgs e)
		{
			if(ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				ShownDocument().SelectionColor = ColorDialog.Color;
		}

		/// <summary>
		/// Switches one style of the selection's font on or off, keeping its other styles. A
		/// selection of mixed fonts has no SelectionFont, and is left as it is.
		/// </summary>
		private void ToggleSelectionStyle(System.Drawing.FontStyle style)
		{
			try
			{
				// Example: Bold|Italic with style Bold gives Italic, and Italic with style Bold
				// gives Bold|Italic. A null font throws, and the catch leaves the text as it is.
				System.Drawing.Font font = ShownDocument().SelectionFont;
				ShownDocument().SelectionFont = new System.Drawing.Font(font,font.Style ^ style);
			}
			catch(Exception)
			{}
		}

		private void BoldButton_Click(object sender, System.EventArgs e)
		{
			ToggleSelectionStyle(System.Drawing.FontStyle.Bold);
		}

		private void ItalicsButton_Click(object sender, System.EventArgs e)
		{
			ToggleSelectionStyle(System.Drawing.FontStyle.Italic);
		}

		private void UnderlineButton_Click(object sender, System.EventArgs e)
		{
			ToggleSelectionStyle(System.Drawing.FontStyle.Underline);
		}

		private void StrikeButton_Click(object sender, System.EventArgs e)
		{
			ToggleSelectionStyle(System.Drawing.FontStyle.Strikeout);
		}

		private void BulletButton_Click(object sender, System.EventArgs e)
		{
			// Switches bullets on or off for the selected paragraphs.
			ShownDocument().SelectionBullet = !ShownDocument().SelectionBullet;
		}

		private void BulletIndentLengthKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// The box's tooltip asks for more than 5; smaller lengths are refused.
				if(e.KeyCode == System.Windows.Forms.Keys.Return && int.Parse(BulletIndentLengthTextBox.Text) > 5)
				{
					ShownDocument().BulletIndent = int.Parse(BulletIndentLengthTextBox.Text);
					BulletIndentLengthContextMenuStrip.Hide();
				}
			}
			catch(Exception)
			{}
		}

		private void BulletIndentLengthKeyPressEvent(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits and control characters such as Backspace get into the box.
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
				e.Handled = true;
		}

		/// <summary>
		/// Gives the selection the size in the font size box; an empty box or a mixed selection
		/// leaves it as it is.
		/// </summary>
		private void FontSizeComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				System.Drawing.Font font = ShownDocument().SelectionFont;
				// Family and style stay, and only the size changes: "14" gives a 14-point font.
				// The box's text is read rather than its selected item, so a typed size works
				// through the Enter key handler.
				ShownDocument().SelectionFont = new System.Drawing.Font(font.FontFamily,float.Parse(FontSizeCombo.Text),font.Style);
			}
			catch(Exception)
			{}
		}

		private void FontSizeComboKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter applies a typed size the same way as choosing one from the list.
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				FontSizeComboSelectedIndexChanged(sender,e);
		}

		private void FontSizeComboKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Digits only, so a size such as 10.5 cannot be typed, though the list can still offer
			// one.
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
				e.Handled = true;
		}

		private void FontSizeComboMouseEnter(object sender, System.EventArgs e)
		{
			// As for the volume bar: the focused control is kept for mouse leave, and the box takes
			// focus so the mouse wheel moves through the sizes.
			this.previousFocus = ActiveControl;
			this.FontSizeCombo.Focus();
		}

		private void FontSizeComboMouseLeave(object sender, System.EventArgs e)
		{
			// Uses the volume bar's handler, which gives focus back to the control saved on mouse
			// enter.
			VolumeBarMouseLeave(sender,e);
		}

		private void IncreaseIndentButton_Click(object sender, System.EventArgs e)
		{
			// Each click moves the selection 10 pixels further in.
			ShownDocument().SelectionIndent += 10;
		}

		private void DecreaseIndentButton_Click(object sender, System.EventArgs e)
		{
			// Each click moves the selection 10 pixels back, but not below 0: an indent of 5
			// becomes 0.
			ShownDocument().SelectionIndent = Math.Max(0,ShownDocument().SelectionIndent - 10);
		}

		private void LeftAlignmentButton_Click(object sender, System.EventArgs e)
		{
			ShownDocument().SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		}

		private void RightAlignmentButton_Click(object sender, System.EventArgs e)
		{
			ShownDocument().SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
		}

		private void MiddeAlignmentButton_Click(object sender, System.EventArgs e)
		{
			ShownDocument().SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
		}

		private void SuperScriptButton_Click(object sender, System.EventArgs e)
		{
			// Raises the selected text 5 pixels above the baseline; the subscript button lowers it
			// 5, and the normal button sets it back to 0.
			ShownDocument().SelectionCharOffset = 5;
		}

		private void SubScriptButton_Click(object sender, System.EventArgs e)
		{
			ShownDocument().SelectionCharOffset = -5;
		}

		private void NormalScriptButton_Click(object sender, System.EventArgs e)
		{
			ShownDocument().SelectionCharOffset = 0;
		}

		private void UndoButton_Click(object sender, System.EventArgs e)
		{
			// Undo and Redo act on whichever document tab is selected; each tab's text box keeps
			// its own history.
			ShownDocument().Undo();
		}

		private void RedoButton_Click(object sender, System.EventArgs e)
		{
			ShownDocument().Redo();
		}

		/// <summary>
		/// Enter saves the quick notes box to QuickNotes.txt beside the program, before the box
		/// takes the new line.
		/// </summary>
		private void QuickNotes_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				try
				{
					// Each Enter overwrites the whole file with the box's current text.
					System.IO.File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\QuickNotes.txt",QuickNotesTextBox.Text);
					DisplayStatus("Notes Saved..");
				}
				catch(Exception r)
				{
					System.Windows.Forms.MessageBox.Show(r.Message,"Oops..");
				}
			}
		}

		private void LoadNotesButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Replaces the box's text with the whole file. A missing file only shows a status
				// message, and any other error is shown in a message box.
				QuickNotesTextBox.Text = System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\QuickNotes.txt");
			}
			catch(System.IO.FileNotFoundException)
			{
				DisplayStatus("No Quick Notes Found");
			}
			catch(Exception r)
			{
				System.Windows.Forms.MessageBox.Show(r.Message,"Oops..");
			}
		}

	}
}
