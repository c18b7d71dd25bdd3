namespace Triap
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing.Imaging;
    using System.Web;
	using AxSHDocVw;
	using AxWMPLib;

	public partial class TriapWindow : Form
	{
        /// <summary>
        /// Designer-generated layout; controls are suspended, configured, then resumed so layout
        /// runs once at the end.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriapWindow));
            this.TriapControl = new System.Windows.Forms.TabControl();
            this.SaveSessionMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SaveSessionOption = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadSessionOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeBookMarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MediaPlayer = new System.Windows.Forms.TabPage();
            this.lblTotalSongs = new System.Windows.Forms.Label();
            this.lblCurrentTabName = new System.Windows.Forms.Label();
            this.lblCurrentTab = new System.Windows.Forms.Label();
            this.lblPercent = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblPlayState = new System.Windows.Forms.Label();
            this.AVTabControl = new System.Windows.Forms.TabControl();
            this.AudioTab = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbMediaLyrics = new System.Windows.Forms.RadioButton();
            this.rbMediaInfo = new System.Windows.Forms.RadioButton();
            this.LyricsBox = new System.Windows.Forms.RichTextBox();
            this.DeletePlayListButton = new System.Windows.Forms.Button();
            this.AddCheckedItemsButton = new System.Windows.Forms.Button();
            this.btCheckUnCheck = new System.Windows.Forms.Button();
            this.btAddFolderToPlayList = new System.Windows.Forms.Button();
            this.lblDragDrop = new System.Windows.Forms.Label();
            this.AddFolderToLibrary = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.btSearchGo = new System.Windows.Forms.Button();
            this.tbSongSearch = new System.Windows.Forms.TextBox();
            this.btCheckSelected = new System.Windows.Forms.Button();
            this.gbArtistAlbumGenre = new System.Windows.Forms.GroupBox();
            this.rbArtist = new System.Windows.Forms.RadioButton();
            this.rbAlbum = new System.Windows.Forms.RadioButton();
            this.rbGenre = new System.Windows.Forms.RadioButton();
            this.AddCheckedItemsToPlayList = new System.Windows.Forms.Button();
            this.LoadPlayListButton = new System.Windows.Forms.Button();
            this.PlayListButtonControlsGroupBox = new System.Windows.Forms.GroupBox();
            this.SavePlayListButton = new System.Windows.Forms.Button();
            this.RemoveFromPlayListButton = new System.Windows.Forms.Button();
            this.cbCheckedOnly = new System.Windows.Forms.CheckBox();
            this.CheckAllButton = new System.Windows.Forms.Button();
            this.GenreCheckBoxList = new System.Windows.Forms.CheckedListBox();
            this.AlbumCheckBoxList = new System.Windows.Forms.CheckedListBox();
            this.RenderControlContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SaveAsPictureItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArtistCheckBoxList = new System.Windows.Forms.CheckedListBox();
            this.NewTabPL = new System.Windows.Forms.Button();
            this.MediaPlayerTabControl = new System.Windows.Forms.TabControl();
            this.MediaPlayerTabControlContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RenamePlayListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RenamePlaylistTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.ClosePlayListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainLibrary = new System.Windows.Forms.TabPage();
            this.btCancelLoadLibrary = new System.Windows.Forms.Button();
            this.PleaseWaitBar = new System.Windows.Forms.ProgressBar();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.MainSongsListView = new System.Windows.Forms.ListView();
            this.HeaderSongName = new System.Windows.Forms.ColumnHeader();
            this.HeaderIndex = new System.Windows.Forms.ColumnHeader();
            this.HeaderArtist = new System.Windows.Forms.ColumnHeader();
            this.HeaderAlbum = new System.Windows.Forms.ColumnHeader();
            this.HeaderLength = new System.Windows.Forms.ColumnHeader();
            this.HeaderGenre = new System.Windows.Forms.ColumnHeader();
            this.HeaderSourceURL = new System.Windows.Forms.ColumnHeader();
            this.AddToPlayListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btLoadLibrary = new System.Windows.Forms.Button();
            this.grBoxCurrentMediaInfo = new System.Windows.Forms.GroupBox();
            this.tbSourceURL = new System.Windows.Forms.TextBox();
            this.lblSourceURL = new System.Windows.Forms.Label();
            this.tbGenre = new System.Windows.Forms.TextBox();
            this.lblGenre = new System.Windows.Forms.Label();
            this.tbLength = new System.Windows.Forms.TextBox();
            this.tbSong = new System.Windows.Forms.TextBox();
            this.tbAlbum = new System.Windows.Forms.TextBox();
            this.tbArtist = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.lblArtist = new System.Windows.Forms.Label();
            this.lblAlbum = new System.Windows.Forms.Label();
            this.lblSongName = new System.Windows.Forms.Label();
            this.VideoTab = new System.Windows.Forms.TabPage();
            this.ClearListButton = new System.Windows.Forms.Button();
            this.btVideoOpenFile = new System.Windows.Forms.Button();
            this.LoadVideoPlayListButton = new System.Windows.Forms.Button();
            this.VideoPlayList = new System.Windows.Forms.ListView();
            this.colheadTitle = new System.Windows.Forms.ColumnHeader();
            this.colheadLength = new System.Windows.Forms.ColumnHeader();
            this.colheadBitRate = new System.Windows.Forms.ColumnHeader();
            this.colheadVideoSize = new System.Windows.Forms.ColumnHeader();
            this.colheadDimensions = new System.Windows.Forms.ColumnHeader();
            this.colheadFilePath = new System.Windows.Forms.ColumnHeader();
            this.Player = new AxWMPLib.AxWindowsMediaPlayer();
            this.SeekBar = new System.Windows.Forms.TrackBar();
            this.Browser = new System.Windows.Forms.TabPage();
            this.BrowserTabControl = new System.Windows.Forms.TabControl();
            this.TabRightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closeTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddBookmark = new System.Windows.Forms.ToolStripMenuItem();
            this.AddBookMarkName = new System.Windows.Forms.ToolStripTextBox();
            this.AutoRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.Minutes = new System.Windows.Forms.ToolStripMenuItem();
            this.MinutesInput = new System.Windows.Forms.ToolStripTextBox();
            this.Seconds = new System.Windows.Forms.ToolStripMenuItem();
            this.SecondsInput = new System.Windows.Forms.ToolStripTextBox();
            this.HowManyTimes = new System.Windows.Forms.ToolStripTextBox();
            this.AutoRefreshStartStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BookMarkListInTabMenu = new System.Windows.Forms.ToolStripComboBox();
            this.RSSList = new System.Windows.Forms.ComboBox();
            this.WebUrl = new System.Windows.Forms.ComboBox();
            this.QuickLoadButton = new System.Windows.Forms.Button();
            this.QuickSaveButton = new System.Windows.Forms.Button();
            this.AddTabButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.GoButton = new System.Windows.Forms.Button();
            this.WebRefresh = new System.Windows.Forms.Button();
            this.WebStop = new System.Windows.Forms.Button();
            this.WebFront = new System.Windows.Forms.Button();
            this.WebBack = new System.Windows.Forms.Button();
            this.Document = new System.Windows.Forms.TabPage();
            this.LoadNotesButton = new System.Windows.Forms.Button();
            this.QuickNotesTextBox = new System.Windows.Forms.TextBox();
            this.lblQuickNotes = new System.Windows.Forms.Label();
            this.SaveDocumentButton = new System.Windows.Forms.Button();
            this.LoadDocumentContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LoadDocumentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddNewDocumentTabButton = new System.Windows.Forms.Button();
            this.RedoButton = new System.Windows.Forms.Button();
            this.UndoButton = new System.Windows.Forms.Button();
            this.NormalScriptButton = new System.Windows.Forms.Button();
            this.SubScriptButton = new System.Windows.Forms.Button();
            this.SuperScriptButton = new System.Windows.Forms.Button();
            this.MiddeAlignmentButton = new System.Windows.Forms.Button();
            this.RightAlignmentButton = new System.Windows.Forms.Button();
            this.LeftAlignmentButton = new System.Windows.Forms.Button();
            this.DecreaseIndentButton = new System.Windows.Forms.Button();
            this.IncreaseIndentButton = new System.Windows.Forms.Button();
            this.FontSizeCombo = new System.Windows.Forms.ComboBox();
            this.BulletButton = new System.Windows.Forms.Button();
            this.BulletIndentLengthContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BulletIndentLengthTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.StrikeButton = new System.Windows.Forms.Button();
            this.UnderlineButton = new System.Windows.Forms.Button();
            this.ItalicsButton = new System.Windows.Forms.Button();
            this.BoldButton = new System.Windows.Forms.Button();
            this.ColorsButton = new System.Windows.Forms.Button();
            this.FontSelectButton = new System.Windows.Forms.Button();
            this.EditDocumentTabControl = new System.Windows.Forms.TabControl();
            this.EditDocumentTabControlContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CloseWithSavingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseDontSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LibraryDataSet = new System.Data.DataSet();
            this.MainLibraryTable = new System.Data.DataTable();
            this.IndexCol = new System.Data.DataColumn();
            this.SongNameCol = new System.Data.DataColumn();
            this.ArtistCol = new System.Data.DataColumn();
            this.AlbumCol = new System.Data.DataColumn();
            this.GenreCol = new System.Data.DataColumn();
            this.LengthCol = new System.Data.DataColumn();
            this.FilePathCol = new System.Data.DataColumn();
            this.LengthIntCol = new System.Data.DataColumn();
            this.IEBookMarksButton = new System.Windows.Forms.Button();
            this.FirefoxBookmarksButton = new System.Windows.Forms.Button();
            this.SearchOptionsCombo = new System.Windows.Forms.ComboBox();
            this.NextSongButton = new System.Windows.Forms.Button();
            this.ClickToLabel = new System.Windows.Forms.Label();
            this.SearchBar = new System.Windows.Forms.TextBox();
            this.VolumeBar = new System.Windows.Forms.TrackBar();
            this.PrevSongButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.PlayButton = new System.Windows.Forms.Button();
            this.FontSelectDialog = new System.Windows.Forms.FontDialog();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            this.PanelControls = new System.Windows.Forms.Panel();
            this.StatusLabel = new System.Windows.Forms.TextBox();
            this.AboutButton = new System.Windows.Forms.Button();
            this.lblVol = new System.Windows.Forms.Label();
            this.tmrPos = new System.Windows.Forms.Timer(this.components);
            this.SavePlayListNameMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SavePlayListNameTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.LoadPlayListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TriapNotify = new System.Windows.Forms.NotifyIcon(this.components);
            this.IEBookMarksMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.initToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FirefoxContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PlayListLoaderBackGroundWorker = new System.ComponentModel.BackgroundWorker();
            this.backgroundLoadRss = new System.ComponentModel.BackgroundWorker();
            this.TriapControl.SuspendLayout();
            this.SaveSessionMenu.SuspendLayout();
            this.MediaPlayer.SuspendLayout();
            this.AVTabControl.SuspendLayout();
            this.AudioTab.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbArtistAlbumGenre.SuspendLayout();
            this.PlayListButtonControlsGroupBox.SuspendLayout();
            this.RenderControlContextMenuStrip.SuspendLayout();
            this.MediaPlayerTabControl.SuspendLayout();
            this.MediaPlayerTabControlContextMenu.SuspendLayout();
            this.MainLibrary.SuspendLayout();
            this.grBoxCurrentMediaInfo.SuspendLayout();
            this.VideoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Player)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeekBar)).BeginInit();
            this.Browser.SuspendLayout();
            this.TabRightClickMenu.SuspendLayout();
            this.Document.SuspendLayout();
            this.LoadDocumentContextMenuStrip.SuspendLayout();
            this.BulletIndentLengthContextMenuStrip.SuspendLayout();
            this.EditDocumentTabControlContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LibraryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLibraryTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeBar)).BeginInit();
            this.PanelControls.SuspendLayout();
            this.SavePlayListNameMenu.SuspendLayout();
            this.IEBookMarksMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // TriapControl
            // 
            this.TriapControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TriapControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.TriapControl.ContextMenuStrip = this.SaveSessionMenu;
            this.TriapControl.Controls.Add(this.MediaPlayer);
            this.TriapControl.Controls.Add(this.Browser);
            this.TriapControl.Controls.Add(this.Document);
            this.TriapControl.HotTrack = true;
            this.TriapControl.Location = new System.Drawing.Point(0, 0);
            this.TriapControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TriapControl.Name = "TriapControl";
            this.TriapControl.Padding = new System.Drawing.Point(0, 0);
            this.TriapControl.SelectedIndex = 0;
            this.TriapControl.ShowToolTips = true;
            this.TriapControl.Size = new System.Drawing.Size(1016, 684);
            this.TriapControl.TabIndex = 1;
            this.TriapControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TriapControl_MouseDown);
            this.TriapControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TriapControl_DoubleClick);
            // 
            // SaveSessionMenu
            // 
            this.SaveSessionMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveSessionOption,
            this.LoadSessionOption,
            this.toolStripSeparator1,
            this.removeBookMarksToolStripMenuItem});
            this.SaveSessionMenu.Name = "SaveSessionMenu";
            this.SaveSessionMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.SaveSessionMenu.ShowImageMargin = false;
            this.SaveSessionMenu.Size = new System.Drawing.Size(151, 76);
            this.SaveSessionMenu.Opening += new System.ComponentModel.CancelEventHandler(this.SaveSessionMenu_Opening);
            // 
            // SaveSessionOption
            // 
            this.SaveSessionOption.Name = "SaveSessionOption";
            this.SaveSessionOption.Size = new System.Drawing.Size(150, 22);
            this.SaveSessionOption.Text = "SaveSession";
            this.SaveSessionOption.Click += new System.EventHandler(this.SaveSessionOption_Click);
            // 
            // LoadSessionOption
            // 
            this.LoadSessionOption.Name = "LoadSessionOption";
            this.LoadSessionOption.Size = new System.Drawing.Size(150, 22);
            this.LoadSessionOption.Text = "LoadSession";
            this.LoadSessionOption.Click += new System.EventHandler(this.LoadSessionOption_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(147, 6);
            // 
            // removeBookMarksToolStripMenuItem
            // 
            this.removeBookMarksToolStripMenuItem.Name = "removeBookMarksToolStripMenuItem";
            this.removeBookMarksToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.removeBookMarksToolStripMenuItem.Text = "RemoveBookMarks";
            this.removeBookMarksToolStripMenuItem.DropDownOpening += new System.EventHandler(this.RemoveBookMarks_DropDownOpening);
            // 
            // MediaPlayer
            // 
            this.MediaPlayer.Controls.Add(this.lblTotalSongs);
            this.MediaPlayer.Controls.Add(this.lblCurrentTabName);
            this.MediaPlayer.Controls.Add(this.lblCurrentTab);
            this.MediaPlayer.Controls.Add(this.lblPercent);
            this.MediaPlayer.Controls.Add(this.lblTime);
            this.MediaPlayer.Controls.Add(this.lblPlayState);
            this.MediaPlayer.Controls.Add(this.AVTabControl);
            this.MediaPlayer.Controls.Add(this.SeekBar);
            this.MediaPlayer.Location = new System.Drawing.Point(4, 25);
            this.MediaPlayer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MediaPlayer.Name = "MediaPlayer";
            this.MediaPlayer.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MediaPlayer.Size = new System.Drawing.Size(1008, 655);
            this.MediaPlayer.TabIndex = 0;
            this.MediaPlayer.Text = "Media Player";
            this.MediaPlayer.UseVisualStyleBackColor = true;
            // 
            // lblTotalSongs
            // 
            this.lblTotalSongs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalSongs.AutoSize = true;
            this.lblTotalSongs.Location = new System.Drawing.Point(5, 640);
            this.lblTotalSongs.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotalSongs.Name = "lblTotalSongs";
            this.lblTotalSongs.Size = new System.Drawing.Size(0, 13);
            this.lblTotalSongs.TabIndex = 12;
            // 
            // lblCurrentTabName
            // 
            this.lblCurrentTabName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentTabName.AutoSize = true;
            this.lblCurrentTabName.Location = new System.Drawing.Point(317, 640);
            this.lblCurrentTabName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCurrentTabName.Name = "lblCurrentTabName";
            this.lblCurrentTabName.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentTabName.TabIndex = 11;
            // 
            // lblCurrentTab
            // 
            this.lblCurrentTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentTab.AutoSize = true;
            this.lblCurrentTab.Location = new System.Drawing.Point(209, 640);
            this.lblCurrentTab.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCurrentTab.Name = "lblCurrentTab";
            this.lblCurrentTab.Size = new System.Drawing.Size(109, 13);
            this.lblCurrentTab.TabIndex = 10;
            this.lblCurrentTab.Text = "Current Playing Tab : ";
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(960, 640);
            this.lblPercent.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(15, 13);
            this.lblPercent.TabIndex = 9;
            this.lblPercent.Text = "%";
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(889, 640);
            this.lblTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(30, 13);
            this.lblTime.TabIndex = 8;
            this.lblTime.Text = "Time";
            // 
            // lblPlayState
            // 
            this.lblPlayState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlayState.AutoSize = true;
            this.lblPlayState.Location = new System.Drawing.Point(791, 640);
            this.lblPlayState.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPlayState.Name = "lblPlayState";
            this.lblPlayState.Size = new System.Drawing.Size(57, 13);
            this.lblPlayState.TabIndex = 8;
            this.lblPlayState.Text = "PlayStatus";
            // 
            // AVTabControl
            // 
            this.AVTabControl.Controls.Add(this.AudioTab);
            this.AVTabControl.Controls.Add(this.VideoTab);
            this.AVTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AVTabControl.Location = new System.Drawing.Point(2, 3);
            this.AVTabControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AVTabControl.Name = "AVTabControl";
            this.AVTabControl.SelectedIndex = 0;
            this.AVTabControl.Size = new System.Drawing.Size(1004, 604);
            this.AVTabControl.TabIndex = 7;
            // 
            // AudioTab
            // 
            this.AudioTab.BackColor = System.Drawing.Color.Transparent;
            this.AudioTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AudioTab.Controls.Add(this.panel1);
            this.AudioTab.Controls.Add(this.LyricsBox);
            this.AudioTab.Controls.Add(this.DeletePlayListButton);
            this.AudioTab.Controls.Add(this.AddCheckedItemsButton);
            this.AudioTab.Controls.Add(this.btCheckUnCheck);
            this.AudioTab.Controls.Add(this.btAddFolderToPlayList);
            this.AudioTab.Controls.Add(this.lblDragDrop);
            this.AudioTab.Controls.Add(this.AddFolderToLibrary);
            this.AudioTab.Controls.Add(this.lblSearch);
            this.AudioTab.Controls.Add(this.btSearchGo);
            this.AudioTab.Controls.Add(this.tbSongSearch);
            this.AudioTab.Controls.Add(this.btCheckSelected);
            this.AudioTab.Controls.Add(this.gbArtistAlbumGenre);
            this.AudioTab.Controls.Add(this.AddCheckedItemsToPlayList);
            this.AudioTab.Controls.Add(this.LoadPlayListButton);
            this.AudioTab.Controls.Add(this.PlayListButtonControlsGroupBox);
            this.AudioTab.Controls.Add(this.CheckAllButton);
            this.AudioTab.Controls.Add(this.GenreCheckBoxList);
            this.AudioTab.Controls.Add(this.AlbumCheckBoxList);
            this.AudioTab.Controls.Add(this.ArtistCheckBoxList);
            this.AudioTab.Controls.Add(this.NewTabPL);
            this.AudioTab.Controls.Add(this.MediaPlayerTabControl);
            this.AudioTab.Controls.Add(this.btLoadLibrary);
            this.AudioTab.Controls.Add(this.grBoxCurrentMediaInfo);
            this.AudioTab.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AudioTab.Location = new System.Drawing.Point(4, 22);
            this.AudioTab.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AudioTab.Name = "AudioTab";
            this.AudioTab.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AudioTab.Size = new System.Drawing.Size(996, 578);
            this.AudioTab.TabIndex = 0;
            this.AudioTab.Text = "Audio";
            this.AudioTab.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.AudioTab_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbMediaLyrics);
            this.panel1.Controls.Add(this.rbMediaInfo);
            this.panel1.Location = new System.Drawing.Point(5, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(186, 21);
            this.panel1.TabIndex = 59;
            // 
            // rbMediaLyrics
            // 
            this.rbMediaLyrics.AutoSize = true;
            this.rbMediaLyrics.Location = new System.Drawing.Point(95, 2);
            this.rbMediaLyrics.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbMediaLyrics.Name = "rbMediaLyrics";
            this.rbMediaLyrics.Size = new System.Drawing.Size(84, 17);
            this.rbMediaLyrics.TabIndex = 58;
            this.rbMediaLyrics.Text = "Media Lyrics";
            this.rbMediaLyrics.UseVisualStyleBackColor = true;
            this.rbMediaLyrics.CheckedChanged += new System.EventHandler(this.rbMediaLyrics_CheckedChanged);
            // 
            // rbMediaInfo
            // 
            this.rbMediaInfo.AutoSize = true;
            this.rbMediaInfo.Checked = true;
            this.rbMediaInfo.Location = new System.Drawing.Point(2, 1);
            this.rbMediaInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbMediaInfo.Name = "rbMediaInfo";
            this.rbMediaInfo.Size = new System.Drawing.Size(75, 17);
            this.rbMediaInfo.TabIndex = 57;
            this.rbMediaInfo.TabStop = true;
            this.rbMediaInfo.Text = "Media Info";
            this.rbMediaInfo.UseVisualStyleBackColor = true;
            this.rbMediaInfo.CheckedChanged += new System.EventHandler(this.rbMediaInfo_CheckedChanged);
            // 
            // LyricsBox
            // 
            this.LyricsBox.Location = new System.Drawing.Point(2, 24);
            this.LyricsBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LyricsBox.Name = "LyricsBox";
            this.LyricsBox.ReadOnly = true;
            this.LyricsBox.Size = new System.Drawing.Size(231, 131);
            this.LyricsBox.TabIndex = 56;
            this.LyricsBox.Text = "";
            this.LyricsBox.Visible = false;
            // 
            // DeletePlayListButton
            // 
            this.DeletePlayListButton.Location = new System.Drawing.Point(485, 108);
            this.DeletePlayListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.DeletePlayListButton.Name = "DeletePlayListButton";
            this.DeletePlayListButton.Size = new System.Drawing.Size(85, 47);
            this.DeletePlayListButton.TabIndex = 55;
            this.DeletePlayListButton.Text = "Delete PlayList";
            this.DeletePlayListButton.UseVisualStyleBackColor = true;
            this.DeletePlayListButton.Click += new System.EventHandler(this.DeletePlayListButton_Click);
            // 
            // AddCheckedItemsButton
            // 
            this.AddCheckedItemsButton.Location = new System.Drawing.Point(847, 5);
            this.AddCheckedItemsButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AddCheckedItemsButton.Name = "AddCheckedItemsButton";
            this.AddCheckedItemsButton.Size = new System.Drawing.Size(134, 23);
            this.AddCheckedItemsButton.TabIndex = 31;
            this.AddCheckedItemsButton.Text = "Add Checked Items";
            this.AddCheckedItemsButton.UseVisualStyleBackColor = true;
            this.AddCheckedItemsButton.Visible = false;
            this.AddCheckedItemsButton.Click += new System.EventHandler(this.AddCheckedItemsButton_Click);
            // 
            // btCheckUnCheck
            // 
            this.btCheckUnCheck.Location = new System.Drawing.Point(758, 5);
            this.btCheckUnCheck.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btCheckUnCheck.Name = "btCheckUnCheck";
            this.btCheckUnCheck.Size = new System.Drawing.Size(84, 23);
            this.btCheckUnCheck.TabIndex = 54;
            this.btCheckUnCheck.Text = "Un/Check All";
            this.btCheckUnCheck.UseVisualStyleBackColor = true;
            this.btCheckUnCheck.Click += new System.EventHandler(this.btCheckUnCheck_Click);
            // 
            // btAddFolderToPlayList
            // 
            this.btAddFolderToPlayList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddFolderToPlayList.Location = new System.Drawing.Point(356, 80);
            this.btAddFolderToPlayList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btAddFolderToPlayList.Name = "btAddFolderToPlayList";
            this.btAddFolderToPlayList.Size = new System.Drawing.Size(214, 28);
            this.btAddFolderToPlayList.TabIndex = 53;
            this.btAddFolderToPlayList.Text = "Add folder\'s content to current playlist tab";
            this.btAddFolderToPlayList.UseVisualStyleBackColor = true;
            this.btAddFolderToPlayList.Click += new System.EventHandler(this.btAddFolderToPlayList_Click);
            // 
            // lblDragDrop
            // 
            this.lblDragDrop.AutoSize = true;
            this.lblDragDrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDragDrop.Location = new System.Drawing.Point(359, 164);
            this.lblDragDrop.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDragDrop.Name = "lblDragDrop";
            this.lblDragDrop.Size = new System.Drawing.Size(210, 13);
            this.lblDragDrop.TabIndex = 52;
            this.lblDragDrop.Text = "You can drag and drop files to a playlist tab";
            // 
            // AddFolderToLibrary
            // 
            this.AddFolderToLibrary.Location = new System.Drawing.Point(356, 9);
            this.AddFolderToLibrary.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AddFolderToLibrary.Name = "AddFolderToLibrary";
            this.AddFolderToLibrary.Size = new System.Drawing.Size(214, 24);
            this.AddFolderToLibrary.TabIndex = 51;
            this.AddFolderToLibrary.Text = "Make/UnMake Library";
            this.AddFolderToLibrary.UseVisualStyleBackColor = true;
            this.AddFolderToLibrary.Click += new System.EventHandler(this.AddFolderToLibrary_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(253, 3);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(87, 13);
            this.lblSearch.TabIndex = 50;
            this.lblSearch.Text = "Search For Song";
            // 
            // btSearchGo
            // 
            this.btSearchGo.Location = new System.Drawing.Point(249, 48);
            this.btSearchGo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btSearchGo.Name = "btSearchGo";
            this.btSearchGo.Size = new System.Drawing.Size(91, 23);
            this.btSearchGo.TabIndex = 49;
            this.btSearchGo.Text = "Search/Next";
            this.btSearchGo.UseVisualStyleBackColor = true;
            this.btSearchGo.Click += new System.EventHandler(this.btSearchGo_Click);
            // 
            // tbSongSearch
            // 
            this.tbSongSearch.Location = new System.Drawing.Point(249, 24);
            this.tbSongSearch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbSongSearch.MaxLength = 500;
            this.tbSongSearch.Name = "tbSongSearch";
            this.tbSongSearch.Size = new System.Drawing.Size(90, 20);
            this.tbSongSearch.TabIndex = 48;
            this.tbSongSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSongSearch_KeyDown);
            // 
            // btCheckSelected
            // 
            this.btCheckSelected.Location = new System.Drawing.Point(356, 132);
            this.btCheckSelected.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btCheckSelected.Name = "btCheckSelected";
            this.btCheckSelected.Size = new System.Drawing.Size(129, 23);
            this.btCheckSelected.TabIndex = 47;
            this.btCheckSelected.Text = "Un/Check Selected";
            this.btCheckSelected.UseVisualStyleBackColor = true;
            this.btCheckSelected.Click += new System.EventHandler(this.btCheckSelected_Click);
            // 
            // gbArtistAlbumGenre
            // 
            this.gbArtistAlbumGenre.Controls.Add(this.rbArtist);
            this.gbArtistAlbumGenre.Controls.Add(this.rbAlbum);
            this.gbArtistAlbumGenre.Controls.Add(this.rbGenre);
            this.gbArtistAlbumGenre.Location = new System.Drawing.Point(576, 0);
            this.gbArtistAlbumGenre.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbArtistAlbumGenre.Name = "gbArtistAlbumGenre";
            this.gbArtistAlbumGenre.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbArtistAlbumGenre.Size = new System.Drawing.Size(185, 27);
            this.gbArtistAlbumGenre.TabIndex = 46;
            this.gbArtistAlbumGenre.TabStop = false;
            // 
            // rbArtist
            // 
            this.rbArtist.AutoSize = true;
            this.rbArtist.Checked = true;
            this.rbArtist.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbArtist.Location = new System.Drawing.Point(6, 7);
            this.rbArtist.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbArtist.Name = "rbArtist";
            this.rbArtist.Size = new System.Drawing.Size(54, 18);
            this.rbArtist.TabIndex = 43;
            this.rbArtist.TabStop = true;
            this.rbArtist.Text = "Artist";
            this.rbArtist.UseVisualStyleBackColor = true;
            this.rbArtist.CheckedChanged += new System.EventHandler(this.rbArtistChecked);
            // 
            // rbAlbum
            // 
            this.rbAlbum.AutoSize = true;
            this.rbAlbum.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbAlbum.Location = new System.Drawing.Point(60, 7);
            this.rbAlbum.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbAlbum.Name = "rbAlbum";
            this.rbAlbum.Size = new System.Drawing.Size(60, 18);
            this.rbAlbum.TabIndex = 44;
            this.rbAlbum.Text = "Album";
            this.rbAlbum.UseVisualStyleBackColor = true;
            this.rbAlbum.CheckedChanged += new System.EventHandler(this.rbAlbumChecked);
            // 
            // rbGenre
            // 
            this.rbGenre.AutoSize = true;
            this.rbGenre.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbGenre.Location = new System.Drawing.Point(120, 7);
            this.rbGenre.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbGenre.Name = "rbGenre";
            this.rbGenre.Size = new System.Drawing.Size(60, 18);
            this.rbGenre.TabIndex = 45;
            this.rbGenre.Text = "Genre";
            this.rbGenre.UseVisualStyleBackColor = true;
            this.rbGenre.CheckedChanged += new System.EventHandler(this.rbGenreChecked);
            // 
            // AddCheckedItemsToPlayList
            // 
            this.AddCheckedItemsToPlayList.Location = new System.Drawing.Point(2, 156);
            this.AddCheckedItemsToPlayList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AddCheckedItemsToPlayList.Name = "AddCheckedItemsToPlayList";
            this.AddCheckedItemsToPlayList.Size = new System.Drawing.Size(231, 23);
            this.AddCheckedItemsToPlayList.TabIndex = 41;
            this.AddCheckedItemsToPlayList.Text = "Add checked items to playlist tab";
            this.AddCheckedItemsToPlayList.UseVisualStyleBackColor = true;
            this.AddCheckedItemsToPlayList.Click += new System.EventHandler(this.AddCheckedItemsToPlayList_Click);
            // 
            // LoadPlayListButton
            // 
            this.LoadPlayListButton.Location = new System.Drawing.Point(356, 33);
            this.LoadPlayListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LoadPlayListButton.Name = "LoadPlayListButton";
            this.LoadPlayListButton.Size = new System.Drawing.Size(129, 23);
            this.LoadPlayListButton.TabIndex = 34;
            this.LoadPlayListButton.Text = "Load PlayList";
            this.LoadPlayListButton.UseVisualStyleBackColor = true;
            this.LoadPlayListButton.Click += new System.EventHandler(this.LoadPlayListButton_Click);
            // 
            // PlayListButtonControlsGroupBox
            // 
            this.PlayListButtonControlsGroupBox.Controls.Add(this.SavePlayListButton);
            this.PlayListButtonControlsGroupBox.Controls.Add(this.RemoveFromPlayListButton);
            this.PlayListButtonControlsGroupBox.Controls.Add(this.cbCheckedOnly);
            this.PlayListButtonControlsGroupBox.Location = new System.Drawing.Point(237, 73);
            this.PlayListButtonControlsGroupBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PlayListButtonControlsGroupBox.Name = "PlayListButtonControlsGroupBox";
            this.PlayListButtonControlsGroupBox.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PlayListButtonControlsGroupBox.Size = new System.Drawing.Size(115, 107);
            this.PlayListButtonControlsGroupBox.TabIndex = 40;
            this.PlayListButtonControlsGroupBox.TabStop = false;
            this.PlayListButtonControlsGroupBox.Visible = false;
            // 
            // SavePlayListButton
            // 
            this.SavePlayListButton.Location = new System.Drawing.Point(12, 8);
            this.SavePlayListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SavePlayListButton.Name = "SavePlayListButton";
            this.SavePlayListButton.Size = new System.Drawing.Size(91, 23);
            this.SavePlayListButton.TabIndex = 33;
            this.SavePlayListButton.Text = "Save PlayList";
            this.SavePlayListButton.UseVisualStyleBackColor = true;
            this.SavePlayListButton.Click += new System.EventHandler(this.SavePlayListButton_Click);
            // 
            // RemoveFromPlayListButton
            // 
            this.RemoveFromPlayListButton.Location = new System.Drawing.Point(12, 35);
            this.RemoveFromPlayListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RemoveFromPlayListButton.Name = "RemoveFromPlayListButton";
            this.RemoveFromPlayListButton.Size = new System.Drawing.Size(91, 41);
            this.RemoveFromPlayListButton.TabIndex = 32;
            this.RemoveFromPlayListButton.Text = "Remove From Playlist";
            this.RemoveFromPlayListButton.UseVisualStyleBackColor = true;
            this.RemoveFromPlayListButton.Click += new System.EventHandler(this.RemoveFromPlayListButton_Click);
            // 
            // cbCheckedOnly
            // 
            this.cbCheckedOnly.AutoSize = true;
            this.cbCheckedOnly.Location = new System.Drawing.Point(3, 80);
            this.cbCheckedOnly.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbCheckedOnly.Name = "cbCheckedOnly";
            this.cbCheckedOnly.Size = new System.Drawing.Size(112, 17);
            this.cbCheckedOnly.TabIndex = 42;
            this.cbCheckedOnly.Text = "play checked only";
            this.cbCheckedOnly.UseVisualStyleBackColor = true;
            // 
            // CheckAllButton
            // 
            this.CheckAllButton.Location = new System.Drawing.Point(356, 108);
            this.CheckAllButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CheckAllButton.Name = "CheckAllButton";
            this.CheckAllButton.Size = new System.Drawing.Size(129, 23);
            this.CheckAllButton.TabIndex = 35;
            this.CheckAllButton.Text = "Un/CheckAll";
            this.CheckAllButton.UseVisualStyleBackColor = true;
            this.CheckAllButton.Click += new System.EventHandler(this.CheckAllButton_Click);
            // 
            // GenreCheckBoxList
            // 
            this.GenreCheckBoxList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GenreCheckBoxList.BackColor = System.Drawing.Color.White;
            this.GenreCheckBoxList.CheckOnClick = true;
            this.GenreCheckBoxList.FormattingEnabled = true;
            this.GenreCheckBoxList.Location = new System.Drawing.Point(575, 30);
            this.GenreCheckBoxList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GenreCheckBoxList.MultiColumn = true;
            this.GenreCheckBoxList.Name = "GenreCheckBoxList";
            this.GenreCheckBoxList.Size = new System.Drawing.Size(415, 154);
            this.GenreCheckBoxList.Sorted = true;
            this.GenreCheckBoxList.TabIndex = 30;
            this.GenreCheckBoxList.Visible = false;
            // 
            // AlbumCheckBoxList
            // 
            this.AlbumCheckBoxList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.AlbumCheckBoxList.BackColor = System.Drawing.Color.White;
            this.AlbumCheckBoxList.CheckOnClick = true;
            this.AlbumCheckBoxList.ContextMenuStrip = this.RenderControlContextMenuStrip;
            this.AlbumCheckBoxList.FormattingEnabled = true;
            this.AlbumCheckBoxList.Location = new System.Drawing.Point(575, 30);
            this.AlbumCheckBoxList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AlbumCheckBoxList.MultiColumn = true;
            this.AlbumCheckBoxList.Name = "AlbumCheckBoxList";
            this.AlbumCheckBoxList.Size = new System.Drawing.Size(415, 154);
            this.AlbumCheckBoxList.Sorted = true;
            this.AlbumCheckBoxList.TabIndex = 29;
            this.AlbumCheckBoxList.Visible = false;
            // 
            // RenderControlContextMenuStrip
            // 
            this.RenderControlContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveAsPictureItem});
            this.RenderControlContextMenuStrip.Name = "RenderControlContextMenuStrip";
            this.RenderControlContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.RenderControlContextMenuStrip.ShowImageMargin = false;
            this.RenderControlContextMenuStrip.Size = new System.Drawing.Size(144, 26);
            // 
            // SaveAsPictureItem
            // 
            this.SaveAsPictureItem.Name = "SaveAsPictureItem";
            this.SaveAsPictureItem.Size = new System.Drawing.Size(143, 22);
            this.SaveAsPictureItem.Text = "Save as a Picture";
            this.SaveAsPictureItem.ToolTipText = "Renders This Control To A .bmp file";
            this.SaveAsPictureItem.Click += new System.EventHandler(this.SaveAsPictureItem_Click);
            // 
            // ArtistCheckBoxList
            // 
            this.ArtistCheckBoxList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ArtistCheckBoxList.BackColor = System.Drawing.Color.White;
            this.ArtistCheckBoxList.CheckOnClick = true;
            this.ArtistCheckBoxList.ContextMenuStrip = this.RenderControlContextMenuStrip;
            this.ArtistCheckBoxList.FormattingEnabled = true;
            this.ArtistCheckBoxList.Location = new System.Drawing.Point(575, 30);
            this.ArtistCheckBoxList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ArtistCheckBoxList.MultiColumn = true;
            this.ArtistCheckBoxList.Name = "ArtistCheckBoxList";
            this.ArtistCheckBoxList.Size = new System.Drawing.Size(415, 154);
            this.ArtistCheckBoxList.Sorted = true;
            this.ArtistCheckBoxList.TabIndex = 28;
            // 
            // NewTabPL
            // 
            this.NewTabPL.Location = new System.Drawing.Point(485, 33);
            this.NewTabPL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.NewTabPL.Name = "NewTabPL";
            this.NewTabPL.Size = new System.Drawing.Size(85, 47);
            this.NewTabPL.TabIndex = 27;
            this.NewTabPL.Text = "Create Playlist Tab";
            this.NewTabPL.UseVisualStyleBackColor = true;
            this.NewTabPL.Click += new System.EventHandler(this.NewTabPL_Click);
            // 
            // MediaPlayerTabControl
            // 
            this.MediaPlayerTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MediaPlayerTabControl.ContextMenuStrip = this.MediaPlayerTabControlContextMenu;
            this.MediaPlayerTabControl.Controls.Add(this.MainLibrary);
            this.MediaPlayerTabControl.Location = new System.Drawing.Point(2, 186);
            this.MediaPlayerTabControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MediaPlayerTabControl.Name = "MediaPlayerTabControl";
            this.MediaPlayerTabControl.SelectedIndex = 0;
            this.MediaPlayerTabControl.Size = new System.Drawing.Size(992, 391);
            this.MediaPlayerTabControl.TabIndex = 3;
            this.MediaPlayerTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.PlayListTabChange);
            this.MediaPlayerTabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MediaPlayerTabControl_MouseDown);
            // 
            // MediaPlayerTabControlContextMenu
            // 
            this.MediaPlayerTabControlContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RenamePlayListItem,
            this.ClosePlayListItem});
            this.MediaPlayerTabControlContextMenu.Name = "MediaPlayerTabControlContextMenu";
            this.MediaPlayerTabControlContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.MediaPlayerTabControlContextMenu.ShowImageMargin = false;
            this.MediaPlayerTabControlContextMenu.Size = new System.Drawing.Size(148, 48);
            this.MediaPlayerTabControlContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.MediaPlayerTabContextMenu_Opening);
            // 
            // RenamePlayListItem
            // 
            this.RenamePlayListItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RenamePlaylistTextBox});
            this.RenamePlayListItem.Name = "RenamePlayListItem";
            this.RenamePlayListItem.Size = new System.Drawing.Size(147, 22);
            this.RenamePlayListItem.Text = "Rename This Tab";
            // 
            // RenamePlaylistTextBox
            // 
            this.RenamePlaylistTextBox.Name = "RenamePlaylistTextBox";
            this.RenamePlaylistTextBox.Size = new System.Drawing.Size(100, 21);
            this.RenamePlaylistTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RenamePlayListTextBoxKeyDown);
            // 
            // ClosePlayListItem
            // 
            this.ClosePlayListItem.Name = "ClosePlayListItem";
            this.ClosePlayListItem.Size = new System.Drawing.Size(147, 22);
            this.ClosePlayListItem.Text = "Close This PlayList";
            this.ClosePlayListItem.Click += new System.EventHandler(this.ClosePlayListItem_Click);
            // 
            // MainLibrary
            // 
            this.MainLibrary.Controls.Add(this.btCancelLoadLibrary);
            this.MainLibrary.Controls.Add(this.PleaseWaitBar);
            this.MainLibrary.Controls.Add(this.lblPleaseWait);
            this.MainLibrary.Controls.Add(this.MainSongsListView);
            this.MainLibrary.Location = new System.Drawing.Point(4, 22);
            this.MainLibrary.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MainLibrary.Name = "MainLibrary";
            this.MainLibrary.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MainLibrary.Size = new System.Drawing.Size(984, 365);
            this.MainLibrary.TabIndex = 0;
            this.MainLibrary.Text = "MainLibrary";
            this.MainLibrary.UseVisualStyleBackColor = true;
            // 
            // btCancelLoadLibrary
            // 
            this.btCancelLoadLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelLoadLibrary.Location = new System.Drawing.Point(437, 204);
            this.btCancelLoadLibrary.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btCancelLoadLibrary.Name = "btCancelLoadLibrary";
            this.btCancelLoadLibrary.Size = new System.Drawing.Size(110, 23);
            this.btCancelLoadLibrary.TabIndex = 28;
            this.btCancelLoadLibrary.Text = "Cancel Loading";
            this.btCancelLoadLibrary.UseVisualStyleBackColor = true;
            this.btCancelLoadLibrary.Visible = false;
            this.btCancelLoadLibrary.Click += new System.EventHandler(this.btCancelLoadLibrary_Click);
            // 
            // PleaseWaitBar
            // 
            this.PleaseWaitBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PleaseWaitBar.Location = new System.Drawing.Point(395, 165);
            this.PleaseWaitBar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PleaseWaitBar.Name = "PleaseWaitBar";
            this.PleaseWaitBar.Size = new System.Drawing.Size(190, 23);
            this.PleaseWaitBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.PleaseWaitBar.TabIndex = 27;
            this.PleaseWaitBar.Visible = false;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPleaseWait.AutoSize = true;
            this.lblPleaseWait.Location = new System.Drawing.Point(395, 136);
            this.lblPleaseWait.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(191, 13);
            this.lblPleaseWait.TabIndex = 26;
            this.lblPleaseWait.Text = "LOADING LIBRARY...PLEASE WAIT..";
            this.lblPleaseWait.Visible = false;
            // 
            // MainSongsListView
            // 
            this.MainSongsListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.MainSongsListView.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.MainSongsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainSongsListView.CheckBoxes = true;
            this.MainSongsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.HeaderSongName,
            this.HeaderIndex,
            this.HeaderArtist,
            this.HeaderAlbum,
            this.HeaderLength,
            this.HeaderGenre,
            this.HeaderSourceURL});
            this.MainSongsListView.ContextMenuStrip = this.AddToPlayListMenu;
            this.MainSongsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSongsListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MainSongsListView.FullRowSelect = true;
            this.MainSongsListView.GridLines = true;
            this.MainSongsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.MainSongsListView.HideSelection = false;
            this.MainSongsListView.LabelWrap = false;
            this.MainSongsListView.Location = new System.Drawing.Point(2, 3);
            this.MainSongsListView.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MainSongsListView.Name = "MainSongsListView";
            this.MainSongsListView.ShowGroups = false;
            this.MainSongsListView.ShowItemToolTips = true;
            this.MainSongsListView.Size = new System.Drawing.Size(980, 359);
            this.MainSongsListView.TabIndex = 25;
            this.MainSongsListView.Tag = "-1";
            this.MainSongsListView.UseCompatibleStateImageBehavior = false;
            this.MainSongsListView.View = System.Windows.Forms.View.Details;
            this.MainSongsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MainSongsListDoubleClick);
            this.MainSongsListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlayListViews_MouseDown);
            // 
            // HeaderSongName
            // 
            this.HeaderSongName.DisplayIndex = 1;
            this.HeaderSongName.Text = "Song Name";
            this.HeaderSongName.Width = 230;
            // 
            // HeaderIndex
            // 
            this.HeaderIndex.DisplayIndex = 0;
            this.HeaderIndex.Text = "Index";
            // 
            // HeaderArtist
            // 
            this.HeaderArtist.Text = "Artist";
            this.HeaderArtist.Width = 88;
            // 
            // HeaderAlbum
            // 
            this.HeaderAlbum.Text = "Album";
            // 
            // HeaderLength
            // 
            this.HeaderLength.Text = "Length";
            // 
            // HeaderGenre
            // 
            this.HeaderGenre.Text = "Genre";
            // 
            // HeaderSourceURL
            // 
            this.HeaderSourceURL.Text = "File Path";
            this.HeaderSourceURL.Width = 371;
            // 
            // AddToPlayListMenu
            // 
            this.AddToPlayListMenu.Name = "AddToPlayListMenu";
            this.AddToPlayListMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.AddToPlayListMenu.ShowImageMargin = false;
            this.AddToPlayListMenu.Size = new System.Drawing.Size(36, 4);
            // 
            // btLoadLibrary
            // 
            this.btLoadLibrary.Location = new System.Drawing.Point(356, 57);
            this.btLoadLibrary.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btLoadLibrary.Name = "btLoadLibrary";
            this.btLoadLibrary.Size = new System.Drawing.Size(129, 23);
            this.btLoadLibrary.TabIndex = 24;
            this.btLoadLibrary.Text = "Load Audio Library";
            this.btLoadLibrary.UseVisualStyleBackColor = true;
            this.btLoadLibrary.Click += new System.EventHandler(this.LoadLibraryClick);
            // 
            // grBoxCurrentMediaInfo
            // 
            this.grBoxCurrentMediaInfo.Controls.Add(this.tbSourceURL);
            this.grBoxCurrentMediaInfo.Controls.Add(this.lblSourceURL);
            this.grBoxCurrentMediaInfo.Controls.Add(this.tbGenre);
            this.grBoxCurrentMediaInfo.Controls.Add(this.lblGenre);
            this.grBoxCurrentMediaInfo.Controls.Add(this.tbLength);
            this.grBoxCurrentMediaInfo.Controls.Add(this.tbSong);
            this.grBoxCurrentMediaInfo.Controls.Add(this.tbAlbum);
            this.grBoxCurrentMediaInfo.Controls.Add(this.tbArtist);
            this.grBoxCurrentMediaInfo.Controls.Add(this.lblLength);
            this.grBoxCurrentMediaInfo.Controls.Add(this.lblArtist);
            this.grBoxCurrentMediaInfo.Controls.Add(this.lblAlbum);
            this.grBoxCurrentMediaInfo.Controls.Add(this.lblSongName);
            this.grBoxCurrentMediaInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.grBoxCurrentMediaInfo.Location = new System.Drawing.Point(2, 20);
            this.grBoxCurrentMediaInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grBoxCurrentMediaInfo.Name = "grBoxCurrentMediaInfo";
            this.grBoxCurrentMediaInfo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grBoxCurrentMediaInfo.Size = new System.Drawing.Size(233, 132);
            this.grBoxCurrentMediaInfo.TabIndex = 22;
            this.grBoxCurrentMediaInfo.TabStop = false;
            // 
            // tbSourceURL
            // 
            this.tbSourceURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSourceURL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSourceURL.Location = new System.Drawing.Point(44, 113);
            this.tbSourceURL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbSourceURL.Name = "tbSourceURL";
            this.tbSourceURL.ReadOnly = true;
            this.tbSourceURL.Size = new System.Drawing.Size(181, 13);
            this.tbSourceURL.TabIndex = 29;
            this.tbSourceURL.Text = "None";
            // 
            // lblSourceURL
            // 
            this.lblSourceURL.AutoSize = true;
            this.lblSourceURL.Location = new System.Drawing.Point(6, 113);
            this.lblSourceURL.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSourceURL.Name = "lblSourceURL";
            this.lblSourceURL.Size = new System.Drawing.Size(35, 13);
            this.lblSourceURL.TabIndex = 28;
            this.lblSourceURL.Text = "Path :";
            // 
            // tbGenre
            // 
            this.tbGenre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGenre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbGenre.Location = new System.Drawing.Point(44, 91);
            this.tbGenre.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbGenre.Name = "tbGenre";
            this.tbGenre.ReadOnly = true;
            this.tbGenre.Size = new System.Drawing.Size(181, 13);
            this.tbGenre.TabIndex = 27;
            this.tbGenre.Text = "None";
            // 
            // lblGenre
            // 
            this.lblGenre.AutoSize = true;
            this.lblGenre.Location = new System.Drawing.Point(1, 91);
            this.lblGenre.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblGenre.Name = "lblGenre";
            this.lblGenre.Size = new System.Drawing.Size(42, 13);
            this.lblGenre.TabIndex = 26;
            this.lblGenre.Text = "Genre :";
            // 
            // tbLength
            // 
            this.tbLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLength.Location = new System.Drawing.Point(44, 69);
            this.tbLength.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbLength.Name = "tbLength";
            this.tbLength.ReadOnly = true;
            this.tbLength.Size = new System.Drawing.Size(181, 13);
            this.tbLength.TabIndex = 25;
            this.tbLength.Text = "None";
            // 
            // tbSong
            // 
            this.tbSong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSong.Location = new System.Drawing.Point(44, 9);
            this.tbSong.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbSong.Name = "tbSong";
            this.tbSong.ReadOnly = true;
            this.tbSong.Size = new System.Drawing.Size(181, 13);
            this.tbSong.TabIndex = 24;
            this.tbSong.Text = "None";
            // 
            // tbAlbum
            // 
            this.tbAlbum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAlbum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbAlbum.Location = new System.Drawing.Point(44, 49);
            this.tbAlbum.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbAlbum.Name = "tbAlbum";
            this.tbAlbum.ReadOnly = true;
            this.tbAlbum.Size = new System.Drawing.Size(181, 13);
            this.tbAlbum.TabIndex = 23;
            this.tbAlbum.Text = "None";
            // 
            // tbArtist
            // 
            this.tbArtist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbArtist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbArtist.Location = new System.Drawing.Point(44, 28);
            this.tbArtist.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbArtist.Name = "tbArtist";
            this.tbArtist.ReadOnly = true;
            this.tbArtist.Size = new System.Drawing.Size(181, 13);
            this.tbArtist.TabIndex = 22;
            this.tbArtist.Text = "None";
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(-1, 69);
            this.lblLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(46, 13);
            this.lblLength.TabIndex = 20;
            this.lblLength.Text = "Length :";
            // 
            // lblArtist
            // 
            this.lblArtist.AutoSize = true;
            this.lblArtist.Location = new System.Drawing.Point(5, 28);
            this.lblArtist.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblArtist.Name = "lblArtist";
            this.lblArtist.Size = new System.Drawing.Size(39, 13);
            this.lblArtist.TabIndex = 17;
            this.lblArtist.Text = "Artist : ";
            // 
            // lblAlbum
            // 
            this.lblAlbum.AutoSize = true;
            this.lblAlbum.Location = new System.Drawing.Point(1, 49);
            this.lblAlbum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlbum.Name = "lblAlbum";
            this.lblAlbum.Size = new System.Drawing.Size(42, 13);
            this.lblAlbum.TabIndex = 18;
            this.lblAlbum.Text = "Album :";
            // 
            // lblSongName
            // 
            this.lblSongName.AutoSize = true;
            this.lblSongName.Location = new System.Drawing.Point(5, 9);
            this.lblSongName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSongName.Name = "lblSongName";
            this.lblSongName.Size = new System.Drawing.Size(38, 13);
            this.lblSongName.TabIndex = 19;
            this.lblSongName.Text = "Song :";
            // 
            // VideoTab
            // 
            this.VideoTab.AllowDrop = true;
            this.VideoTab.BackColor = System.Drawing.Color.Black;
            this.VideoTab.Controls.Add(this.ClearListButton);
            this.VideoTab.Controls.Add(this.btVideoOpenFile);
            this.VideoTab.Controls.Add(this.LoadVideoPlayListButton);
            this.VideoTab.Controls.Add(this.VideoPlayList);
            this.VideoTab.Controls.Add(this.Player);
            this.VideoTab.Location = new System.Drawing.Point(4, 22);
            this.VideoTab.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.VideoTab.Name = "VideoTab";
            this.VideoTab.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.VideoTab.Size = new System.Drawing.Size(996, 578);
            this.VideoTab.TabIndex = 1;
            this.VideoTab.Text = "Video";
            // 
            // ClearListButton
            // 
            this.ClearListButton.BackColor = System.Drawing.Color.Black;
            this.ClearListButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ClearListButton.ForeColor = System.Drawing.Color.White;
            this.ClearListButton.Location = new System.Drawing.Point(91, 153);
            this.ClearListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ClearListButton.Name = "ClearListButton";
            this.ClearListButton.Size = new System.Drawing.Size(65, 23);
            this.ClearListButton.TabIndex = 6;
            this.ClearListButton.Text = "Clear List";
            this.ClearListButton.UseVisualStyleBackColor = false;
            this.ClearListButton.Click += new System.EventHandler(this.ClearListButton_Click);
            // 
            // btVideoOpenFile
            // 
            this.btVideoOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btVideoOpenFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btVideoOpenFile.ForeColor = System.Drawing.Color.White;
            this.btVideoOpenFile.Location = new System.Drawing.Point(919, 153);
            this.btVideoOpenFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btVideoOpenFile.Name = "btVideoOpenFile";
            this.btVideoOpenFile.Size = new System.Drawing.Size(73, 23);
            this.btVideoOpenFile.TabIndex = 5;
            this.btVideoOpenFile.Text = "Open File";
            this.btVideoOpenFile.UseVisualStyleBackColor = false;
            this.btVideoOpenFile.Click += new System.EventHandler(this.btVideoOpenFile_Click);
            // 
            // LoadVideoPlayListButton
            // 
            this.LoadVideoPlayListButton.BackColor = System.Drawing.Color.Black;
            this.LoadVideoPlayListButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.LoadVideoPlayListButton.ForeColor = System.Drawing.Color.White;
            this.LoadVideoPlayListButton.Location = new System.Drawing.Point(6, 153);
            this.LoadVideoPlayListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LoadVideoPlayListButton.Name = "LoadVideoPlayListButton";
            this.LoadVideoPlayListButton.Size = new System.Drawing.Size(79, 23);
            this.LoadVideoPlayListButton.TabIndex = 4;
            this.LoadVideoPlayListButton.Text = "Load Videos";
            this.LoadVideoPlayListButton.UseVisualStyleBackColor = false;
            this.LoadVideoPlayListButton.Click += new System.EventHandler(this.LoadVideoPlayListButton_Click);
            // 
            // VideoPlayList
            // 
            this.VideoPlayList.AllowDrop = true;
            this.VideoPlayList.BackColor = System.Drawing.Color.Black;
            this.VideoPlayList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.VideoPlayList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colheadTitle,
            this.colheadLength,
            this.colheadBitRate,
            this.colheadVideoSize,
            this.colheadDimensions,
            this.colheadFilePath});
            this.VideoPlayList.Dock = System.Windows.Forms.DockStyle.Top;
            this.VideoPlayList.ForeColor = System.Drawing.Color.White;
            this.VideoPlayList.FullRowSelect = true;
            this.VideoPlayList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.VideoPlayList.Location = new System.Drawing.Point(2, 3);
            this.VideoPlayList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.VideoPlayList.Name = "VideoPlayList";
            this.VideoPlayList.Size = new System.Drawing.Size(992, 146);
            this.VideoPlayList.TabIndex = 3;
            this.VideoPlayList.UseCompatibleStateImageBehavior = false;
            this.VideoPlayList.View = System.Windows.Forms.View.Details;
            this.VideoPlayList.DragEnter += new System.Windows.Forms.DragEventHandler(this.VideoPlayListView_DragEnter);
            this.VideoPlayList.DragDrop += new System.Windows.Forms.DragEventHandler(this.VideoPlayListView_DragDrop);
            this.VideoPlayList.DoubleClick += new System.EventHandler(this.VideoPlayList_DoubleClick);
            this.VideoPlayList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.PlayListViews_ColumnClick);
            // 
            // colheadTitle
            // 
            this.colheadTitle.Text = "Name";
            this.colheadTitle.Width = 232;
            // 
            // colheadLength
            // 
            this.colheadLength.Text = "Length";
            this.colheadLength.Width = 89;
            // 
            // colheadBitRate
            // 
            this.colheadBitRate.DisplayIndex = 3;
            this.colheadBitRate.Text = "Video Bit Rate";
            this.colheadBitRate.Width = 81;
            // 
            // colheadVideoSize
            // 
            this.colheadVideoSize.DisplayIndex = 4;
            this.colheadVideoSize.Text = "Size";
            // 
            // colheadDimensions
            // 
            this.colheadDimensions.DisplayIndex = 5;
            this.colheadDimensions.Text = "Dimensions";
            // 
            // colheadFilePath
            // 
            this.colheadFilePath.DisplayIndex = 2;
            this.colheadFilePath.Text = "File Path";
            this.colheadFilePath.Width = 86;
            // 
            // Player
            // 
            this.Player.AllowDrop = true;
            this.Player.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Player.Enabled = true;
            this.Player.Location = new System.Drawing.Point(2, 182);
            this.Player.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Player.Name = "Player";
            this.Player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Player.OcxState")));
            this.Player.Size = new System.Drawing.Size(992, 396);
            this.Player.TabIndex = 2;
            this.Player.TabStop = false;
            this.Player.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.Player_PlayStateChange);
            this.Player.DoubleClickEvent += new AxWMPLib._WMPOCXEvents_DoubleClickEventHandler(this.Player_DoubleClickEvent);
            this.Player.KeyDownEvent += new AxWMPLib._WMPOCXEvents_KeyDownEventHandler(this.Player_KeyDownEvent);
            this.Player.MediaChange += new AxWMPLib._WMPOCXEvents_MediaChangeEventHandler(this.Player_MediaChange);
            // 
            // SeekBar
            // 
            this.SeekBar.BackColor = System.Drawing.SystemColors.Control;
            this.SeekBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SeekBar.Enabled = false;
            this.SeekBar.LargeChange = 40;
            this.SeekBar.Location = new System.Drawing.Point(2, 607);
            this.SeekBar.Margin = new System.Windows.Forms.Padding(0);
            this.SeekBar.Maximum = 1000;
            this.SeekBar.Name = "SeekBar";
            this.SeekBar.Size = new System.Drawing.Size(1004, 45);
            this.SeekBar.SmallChange = 10;
            this.SeekBar.TabIndex = 3;
            this.SeekBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.SeekBar.Scroll += new System.EventHandler(this.SeekBarScroll);
            // 
            // Browser
            // 
            this.Browser.BackColor = System.Drawing.SystemColors.Control;
            this.Browser.Controls.Add(this.BrowserTabControl);
            this.Browser.Controls.Add(this.RSSList);
            this.Browser.Controls.Add(this.WebUrl);
            this.Browser.Controls.Add(this.QuickLoadButton);
            this.Browser.Controls.Add(this.QuickSaveButton);
            this.Browser.Controls.Add(this.AddTabButton);
            this.Browser.Controls.Add(this.progressBar);
            this.Browser.Controls.Add(this.GoButton);
            this.Browser.Controls.Add(this.WebRefresh);
            this.Browser.Controls.Add(this.WebStop);
            this.Browser.Controls.Add(this.WebFront);
            this.Browser.Controls.Add(this.WebBack);
            this.Browser.Location = new System.Drawing.Point(4, 25);
            this.Browser.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(1008, 655);
            this.Browser.TabIndex = 1;
            this.Browser.Text = "Web Browser";
            this.Browser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Browser_MouseDoubleClick);
            // 
            // BrowserTabControl
            // 
            this.BrowserTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BrowserTabControl.CausesValidation = false;
            this.BrowserTabControl.ContextMenuStrip = this.TabRightClickMenu;
            this.BrowserTabControl.Location = new System.Drawing.Point(4, 35);
            this.BrowserTabControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BrowserTabControl.Multiline = true;
            this.BrowserTabControl.Name = "BrowserTabControl";
            this.BrowserTabControl.SelectedIndex = 0;
            this.BrowserTabControl.ShowToolTips = true;
            this.BrowserTabControl.Size = new System.Drawing.Size(1002, 604);
            this.BrowserTabControl.TabIndex = 0;
            this.BrowserTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabSelectedEvent);
            this.BrowserTabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BrowserTabControl_MouseDown);
            this.BrowserTabControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BrowserTabControl_MouseDoubleClick);
            // 
            // TabRightClickMenu
            // 
            this.TabRightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeTabToolStripMenuItem,
            this.AddBookmark,
            this.AutoRefresh,
            this.AutoRefreshStartStop,
            this.toolStripSeparator2,
            this.BookMarkListInTabMenu});
            this.TabRightClickMenu.Name = "TabRightClickMenu";
            this.TabRightClickMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.TabRightClickMenu.ShowImageMargin = false;
            this.TabRightClickMenu.Size = new System.Drawing.Size(163, 123);
            // 
            // closeTabToolStripMenuItem
            // 
            this.closeTabToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.closeTabToolStripMenuItem.Name = "closeTabToolStripMenuItem";
            this.closeTabToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.closeTabToolStripMenuItem.Text = "CloseTab";
            this.closeTabToolStripMenuItem.Click += new System.EventHandler(this.closeTabToolStripMenuItem_Click);
            // 
            // AddBookmark
            // 
            this.AddBookmark.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddBookMarkName});
            this.AddBookmark.Name = "AddBookmark";
            this.AddBookmark.Size = new System.Drawing.Size(162, 22);
            this.AddBookmark.Text = "Add To Bookmark List";
            // 
            // AddBookMarkName
            // 
            this.AddBookMarkName.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.AddBookMarkName.Name = "AddBookMarkName";
            this.AddBookMarkName.Size = new System.Drawing.Size(100, 21);
            this.AddBookMarkName.ToolTipText = "you must type a name for your bookmark here";
            this.AddBookMarkName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AddBookMarkName_KeyPress);
            // 
            // AutoRefresh
            // 
            this.AutoRefresh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Minutes,
            this.Seconds,
            this.HowManyTimes});
            this.AutoRefresh.Name = "AutoRefresh";
            this.AutoRefresh.Size = new System.Drawing.Size(162, 22);
            this.AutoRefresh.Text = "Auto Refresh";
            // 
            // Minutes
            // 
            this.Minutes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Minutes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MinutesInput});
            this.Minutes.Name = "Minutes";
            this.Minutes.Size = new System.Drawing.Size(160, 22);
            this.Minutes.Text = "Minutes";
            // 
            // MinutesInput
            // 
            this.MinutesInput.AcceptsReturn = true;
            this.MinutesInput.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.MinutesInput.MaxLength = 3;
            this.MinutesInput.Name = "MinutesInput";
            this.MinutesInput.Size = new System.Drawing.Size(100, 21);
            this.MinutesInput.Text = "0";
            this.MinutesInput.ToolTipText = "Number of Minutes After Which This Tab will be Refreshed";
            this.MinutesInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MinutesInput_KeyPress);
            // 
            // Seconds
            // 
            this.Seconds.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Seconds.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SecondsInput});
            this.Seconds.Name = "Seconds";
            this.Seconds.Size = new System.Drawing.Size(160, 22);
            this.Seconds.Text = "Seconds";
            // 
            // SecondsInput
            // 
            this.SecondsInput.AcceptsReturn = true;
            this.SecondsInput.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.SecondsInput.MaxLength = 3;
            this.SecondsInput.Name = "SecondsInput";
            this.SecondsInput.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.SecondsInput.Size = new System.Drawing.Size(100, 21);
            this.SecondsInput.Text = "0";
            this.SecondsInput.ToolTipText = "Number of Seconds After Which This Tab will be Refreshed";
            this.SecondsInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SecondsInput_KeyPress);
            // 
            // HowManyTimes
            // 
            this.HowManyTimes.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.HowManyTimes.MaxLength = 3;
            this.HowManyTimes.Name = "HowManyTimes";
            this.HowManyTimes.Size = new System.Drawing.Size(100, 21);
            this.HowManyTimes.Text = "1";
            this.HowManyTimes.ToolTipText = "Number of Times Tab will be Refreshed";
            this.HowManyTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HowManyTimes_KeyPress);
            // 
            // AutoRefreshStartStop
            // 
            this.AutoRefreshStartStop.Name = "AutoRefreshStartStop";
            this.AutoRefreshStartStop.Size = new System.Drawing.Size(162, 22);
            this.AutoRefreshStartStop.Text = "AutoRefresh on/off";
            this.AutoRefreshStartStop.Click += new System.EventHandler(this.AutoRefreshStartStop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // BookMarkListInTabMenu
            // 
            this.BookMarkListInTabMenu.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.BookMarkListInTabMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BookMarkListInTabMenu.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BookMarkListInTabMenu.MaxDropDownItems = 10;
            this.BookMarkListInTabMenu.Name = "BookMarkListInTabMenu";
            this.BookMarkListInTabMenu.Size = new System.Drawing.Size(121, 21);
            this.BookMarkListInTabMenu.SelectedIndexChanged += new System.EventHandler(this.BookMarkListInTabMenu_SelectedIndexChanged);
            // 
            // RSSList
            // 
            this.RSSList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RSSList.FormattingEnabled = true;
            this.RSSList.Items.AddRange(new object[] {
            "URL"});
            this.RSSList.Location = new System.Drawing.Point(145, 7);
            this.RSSList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RSSList.Name = "RSSList";
            this.RSSList.Size = new System.Drawing.Size(135, 21);
            this.RSSList.TabIndex = 17;
            this.RSSList.SelectedIndexChanged += new System.EventHandler(this.RSSList_SelectionChanged);
            // 
            // WebUrl
            // 
            this.WebUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WebUrl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.WebUrl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.WebUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebUrl.ItemHeight = 16;
            this.WebUrl.Location = new System.Drawing.Point(332, 5);
            this.WebUrl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.WebUrl.Name = "WebUrl";
            this.WebUrl.Size = new System.Drawing.Size(510, 24);
            this.WebUrl.TabIndex = 16;
            this.WebUrl.SelectionChangeCommitted += new System.EventHandler(this.WebUrl_SelectionChanged);
            this.WebUrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WebUrl_KeyDown);
            // 
            // QuickLoadButton
            // 
            this.QuickLoadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.QuickLoadButton.Location = new System.Drawing.Point(970, 5);
            this.QuickLoadButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.QuickLoadButton.Name = "QuickLoadButton";
            this.QuickLoadButton.Size = new System.Drawing.Size(36, 24);
            this.QuickLoadButton.TabIndex = 13;
            this.QuickLoadButton.Text = "Q.L";
            this.QuickLoadButton.UseVisualStyleBackColor = true;
            this.QuickLoadButton.Click += new System.EventHandler(this.QuickLoad_Click);
            // 
            // QuickSaveButton
            // 
            this.QuickSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.QuickSaveButton.Location = new System.Drawing.Point(933, 5);
            this.QuickSaveButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.QuickSaveButton.Name = "QuickSaveButton";
            this.QuickSaveButton.Size = new System.Drawing.Size(36, 24);
            this.QuickSaveButton.TabIndex = 12;
            this.QuickSaveButton.Text = "Q.S";
            this.QuickSaveButton.UseVisualStyleBackColor = true;
            this.QuickSaveButton.Click += new System.EventHandler(this.QuickSave_Click);
            // 
            // AddTabButton
            // 
            this.AddTabButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddTabButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddTabButton.Location = new System.Drawing.Point(847, 5);
            this.AddTabButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AddTabButton.Name = "AddTabButton";
            this.AddTabButton.Size = new System.Drawing.Size(82, 24);
            this.AddTabButton.TabIndex = 11;
            this.AddTabButton.Text = "Add Tab";
            this.AddTabButton.UseVisualStyleBackColor = true;
            this.AddTabButton.Click += new System.EventHandler(this.AddTabButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.White;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 645);
            this.progressBar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(1008, 10);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 9;
            // 
            // GoButton
            // 
            this.GoButton.Location = new System.Drawing.Point(284, 5);
            this.GoButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GoButton.Name = "GoButton";
            this.GoButton.Size = new System.Drawing.Size(43, 24);
            this.GoButton.TabIndex = 8;
            this.GoButton.Text = "URL";
            this.GoButton.UseVisualStyleBackColor = true;
            this.GoButton.Click += new System.EventHandler(this.GoButton_Click);
            // 
            // WebRefresh
            // 
            this.WebRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebRefresh.Image = ((System.Drawing.Image)(resources.GetObject("WebRefresh.Image")));
            this.WebRefresh.Location = new System.Drawing.Point(113, 3);
            this.WebRefresh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.WebRefresh.Name = "WebRefresh";
            this.WebRefresh.Size = new System.Drawing.Size(29, 29);
            this.WebRefresh.TabIndex = 5;
            this.WebRefresh.UseVisualStyleBackColor = true;
            this.WebRefresh.Click += new System.EventHandler(this.WebRefresh_Click);
            // 
            // WebStop
            // 
            this.WebStop.BackColor = System.Drawing.SystemColors.Control;
            this.WebStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebStop.Image = ((System.Drawing.Image)(resources.GetObject("WebStop.Image")));
            this.WebStop.Location = new System.Drawing.Point(84, 3);
            this.WebStop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.WebStop.Name = "WebStop";
            this.WebStop.Size = new System.Drawing.Size(29, 29);
            this.WebStop.TabIndex = 4;
            this.WebStop.UseVisualStyleBackColor = true;
            this.WebStop.Click += new System.EventHandler(this.WebStop_Click);
            // 
            // WebFront
            // 
            this.WebFront.AutoEllipsis = true;
            this.WebFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebFront.Image = ((System.Drawing.Image)(resources.GetObject("WebFront.Image")));
            this.WebFront.Location = new System.Drawing.Point(59, 3);
            this.WebFront.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.WebFront.Name = "WebFront";
            this.WebFront.Size = new System.Drawing.Size(25, 29);
            this.WebFront.TabIndex = 6;
            this.WebFront.UseVisualStyleBackColor = true;
            this.WebFront.Click += new System.EventHandler(this.WebFront_Click);
            // 
            // WebBack
            // 
            this.WebBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebBack.Image = ((System.Drawing.Image)(resources.GetObject("WebBack.Image")));
            this.WebBack.Location = new System.Drawing.Point(4, 3);
            this.WebBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.WebBack.Name = "WebBack";
            this.WebBack.Size = new System.Drawing.Size(55, 29);
            this.WebBack.TabIndex = 3;
            this.WebBack.UseVisualStyleBackColor = true;
            this.WebBack.Click += new System.EventHandler(this.WebBack_Click);
            // 
            // Document
            // 
            this.Document.BackColor = System.Drawing.SystemColors.Control;
            this.Document.Controls.Add(this.LoadNotesButton);
            this.Document.Controls.Add(this.QuickNotesTextBox);
            this.Document.Controls.Add(this.lblQuickNotes);
            this.Document.Controls.Add(this.SaveDocumentButton);
            this.Document.Controls.Add(this.AddNewDocumentTabButton);
            this.Document.Controls.Add(this.RedoButton);
            this.Document.Controls.Add(this.UndoButton);
            this.Document.Controls.Add(this.NormalScriptButton);
            this.Document.Controls.Add(this.SubScriptButton);
            this.Document.Controls.Add(this.SuperScriptButton);
            this.Document.Controls.Add(this.MiddeAlignmentButton);
            this.Document.Controls.Add(this.RightAlignmentButton);
            this.Document.Controls.Add(this.LeftAlignmentButton);
            this.Document.Controls.Add(this.DecreaseIndentButton);
            this.Document.Controls.Add(this.IncreaseIndentButton);
            this.Document.Controls.Add(this.FontSizeCombo);
            this.Document.Controls.Add(this.BulletButton);
            this.Document.Controls.Add(this.StrikeButton);
            this.Document.Controls.Add(this.UnderlineButton);
            this.Document.Controls.Add(this.ItalicsButton);
            this.Document.Controls.Add(this.BoldButton);
            this.Document.Controls.Add(this.ColorsButton);
            this.Document.Controls.Add(this.FontSelectButton);
            this.Document.Controls.Add(this.EditDocumentTabControl);
            this.Document.Location = new System.Drawing.Point(4, 25);
            this.Document.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Document.Name = "Document";
            this.Document.Size = new System.Drawing.Size(1008, 655);
            this.Document.TabIndex = 2;
            this.Document.Text = "Edit Document";
            // 
            // LoadNotesButton
            // 
            this.LoadNotesButton.Location = new System.Drawing.Point(890, -1);
            this.LoadNotesButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LoadNotesButton.Name = "LoadNotesButton";
            this.LoadNotesButton.Size = new System.Drawing.Size(67, 20);
            this.LoadNotesButton.TabIndex = 32;
            this.LoadNotesButton.Text = "load notes";
            this.LoadNotesButton.UseVisualStyleBackColor = true;
            this.LoadNotesButton.Click += new System.EventHandler(this.LoadNotesButton_Click);
            // 
            // QuickNotesTextBox
            // 
            this.QuickNotesTextBox.AcceptsReturn = true;
            this.QuickNotesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.QuickNotesTextBox.Location = new System.Drawing.Point(643, 17);
            this.QuickNotesTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.QuickNotesTextBox.Multiline = true;
            this.QuickNotesTextBox.Name = "QuickNotesTextBox";
            this.QuickNotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.QuickNotesTextBox.Size = new System.Drawing.Size(358, 33);
            this.QuickNotesTextBox.TabIndex = 31;
            this.QuickNotesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuickNotes_KeyPress);
            // 
            // lblQuickNotes
            // 
            this.lblQuickNotes.AutoSize = true;
            this.lblQuickNotes.Location = new System.Drawing.Point(643, 1);
            this.lblQuickNotes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblQuickNotes.Name = "lblQuickNotes";
            this.lblQuickNotes.Size = new System.Drawing.Size(249, 13);
            this.lblQuickNotes.TabIndex = 30;
            this.lblQuickNotes.Text = "Quick Notes.. Press Enter When Typing To Save...";
            // 
            // SaveDocumentButton
            // 
            this.SaveDocumentButton.ContextMenuStrip = this.LoadDocumentContextMenuStrip;
            this.SaveDocumentButton.Location = new System.Drawing.Point(5, 4);
            this.SaveDocumentButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SaveDocumentButton.Name = "SaveDocumentButton";
            this.SaveDocumentButton.Size = new System.Drawing.Size(101, 47);
            this.SaveDocumentButton.TabIndex = 0;
            this.SaveDocumentButton.Text = "Save Document !";
            this.SaveDocumentButton.UseVisualStyleBackColor = true;
            this.SaveDocumentButton.Click += new System.EventHandler(this.SaveDocumentButton_Click);
            // 
            // LoadDocumentContextMenuStrip
            // 
            this.LoadDocumentContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadDocumentMenuItem});
            this.LoadDocumentContextMenuStrip.Name = "LoadDocumentContextMenuStrip";
            this.LoadDocumentContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.LoadDocumentContextMenuStrip.ShowImageMargin = false;
            this.LoadDocumentContextMenuStrip.Size = new System.Drawing.Size(132, 26);
            // 
            // LoadDocumentMenuItem
            // 
            this.LoadDocumentMenuItem.Name = "LoadDocumentMenuItem";
            this.LoadDocumentMenuItem.Size = new System.Drawing.Size(131, 22);
            this.LoadDocumentMenuItem.Text = "LoadDocument";
            this.LoadDocumentMenuItem.Click += new System.EventHandler(this.LoadDocumentMenuItem_Click);
            // 
            // AddNewDocumentTabButton
            // 
            this.AddNewDocumentTabButton.Location = new System.Drawing.Point(569, 4);
            this.AddNewDocumentTabButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AddNewDocumentTabButton.Name = "AddNewDocumentTabButton";
            this.AddNewDocumentTabButton.Size = new System.Drawing.Size(67, 47);
            this.AddNewDocumentTabButton.TabIndex = 29;
            this.AddNewDocumentTabButton.Text = "New Document";
            this.AddNewDocumentTabButton.UseVisualStyleBackColor = true;
            this.AddNewDocumentTabButton.Click += new System.EventHandler(this.AddNewDocumentTabButton_Click);
            // 
            // RedoButton
            // 
            this.RedoButton.Location = new System.Drawing.Point(517, 4);
            this.RedoButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RedoButton.Name = "RedoButton";
            this.RedoButton.Size = new System.Drawing.Size(43, 23);
            this.RedoButton.TabIndex = 28;
            this.RedoButton.Text = "Redo";
            this.RedoButton.UseVisualStyleBackColor = true;
            this.RedoButton.Click += new System.EventHandler(this.RedoButton_Click);
            // 
            // UndoButton
            // 
            this.UndoButton.Location = new System.Drawing.Point(517, 29);
            this.UndoButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.UndoButton.Name = "UndoButton";
            this.UndoButton.Size = new System.Drawing.Size(43, 23);
            this.UndoButton.TabIndex = 27;
            this.UndoButton.Text = "Undo";
            this.UndoButton.UseVisualStyleBackColor = true;
            this.UndoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // NormalScriptButton
            // 
            this.NormalScriptButton.Location = new System.Drawing.Point(368, 28);
            this.NormalScriptButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.NormalScriptButton.Name = "NormalScriptButton";
            this.NormalScriptButton.Size = new System.Drawing.Size(49, 23);
            this.NormalScriptButton.TabIndex = 26;
            this.NormalScriptButton.Text = "Normal";
            this.NormalScriptButton.UseVisualStyleBackColor = true;
            this.NormalScriptButton.Click += new System.EventHandler(this.NormalScriptButton_Click);
            // 
            // SubScriptButton
            // 
            this.SubScriptButton.Location = new System.Drawing.Point(415, 28);
            this.SubScriptButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SubScriptButton.Name = "SubScriptButton";
            this.SubScriptButton.Size = new System.Drawing.Size(53, 23);
            this.SubScriptButton.TabIndex = 25;
            this.SubScriptButton.Text = "SubSc";
            this.SubScriptButton.UseVisualStyleBackColor = true;
            this.SubScriptButton.Click += new System.EventHandler(this.SubScriptButton_Click);
            // 
            // SuperScriptButton
            // 
            this.SuperScriptButton.Location = new System.Drawing.Point(319, 28);
            this.SuperScriptButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SuperScriptButton.Name = "SuperScriptButton";
            this.SuperScriptButton.Size = new System.Drawing.Size(53, 23);
            this.SuperScriptButton.TabIndex = 24;
            this.SuperScriptButton.Text = "Super";
            this.SuperScriptButton.UseVisualStyleBackColor = true;
            this.SuperScriptButton.Click += new System.EventHandler(this.SuperScriptButton_Click);
            // 
            // MiddeAlignmentButton
            // 
            this.MiddeAlignmentButton.Location = new System.Drawing.Point(245, 28);
            this.MiddeAlignmentButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MiddeAlignmentButton.Name = "MiddeAlignmentButton";
            this.MiddeAlignmentButton.Size = new System.Drawing.Size(36, 23);
            this.MiddeAlignmentButton.TabIndex = 23;
            this.MiddeAlignmentButton.Text = "M-al";
            this.MiddeAlignmentButton.UseVisualStyleBackColor = true;
            this.MiddeAlignmentButton.Click += new System.EventHandler(this.MiddeAlignmentButton_Click);
            // 
            // RightAlignmentButton
            // 
            this.RightAlignmentButton.Location = new System.Drawing.Point(277, 28);
            this.RightAlignmentButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RightAlignmentButton.Name = "RightAlignmentButton";
            this.RightAlignmentButton.Size = new System.Drawing.Size(36, 23);
            this.RightAlignmentButton.TabIndex = 22;
            this.RightAlignmentButton.Text = "R-al";
            this.RightAlignmentButton.UseVisualStyleBackColor = true;
            this.RightAlignmentButton.Click += new System.EventHandler(this.RightAlignmentButton_Click);
            // 
            // LeftAlignmentButton
            // 
            this.LeftAlignmentButton.Location = new System.Drawing.Point(209, 28);
            this.LeftAlignmentButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LeftAlignmentButton.Name = "LeftAlignmentButton";
            this.LeftAlignmentButton.Size = new System.Drawing.Size(36, 23);
            this.LeftAlignmentButton.TabIndex = 21;
            this.LeftAlignmentButton.Text = "L-al";
            this.LeftAlignmentButton.UseVisualStyleBackColor = true;
            this.LeftAlignmentButton.Click += new System.EventHandler(this.LeftAlignmentButton_Click);
            // 
            // DecreaseIndentButton
            // 
            this.DecreaseIndentButton.Location = new System.Drawing.Point(116, 28);
            this.DecreaseIndentButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.DecreaseIndentButton.Name = "DecreaseIndentButton";
            this.DecreaseIndentButton.Size = new System.Drawing.Size(30, 23);
            this.DecreaseIndentButton.TabIndex = 20;
            this.DecreaseIndentButton.Text = "In-";
            this.DecreaseIndentButton.UseVisualStyleBackColor = true;
            this.DecreaseIndentButton.Click += new System.EventHandler(this.DecreaseIndentButton_Click);
            // 
            // IncreaseIndentButton
            // 
            this.IncreaseIndentButton.Location = new System.Drawing.Point(144, 28);
            this.IncreaseIndentButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IncreaseIndentButton.Name = "IncreaseIndentButton";
            this.IncreaseIndentButton.Size = new System.Drawing.Size(30, 23);
            this.IncreaseIndentButton.TabIndex = 19;
            this.IncreaseIndentButton.Text = "In+";
            this.IncreaseIndentButton.UseVisualStyleBackColor = true;
            this.IncreaseIndentButton.Click += new System.EventHandler(this.IncreaseIndentButton_Click);
            // 
            // FontSizeCombo
            // 
            this.FontSizeCombo.DropDownHeight = 200;
            this.FontSizeCombo.IntegralHeight = false;
            this.FontSizeCombo.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.FontSizeCombo.Location = new System.Drawing.Point(473, 29);
            this.FontSizeCombo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.FontSizeCombo.MaxDropDownItems = 15;
            this.FontSizeCombo.Name = "FontSizeCombo";
            this.FontSizeCombo.Size = new System.Drawing.Size(41, 21);
            this.FontSizeCombo.TabIndex = 18;
            this.FontSizeCombo.SelectedIndexChanged += new System.EventHandler(this.FontSizeComboSelectedIndexChanged);
            this.FontSizeCombo.MouseEnter += new System.EventHandler(this.FontSizeComboMouseEnter);
            this.FontSizeCombo.MouseLeave += new System.EventHandler(this.FontSizeComboMouseLeave);
            this.FontSizeCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FontSizeComboKeyPress);
            this.FontSizeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FontSizeComboKeyDown);
            // 
            // BulletButton
            // 
            this.BulletButton.ContextMenuStrip = this.BulletIndentLengthContextMenuStrip;
            this.BulletButton.Location = new System.Drawing.Point(385, 4);
            this.BulletButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BulletButton.Name = "BulletButton";
            this.BulletButton.Size = new System.Drawing.Size(47, 21);
            this.BulletButton.TabIndex = 17;
            this.BulletButton.Text = "Bullet";
            this.BulletButton.UseVisualStyleBackColor = true;
            this.BulletButton.Click += new System.EventHandler(this.BulletButton_Click);
            // 
            // BulletIndentLengthContextMenuStrip
            // 
            this.BulletIndentLengthContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BulletIndentLengthTextBox});
            this.BulletIndentLengthContextMenuStrip.Name = "BulletIndentLengthContextMenuStrip";
            this.BulletIndentLengthContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BulletIndentLengthContextMenuStrip.ShowImageMargin = false;
            this.BulletIndentLengthContextMenuStrip.Size = new System.Drawing.Size(76, 27);
            // 
            // BulletIndentLengthTextBox
            // 
            this.BulletIndentLengthTextBox.MaxLength = 3;
            this.BulletIndentLengthTextBox.Name = "BulletIndentLengthTextBox";
            this.BulletIndentLengthTextBox.Size = new System.Drawing.Size(40, 21);
            this.BulletIndentLengthTextBox.ToolTipText = "Bullet Indent Length (Should be greater than 5)";
            this.BulletIndentLengthTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BulletIndentLengthKeyDown);
            this.BulletIndentLengthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BulletIndentLengthKeyPressEvent);
            // 
            // StrikeButton
            // 
            this.StrikeButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StrikeButton.Location = new System.Drawing.Point(342, 4);
            this.StrikeButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.StrikeButton.Name = "StrikeButton";
            this.StrikeButton.Size = new System.Drawing.Size(44, 21);
            this.StrikeButton.TabIndex = 16;
            this.StrikeButton.Text = "Strike";
            this.StrikeButton.UseVisualStyleBackColor = true;
            this.StrikeButton.Click += new System.EventHandler(this.StrikeButton_Click);
            // 
            // UnderlineButton
            // 
            this.UnderlineButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnderlineButton.Location = new System.Drawing.Point(269, 4);
            this.UnderlineButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.UnderlineButton.Name = "UnderlineButton";
            this.UnderlineButton.Size = new System.Drawing.Size(67, 21);
            this.UnderlineButton.TabIndex = 15;
            this.UnderlineButton.Text = "UnderLine";
            this.UnderlineButton.UseVisualStyleBackColor = true;
            this.UnderlineButton.Click += new System.EventHandler(this.UnderlineButton_Click);
            // 
            // ItalicsButton
            // 
            this.ItalicsButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItalicsButton.Location = new System.Drawing.Point(229, 4);
            this.ItalicsButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ItalicsButton.Name = "ItalicsButton";
            this.ItalicsButton.Size = new System.Drawing.Size(43, 21);
            this.ItalicsButton.TabIndex = 14;
            this.ItalicsButton.Text = "Italics";
            this.ItalicsButton.UseVisualStyleBackColor = true;
            this.ItalicsButton.Click += new System.EventHandler(this.ItalicsButton_Click);
            // 
            // BoldButton
            // 
            this.BoldButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoldButton.Location = new System.Drawing.Point(186, 4);
            this.BoldButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BoldButton.Name = "BoldButton";
            this.BoldButton.Size = new System.Drawing.Size(44, 21);
            this.BoldButton.TabIndex = 13;
            this.BoldButton.Text = "Bold";
            this.BoldButton.UseVisualStyleBackColor = true;
            this.BoldButton.Click += new System.EventHandler(this.BoldButton_Click);
            // 
            // ColorsButton
            // 
            this.ColorsButton.Location = new System.Drawing.Point(437, 4);
            this.ColorsButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ColorsButton.Name = "ColorsButton";
            this.ColorsButton.Size = new System.Drawing.Size(74, 21);
            this.ColorsButton.TabIndex = 12;
            this.ColorsButton.Text = "Colors";
            this.ColorsButton.UseVisualStyleBackColor = true;
            this.ColorsButton.Click += new System.EventHandler(this.ColorButtonClicked);
            // 
            // FontSelectButton
            // 
            this.FontSelectButton.AutoEllipsis = true;
            this.FontSelectButton.Location = new System.Drawing.Point(109, 4);
            this.FontSelectButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.FontSelectButton.Name = "FontSelectButton";
            this.FontSelectButton.Size = new System.Drawing.Size(71, 21);
            this.FontSelectButton.TabIndex = 1;
            this.FontSelectButton.Text = "SelectFont";
            this.FontSelectButton.UseVisualStyleBackColor = true;
            this.FontSelectButton.Click += new System.EventHandler(this.FontSelectButton_Click);
            // 
            // EditDocumentTabControl
            // 
            this.EditDocumentTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EditDocumentTabControl.ContextMenuStrip = this.EditDocumentTabControlContextMenuStrip;
            this.EditDocumentTabControl.Location = new System.Drawing.Point(2, 55);
            this.EditDocumentTabControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.EditDocumentTabControl.Name = "EditDocumentTabControl";
            this.EditDocumentTabControl.SelectedIndex = 0;
            this.EditDocumentTabControl.ShowToolTips = true;
            this.EditDocumentTabControl.Size = new System.Drawing.Size(1004, 599);
            this.EditDocumentTabControl.TabIndex = 2;
            this.EditDocumentTabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EditDocumentTabControlMouseDown);
            // 
            // EditDocumentTabControlContextMenuStrip
            // 
            this.EditDocumentTabControlContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CloseWithSavingMenuItem,
            this.CloseDontSaveMenuItem});
            this.EditDocumentTabControlContextMenuStrip.Name = "EditDocumentTabControlContextMenuStrip";
            this.EditDocumentTabControlContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.EditDocumentTabControlContextMenuStrip.ShowImageMargin = false;
            this.EditDocumentTabControlContextMenuStrip.Size = new System.Drawing.Size(144, 48);
            // 
            // CloseWithSavingMenuItem
            // 
            this.CloseWithSavingMenuItem.Name = "CloseWithSavingMenuItem";
            this.CloseWithSavingMenuItem.Size = new System.Drawing.Size(143, 22);
            this.CloseWithSavingMenuItem.Text = "Save And Close";
            this.CloseWithSavingMenuItem.Click += new System.EventHandler(this.CloseWithSavingMenuItem_Click);
            // 
            // CloseDontSaveMenuItem
            // 
            this.CloseDontSaveMenuItem.Name = "CloseDontSaveMenuItem";
            this.CloseDontSaveMenuItem.Size = new System.Drawing.Size(143, 22);
            this.CloseDontSaveMenuItem.Text = "Close, Dont Save";
            this.CloseDontSaveMenuItem.Click += new System.EventHandler(this.CloseDontSaveMenuItem_Click);
            // 
            // LibraryDataSet
            // 
            this.LibraryDataSet.DataSetName = "LibraryDataSet";
            this.LibraryDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.MainLibraryTable});
            // 
            // MainLibraryTable
            // 
            this.MainLibraryTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.IndexCol,
            this.SongNameCol,
            this.ArtistCol,
            this.AlbumCol,
            this.GenreCol,
            this.LengthCol,
            this.FilePathCol,
            this.LengthIntCol});
            this.MainLibraryTable.TableName = "MainLibraryTable";
            // 
            // IndexCol
            // 
            this.IndexCol.ColumnName = "Index";
            this.IndexCol.DataType = typeof(int);
            // 
            // SongNameCol
            // 
            this.SongNameCol.ColumnName = "SongName";
            this.SongNameCol.DataType = typeof(System.Data.SqlTypes.SqlString);
            // 
            // ArtistCol
            // 
            this.ArtistCol.ColumnName = "Artist";
            // 
            // AlbumCol
            // 
            this.AlbumCol.ColumnName = "Album";
            // 
            // GenreCol
            // 
            this.GenreCol.ColumnName = "Genre";
            // 
            // LengthCol
            // 
            this.LengthCol.ColumnName = "Length";
            // 
            // FilePathCol
            // 
            this.FilePathCol.ColumnName = "FilePath";
            // 
            // LengthIntCol
            // 
            this.LengthIntCol.ColumnName = "LengthInt";
            // 
            // IEBookMarksButton
            // 
            this.IEBookMarksButton.Location = new System.Drawing.Point(756, 3);
            this.IEBookMarksButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IEBookMarksButton.Name = "IEBookMarksButton";
            this.IEBookMarksButton.Size = new System.Drawing.Size(37, 22);
            this.IEBookMarksButton.TabIndex = 15;
            this.IEBookMarksButton.Text = "I.E";
            this.IEBookMarksButton.UseVisualStyleBackColor = true;
            this.IEBookMarksButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IEBookMarksButton_Click);
            // 
            // FirefoxBookmarksButton
            // 
            this.FirefoxBookmarksButton.Location = new System.Drawing.Point(793, 3);
            this.FirefoxBookmarksButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.FirefoxBookmarksButton.Name = "FirefoxBookmarksButton";
            this.FirefoxBookmarksButton.Size = new System.Drawing.Size(37, 22);
            this.FirefoxBookmarksButton.TabIndex = 14;
            this.FirefoxBookmarksButton.Text = "FF";
            this.FirefoxBookmarksButton.UseVisualStyleBackColor = true;
            this.FirefoxBookmarksButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FirefoxBookmarksButton_Click);
            // 
            // SearchOptionsCombo
            // 
            this.SearchOptionsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SearchOptionsCombo.FormattingEnabled = true;
            this.SearchOptionsCombo.Items.AddRange(new object[] {
            "Google Search",
            "Yahoo! Search",
            "Msn Search",
            "WikiPedia Search",
            "Movie Search(IMDB)"});
            this.SearchOptionsCombo.Location = new System.Drawing.Point(384, 3);
            this.SearchOptionsCombo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SearchOptionsCombo.Name = "SearchOptionsCombo";
            this.SearchOptionsCombo.Size = new System.Drawing.Size(143, 21);
            this.SearchOptionsCombo.TabIndex = 9;
            this.SearchOptionsCombo.MouseEnter += new System.EventHandler(this.SearchOptions_MouseEnter);
            this.SearchOptionsCombo.MouseLeave += new System.EventHandler(this.SearchOptions_MouseLeave);
            // 
            // NextSongButton
            // 
            this.NextSongButton.Location = new System.Drawing.Point(197, 2);
            this.NextSongButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.NextSongButton.Name = "NextSongButton";
            this.NextSongButton.Size = new System.Drawing.Size(35, 23);
            this.NextSongButton.TabIndex = 8;
            this.NextSongButton.Text = ">>";
            this.NextSongButton.UseVisualStyleBackColor = true;
            this.NextSongButton.Click += new System.EventHandler(this.NextSongButton_Click);
            // 
            // ClickToLabel
            // 
            this.ClickToLabel.AutoSize = true;
            this.ClickToLabel.Location = new System.Drawing.Point(1, 6);
            this.ClickToLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ClickToLabel.Name = "ClickToLabel";
            this.ClickToLabel.Size = new System.Drawing.Size(42, 13);
            this.ClickToLabel.TabIndex = 7;
            this.ClickToLabel.Text = "Click to";
            // 
            // SearchBar
            // 
            this.SearchBar.Location = new System.Drawing.Point(533, 3);
            this.SearchBar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SearchBar.Name = "SearchBar";
            this.SearchBar.Size = new System.Drawing.Size(219, 20);
            this.SearchBar.TabIndex = 5;
            this.SearchBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchBar_KeyDown);
            // 
            // VolumeBar
            // 
            this.VolumeBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.VolumeBar.LargeChange = 10;
            this.VolumeBar.Location = new System.Drawing.Point(235, -3);
            this.VolumeBar.Margin = new System.Windows.Forms.Padding(1);
            this.VolumeBar.Maximum = 100;
            this.VolumeBar.Name = "VolumeBar";
            this.VolumeBar.Size = new System.Drawing.Size(144, 45);
            this.VolumeBar.SmallChange = 5;
            this.VolumeBar.TabIndex = 4;
            this.VolumeBar.TickFrequency = 10;
            this.VolumeBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.VolumeBar.Value = 25;
            this.VolumeBar.MouseLeave += new System.EventHandler(this.VolumeBarMouseLeave);
            this.VolumeBar.Scroll += new System.EventHandler(this.VolumeChange);
            this.VolumeBar.MouseEnter += new System.EventHandler(this.VolumeBarMouseEntered);
            // 
            // PrevSongButton
            // 
            this.PrevSongButton.Location = new System.Drawing.Point(161, 2);
            this.PrevSongButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PrevSongButton.Name = "PrevSongButton";
            this.PrevSongButton.Size = new System.Drawing.Size(35, 23);
            this.PrevSongButton.TabIndex = 3;
            this.PrevSongButton.Text = "<<";
            this.PrevSongButton.UseVisualStyleBackColor = true;
            this.PrevSongButton.Click += new System.EventHandler(this.PrevSongButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(116, 2);
            this.StopButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(47, 23);
            this.StopButton.TabIndex = 2;
            this.StopButton.Text = "Stop";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // PlayButton
            // 
            this.PlayButton.Location = new System.Drawing.Point(41, 2);
            this.PlayButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.Size = new System.Drawing.Size(73, 23);
            this.PlayButton.TabIndex = 0;
            this.PlayButton.Text = "Play/Pause";
            this.PlayButton.UseVisualStyleBackColor = true;
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // FontSelectDialog
            // 
            this.FontSelectDialog.ShowApply = true;
            this.FontSelectDialog.ShowColor = true;
            // 
            // FolderBrowserDialog
            // 
            this.FolderBrowserDialog.SelectedPath = "\\";
            // 
            // PanelControls
            // 
            this.PanelControls.BackColor = System.Drawing.SystemColors.Control;
            this.PanelControls.Controls.Add(this.StatusLabel);
            this.PanelControls.Controls.Add(this.AboutButton);
            this.PanelControls.Controls.Add(this.lblVol);
            this.PanelControls.Controls.Add(this.IEBookMarksButton);
            this.PanelControls.Controls.Add(this.FirefoxBookmarksButton);
            this.PanelControls.Controls.Add(this.VolumeBar);
            this.PanelControls.Controls.Add(this.PrevSongButton);
            this.PanelControls.Controls.Add(this.SearchOptionsCombo);
            this.PanelControls.Controls.Add(this.SearchBar);
            this.PanelControls.Controls.Add(this.PlayButton);
            this.PanelControls.Controls.Add(this.ClickToLabel);
            this.PanelControls.Controls.Add(this.StopButton);
            this.PanelControls.Controls.Add(this.NextSongButton);
            this.PanelControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelControls.Location = new System.Drawing.Point(0, 682);
            this.PanelControls.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PanelControls.Name = "PanelControls";
            this.PanelControls.Size = new System.Drawing.Size(1016, 29);
            this.PanelControls.TabIndex = 11;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.StatusLabel.Location = new System.Drawing.Point(839, 8);
            this.StatusLabel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.ReadOnly = true;
            this.StatusLabel.Size = new System.Drawing.Size(144, 13);
            this.StatusLabel.TabIndex = 16;
            // 
            // AboutButton
            // 
            this.AboutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AboutButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AboutButton.Location = new System.Drawing.Point(989, 3);
            this.AboutButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.Size = new System.Drawing.Size(26, 22);
            this.AboutButton.TabIndex = 12;
            this.AboutButton.Text = "T";
            this.AboutButton.UseVisualStyleBackColor = true;
            this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // lblVol
            // 
            this.lblVol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVol.AutoSize = true;
            this.lblVol.Location = new System.Drawing.Point(283, 16);
            this.lblVol.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblVol.Name = "lblVol";
            this.lblVol.Size = new System.Drawing.Size(41, 13);
            this.lblVol.TabIndex = 11;
            this.lblVol.Text = "volume";
            // 
            // tmrPos
            // 
            this.tmrPos.Tick += new System.EventHandler(this.tmrPos_Tick);
            // 
            // SavePlayListNameMenu
            // 
            this.SavePlayListNameMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SavePlayListNameTextBox});
            this.SavePlayListNameMenu.Name = "SavePlayListNameMenu";
            this.SavePlayListNameMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.SavePlayListNameMenu.Size = new System.Drawing.Size(161, 27);
            // 
            // SavePlayListNameTextBox
            // 
            this.SavePlayListNameTextBox.MaxLength = 50;
            this.SavePlayListNameTextBox.Name = "SavePlayListNameTextBox";
            this.SavePlayListNameTextBox.Size = new System.Drawing.Size(100, 21);
            this.SavePlayListNameTextBox.ToolTipText = "Enter Name for the Playlist";
            this.SavePlayListNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SavePlayListNameTextBox_KeyDown);
            // 
            // LoadPlayListMenu
            // 
            this.LoadPlayListMenu.Name = "LoadPlayListMenu";
            this.LoadPlayListMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // TriapNotify
            // 
            this.TriapNotify.Text = "TriapNotify";
            this.TriapNotify.Visible = true;
            // 
            // IEBookMarksMenuStrip
            // 
            this.IEBookMarksMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.initToolStripMenuItem});
            this.IEBookMarksMenuStrip.Name = "contextMenuStrip1";
            this.IEBookMarksMenuStrip.Size = new System.Drawing.Size(100, 26);
            // 
            // initToolStripMenuItem
            // 
            this.initToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem});
            this.initToolStripMenuItem.Name = "initToolStripMenuItem";
            this.initToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.initToolStripMenuItem.Text = "init";
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.testToolStripMenuItem.Text = "Test";
            // 
            // FirefoxContextMenu
            // 
            this.FirefoxContextMenu.Name = "FirefoxContextMenu";
            this.FirefoxContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.FirefoxContextMenu.ShowImageMargin = false;
            this.FirefoxContextMenu.Size = new System.Drawing.Size(36, 4);
            // 
            // PlayListLoaderBackGroundWorker
            // 
            this.PlayListLoaderBackGroundWorker.WorkerReportsProgress = true;
            this.PlayListLoaderBackGroundWorker.WorkerSupportsCancellation = true;
            this.PlayListLoaderBackGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PlayListLoaderBackGroundWorker_DoWork);
            this.PlayListLoaderBackGroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.PlayListLoaderBackGroundWorker_RunWorkerCompleted);
            this.PlayListLoaderBackGroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.PlayListLoaderBackGroundWorker_ProgressChanged);
            // 
            // backgroundLoadRss
            // 
            this.backgroundLoadRss.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundLoadRss_DoWork);
            this.backgroundLoadRss.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundLoadRss_RunWorkerCompleted);
            // 
            // TriapWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(1016, 711);
            this.Controls.Add(this.PanelControls);
            this.Controls.Add(this.TriapControl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "TriapWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Triap(alpha version)";
            this.Load += new System.EventHandler(this.TriapWindow_Load);
            this.TriapControl.ResumeLayout(false);
            this.SaveSessionMenu.ResumeLayout(false);
            this.MediaPlayer.ResumeLayout(false);
            this.MediaPlayer.PerformLayout();
            this.AVTabControl.ResumeLayout(false);
            this.AudioTab.ResumeLayout(false);
            this.AudioTab.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbArtistAlbumGenre.ResumeLayout(false);
            this.gbArtistAlbumGenre.PerformLayout();
            this.PlayListButtonControlsGroupBox.ResumeLayout(false);
            this.PlayListButtonControlsGroupBox.PerformLayout();
            this.RenderControlContextMenuStrip.ResumeLayout(false);
            this.MediaPlayerTabControl.ResumeLayout(false);
            this.MediaPlayerTabControlContextMenu.ResumeLayout(false);
            this.MainLibrary.ResumeLayout(false);
            this.MainLibrary.PerformLayout();
            this.grBoxCurrentMediaInfo.ResumeLayout(false);
            this.grBoxCurrentMediaInfo.PerformLayout();
            this.VideoTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Player)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeekBar)).EndInit();
            this.Browser.ResumeLayout(false);
            this.TabRightClickMenu.ResumeLayout(false);
            this.Document.ResumeLayout(false);
            this.Document.PerformLayout();
            this.LoadDocumentContextMenuStrip.ResumeLayout(false);
            this.BulletIndentLengthContextMenuStrip.ResumeLayout(false);
            this.BulletIndentLengthContextMenuStrip.PerformLayout();
            this.EditDocumentTabControlContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LibraryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLibraryTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeBar)).EndInit();
            this.PanelControls.ResumeLayout(false);
            this.PanelControls.PerformLayout();
            this.SavePlayListNameMenu.ResumeLayout(false);
            this.SavePlayListNameMenu.PerformLayout();
            this.IEBookMarksMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
