/*
 * Event handlers of the player window that manage the media library tab, the playlist tabs and the
 * video list, all built on the Windows Media Player control and its media collection. Library rows
 * are built on a background worker from the audio query held in playlist and placed in
 * MainSongsListView, together with distinct artist, album and genre lists; other handlers then
 * copy checked rows or attribute matches into playlist tabs. Each playlist tab's list view carries
 * its index in Tag, and that index selects both playlistviews and playlisttabs, with tab 0 being
 * the library. Double-clicking a row fills nowplaying or videonowplaying starting at that row and
 * wrapping round, and CurrentPlayingTab records which list it came from so the media-change
 * handler can name it. Play-state changes drive the buttons and the position timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using SortColumns;

namespace Triap
{
	public partial class TriapWindow : Form
	{
		/// <summary>
		/// Reports whether lv already has a row equal to lvi in every sub-item except sub-item 1,
		/// the running number, so the same track read at another position still counts as present.
		/// Sub-items are compared as text, index by index, and a single differing one rules that
		/// row out. An empty list gives false.
		/// </summary>
		private bool IsInCollection(ListViewItem lvi, ListView lv)
		{
			foreach(ListViewItem lvitem in lv.Items)
			{
				bool flag = true;
				// The loop runs over the stored row's sub-items and reads the same index from lvi,
				// so both rows are expected to share the same layout.
				for(int i=0;i<lvitem.SubItems.Count;i++)
				{
					if(i!=1)
					{
						string subitem1 = lvitem.SubItems[i].Text;
						string subitem2 = lvi.SubItems[i].Text;
						if(subitem1 != subitem2)
						{
							flag = false;
						}
					}
				}
				if(flag)
				{
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// Plays the double-clicked playlist row and queues the rest of the list after it. With e
		/// null the first selected row is used instead of the row under the pointer; a click on
		/// empty space returns without touching playback. Any exception, such as one from having no
		/// selection, is written only to the debug output.
		/// </summary>
		private void PlayListViews_DoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				ListView lv = (ListView)sender;
				// The list view's Tag holds its tab index, which becomes CurrentPlayingTab so
				// Player_MediaChange can show that tab's title.
				int i = (int)lv.Tag; 
				ListViewItem lvitem = e == null ? lv.SelectedItems[0] : lv.GetItemAt(e.X,e.Y);
				if(lvitem == null)
				{
					return;
				}
				CurrentPlayingIndex = lvitem.Index;
				// The chosen row is checked first, so the checked-only pass below always includes
				// it as the first track.
				lvitem.Checked = true;
				nowplaying.clear();
				nowplaying.name = lv.Name;
				CurrentPlayingTab = i;	
				// Both branches build the same rotated order: from the chosen row to the end, then
				// from the top up to it. With five rows and row 2 chosen, the order is 2, 3, 4, 0,
				// 1. Sub-item 6 holds the source URL, and a row whose URL gives no media is
				// skipped.
				if(cbCheckedOnly.Checked)
				{
					for(int j=CurrentPlayingIndex ; j < lv.Items.Count;j++)
					{
						if(lv.Items[j].Checked)
						{
							string url = lv.Items[j].SubItems[6].Text;
							WMPLib.IWMPMedia media = Player.newMedia(url);
							if(media == null)
							{
								continue;
							}
							nowplaying.appendItem(media);
						}
					}
					for(int k = 0;k<CurrentPlayingIndex;k++)
					{
						if(lv.Items[k].Checked)
						{
							string url = lv.Items[k].SubItems[6].Text;
							WMPLib.IWMPMedia media = Player.newMedia(url);
							if(media == null)
							{
								continue;
							}
							nowplaying.appendItem(media);
						}

					}
					// Assigning the filled playlist makes it the player's current list; its first
					// item is the chosen row.
					Player.currentPlaylist = nowplaying;
				}
				else
				{
					for(int j=CurrentPlayingIndex ; j < lv.Items.Count;j++)
					{
						string url = lv.Items[j].SubItems[6].Text;
						WMPLib.IWMPMedia media = Player.newMedia(url);
						if(media == null)
						{
							continue;
						}
						nowplaying.appendItem(media);
					}
					for(int k = 0;k<CurrentPlayingIndex;k++)
					{
						string url = lv.Items[k].SubItems[6].Text;
						WMPLib.IWMPMedia media = Player.newMedia(url);
						if(media == null)
						{
							continue;
						}
						nowplaying.appendItem(media);
					}
					Player.currentPlaylist = nowplaying;
				}
			}
			catch(Exception ex)
			{
				System.Diagnostics.Debug.WriteLine(ex.Message + " " + ex.StackTrace + " " + ex.Source + " " + ex.ToString());
			}
		}
		/// <summary>
		/// Copies the checked rows of the shown tab into the playlist tab whose title equals the
		/// clicked menu item's text. Titles are matched from index 1, so the library tab is never a
		/// target, and the first equal title wins; RenamePlayListTextBoxKeyDown refuses a title
		/// already in use, so renamed tabs stay distinct here.
		/// </summary>
		private void AddToPlayListMenuItem_Click(object sender, System.EventArgs e)
		{
			ToolStripItem item = (ToolStripItem)sender;
			TabPage selectedtab = null;
			int targetlistviewtag = -1;
			for(int j = 1;j < MediaPlayerTabControl.TabCount;j++)
			{
				if(MediaPlayerTabControl.TabPages[j].Text == item.Text)
				{
					selectedtab = MediaPlayerTabControl.TabPages[j];
					targetlistviewtag = (int)selectedtab.Tag;
					break;
				}
			}
			if(selectedtab == null || targetlistviewtag == -1)
			{
				return;
			}
			// Library rows are turned back into media through GetMediaFromCollection, while
			// playlist rows are rebuilt from their source URL in sub-item 6; each media found goes
			// through AddMediaToListView with true.
			if(MediaPlayerTabControl.SelectedTab.Name == "MainLibrary")
			{
				foreach(ListViewItem lvitem in this.MainSongsListView.CheckedItems)
				{
					WMPLib.IWMPMedia media = this.GetMediaFromCollection(lvitem);

					if(media != null)
					{
						AddMediaToListView(media, playlistviews[targetlistviewtag], true);
					}
				}
			}
			else
			{
				int sourcelistviewtag = (int)MediaPlayerTabControl.SelectedTab.Tag;
				if(sourcelistviewtag != -1)
				{
					if(playlistviews[sourcelistviewtag].CheckedItems.Count > 0)
					{
						foreach(ListViewItem lvi in playlistviews[sourcelistviewtag].CheckedItems)
						{
							WMPLib.IWMPMedia media = Player.newMedia(lvi.SubItems[6].Text);
							if(media != null)
							{
								AddMediaToListView(media, playlistviews[targetlistviewtag], true);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds to the shown playlist tab every collection track whose Artist, Album or Genre
		/// equals a checked entry in the list belonging to a checked radio button. On the library
		/// tab there is no target, so nothing happens.
		/// </summary>
		private void AddCheckedItemsButton_Click(object sender, System.EventArgs e)
		{
			WMPLib.IWMPPlaylist medias_artist = null;
			WMPLib.IWMPPlaylist medias_album = null;
			WMPLib.IWMPPlaylist medias_genre = null;
			int targetlistviewtag = -1;
			if(MediaPlayerTabControl.SelectedTab.Name != "MainLibrary")
			{
				targetlistviewtag = (int)MediaPlayerTabControl.SelectedTab.Tag;
			}
			
			if(targetlistviewtag != -1)
			{
				if(rbArtist.Checked == true)
				{
					foreach(object checkboxitem in ArtistCheckBoxList.CheckedItems)
					{
						// "-=Unknown=-" is the label the library loader gives to empty values, so
						// it is mapped back to an empty attribute value to find the tracks that
						// lack one; the album and genre blocks repeat this mapping. Each radio
						// block is tested on its own.
						if(checkboxitem.ToString() == "-=Unknown=-")
						{
							medias_artist = Player.mediaCollection.getByAttribute("Artist","");
						}
						else
						{
							medias_artist = Player.mediaCollection.getByAttribute("Artist", checkboxitem.ToString());
						}

						// count is read once, and get_Item is indexed from 0 to count - 1 of the
						// query result.
						int numberoftracks =  medias_artist.count;

						for(int i = 0; i < numberoftracks; i++)
						{
							WMPLib.IWMPMedia media = medias_artist.get_Item(i);

							if(media != null)
							{
								AddMediaToListView(media, playlistviews[targetlistviewtag], true);
							}
						}
					}
				}
				if(rbAlbum.Checked == true)
				{
					
					foreach(object checkboxitem in AlbumCheckBoxList.CheckedItems)
					{
						if(checkboxitem.ToString() == "-=Unknown=-")
						{
							medias_album = Player.mediaCollection.getByAttribute("Album","");
						}
						else
						{
							medias_album = Player.mediaCollection.getByAttribute("Album", checkboxitem.ToString());
						}

						int numberoftracks =  medias_album.count;

						for(int i = 0; i < numberoftracks; i++)
						{
							WMPLib.IWMPMedia media = medias_album.get_Item(i);

							if(media != null)
							{
								AddMediaToListView(media , playlistviews[targetlistviewtag], true);
							}
						}
					}
				}

				if(rbGenre.Checked == true)
				{
					
					foreach(object checkboxitem in GenreCheckBoxList.CheckedItems)
					{
						if(checkboxitem.ToString() == "-=Unknown=-")
						{
							medias_genre = Player.mediaCollection.getByAttribute("Genre","");
						}
						else
						{
							medias_genre = Player.mediaCollection.getByAttribute("Genre", checkboxitem.ToString());
						}

						int numberoftracks =  medias_genre.count;

						for(int i = 0; i < numberoftracks; i++)
						{
							WMPLib.IWMPMedia media = medias_genre.get_Item(i);

							if(media != null)
							{
								AddMediaToListView(media, playlistviews[targetlistviewtag], true);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Asks for a folder and loads its files into a playlist tab: from the library tab a new
		/// tab is made through AddPlayListTab, otherwise the shown tab is used. A cancelled dialog,
		/// an empty path or a tab index of -1 stops here.
		/// </summary>
		private void btAddFolderToPlayList_Click(object sender, System.EventArgs e)
		{
			int tabtochange = -1;
			if(FolderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				string path = FolderBrowserDialog.SelectedPath;
				if(string.IsNullOrEmpty(path))
				{
					return;
				}
				if(MediaPlayerTabControl.SelectedTab.Name == "MainLibrary")
				{
					tabtochange = this.AddPlayListTab();
				}
				else
				{
					tabtochange = (int)MediaPlayerTabControl.SelectedTab.Tag;
				}
				if(tabtochange == -1)
				{
					return;
				}
				this.AddFolderToPlayListTab(path,tabtochange);
			}
		}
		
		/// <summary>
		/// Make/UnMake Library: the chosen folder's media are added to the library; when none of
		/// them is new, the folder was in the library already and its media are taken out. The
		/// library is then queried and loaded again.
		/// </summary>
		private void AddFolderToLibrary_Click(object sender, System.EventArgs e)
		{
			if(FolderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				// Files already in the collection are set aside and removed only if the folder
				// adds nothing new. For a folder of ten files of which two are new, added becomes
				// true and none of the eight known ones is removed. An empty folder adds and
				// removes nothing. Only files directly in the folder are read, not subfolders.
				List<WMPLib.IWMPMedia> inlibrary = new List<WMPLib.IWMPMedia>();
				bool added = false;
				foreach(string str in Directory.GetFiles(FolderBrowserDialog.SelectedPath))
				{
					WMPLib.IWMPPlaylist found = Player.mediaCollection.getByAttribute("SourceURL", str);
					if(found.count > 0)
						inlibrary.Add(found.get_Item(0));
					else if(Player.mediaCollection.add(str) != null)
						added = true;
				}
				if(!added)
				{
					foreach(WMPLib.IWMPMedia media in inlibrary)
						Player.mediaCollection.remove(media, false);
				}
				// The audio and video queries are run again because the background loader and
				// LoadVideoPlayListButton_Click read these two fields; LoadLibraryClick then
				// rebuilds the library rows from the new audio query.
				playlist = Player.mediaCollection.getByAttribute("MediaType", "audio");
				videoplaylist = Player.mediaCollection.getByAttribute("MediaType", "video");
				LoadLibraryClick(null, null);
			}
		}
		
		/// <summary>
		/// Fills the list view the files were dropped on, with its Tag giving the tab index:
		/// folders go through AddFolderToPlayListTab, .wpl playlist files are opened and their
		/// items appended, and any other file is appended as one media item.
		/// </summary>
		private void PlayListViews_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			ListView lv = (ListView)sender;
			int i = (int)lv.Tag;
			string[] strfiles = (string[])e.Data.GetData(DataFormats.FileDrop);
			foreach(string str in strfiles)
			{
				if((File.GetAttributes(str) & FileAttributes.Directory) == FileAttributes.Directory)
				{
					this.AddFolderToPlayListTab(str,i);
				}
				else
				{
					string extension = Path.GetExtension(str);
					// The extension test is an exact, case-sensitive comparison, so a file ending
					// in ".WPL" takes the single-media branch.
					if(extension == ".wpl")
					{
						WMPLib.IWMPPlaylist pl = Player.newPlaylist(Path.GetFileNameWithoutExtension(str), str);

						if(pl.count > 0)
						{
							for(int j = 0; j < pl.count; j++)
							{
								WMPLib.IWMPMedia m = pl.get_Item(j);

								if(m != null)
								{
									AddMediaToListView(m, lv, true);
								}
							}
						}
					}
					else
					{
						WMPLib.IWMPMedia media = Player.newMedia(str);
						if(media != null)
						{
							this.AddMediaToListView(media, lv, true);
						}
					}
				}
			}
		}
		/// <summary>
		/// Appends a folder's files to the playlist tab with index tabno and then titles the tab
		/// with the path. An exception is written to the debug output and ends the loop, so files
		/// after the failing one are not added.
		/// </summary>
		private void AddFolderToPlayListTab(string path, int tabno)
		{
			try
			{
				if(!string.IsNullOrEmpty(path))
				{
					string[] strfiles = Directory.GetFiles(path);
					if(strfiles.Length == 0 || strfiles == null)
					{
						return;
					}
					foreach(string str in strfiles)
					{
						if(Path.GetExtension(str) == ".wpl")
						{
							WMPLib.IWMPPlaylist pl = Player.newPlaylist(Path.GetFileNameWithoutExtension(str), str);
							if(pl.count > 0)
							{
								for(int i = 0; i < pl.count; i++)
								{
									WMPLib.IWMPMedia m = pl.get_Item(i);

									if(m != null)
									{
										AddMediaToListView(m, playlistviews[tabno], true);
									}
								}
							}
						}
						else
						{
							WMPLib.IWMPMedia m = Player.newMedia(str);
							int sz = 0;
							try
							{
								// FileSize is read from the media's attributes; text that is not a
								// number leaves sz at 0.
								sz = Int32.Parse(m.getItemInfo("FileSize"));
							}
							catch(FormatException)
							{
							}
							// Only files larger than 102400 bytes are added, so a 50 KB file or
							// one whose size could not be read is left out; .wpl files above are
							// not subject to this limit.
							if( sz > 102400 )
								AddMediaToListView(m,playlistviews[tabno], true);
						}
					}
					// Long paths are cut to their last 25 characters: a 40-character path keeps
					// characters 15 to 39, so the folder name at the end stays visible.
					playlisttabs[tabno].Text = path.Length > 25 ? path.Substring(path.Length - 25) : path;
				}
			}
			catch(Exception ex)
			{
				System.Diagnostics.Debug.WriteLine(ex.Message + " " + ex.StackTrace + " " + ex.Source + " " + ex.ToString());
			}
		}

		/// <summary>
		/// Removes the checked rows of the shown playlist tab. When that tab feeds playback, each
		/// removed row's source URL is also looked up in the player's current playlist and matching
		/// entries are removed there too. On the library tab only a message is shown.
		/// </summary>
		private void RemoveFromPlayListButton_Click(object sender, System.EventArgs e)
		{
			if(MediaPlayerTabControl.SelectedTab.Name != "MainLibrary")
			{
				int i = (int)MediaPlayerTabControl.SelectedTab.Tag;
				ListView.CheckedListViewItemCollection lvc = playlistviews[i].CheckedItems;
				if(CurrentPlayingTab == i)
				{
					foreach(ListViewItem checkeditem in lvc)
					{
						playlistviews[i].Items.Remove(checkeditem);
						for(int j = 0; j < Player.currentPlaylist.count; j++)
						{
							if(Player.currentPlaylist.get_Item(j).sourceURL == checkeditem.SubItems[6].Text)
							{
								Player.currentPlaylist.removeItem(Player.currentPlaylist.get_Item(j));
							}
						}
					}
				}
				else
				{
					foreach(ListViewItem checkeditem in lvc)
					{
						playlistviews[i].Items.Remove(checkeditem);
					}
				}
			}
			else
			{
				MessageBox.Show("You Cannot Remove Items From Main Library","Oops !");
			}
		}

		/// <summary>
		/// Opens every stored playlist with the clicked name into one new tab. getByName can return
		/// several playlists; their items are appended in turn and the tab takes each one's name,
		/// ending with the last. With no match the new tab stays empty with the title
		/// AddPlayListTab gave it.
		/// </summary>
		private void LoadPlayListMenu_ItemClick(object sender, System.EventArgs e)
		{
			ToolStripItem tsi = (ToolStripItem)sender;
			WMPLib.IWMPPlaylistArray listOfPlaylists = Player.playlistCollection.getByName(tsi.Text);
			int tabtochange = this.AddPlayListTab();
			for(int playlistindex = 0;playlistindex < listOfPlaylists.count;playlistindex++)
			{
				WMPLib.IWMPPlaylist pl = listOfPlaylists.Item(playlistindex);
				if(pl.count > 0)
				{
					for(int i = 0; i < pl.count; i++)
					{
						WMPLib.IWMPMedia m = pl.get_Item(i);

						if(m != null)
						{
							AddMediaToListView(m, playlistviews[tabtochange], true);
						}
					}
				}
				playlisttabs[tabtochange].Text = pl.name;
			}
		}
		/// <summary>
		/// Deletes from the player's playlist collection every playlist whose name equals the
		/// clicked menu text.
		/// </summary>
		private void LoadPlayListMenuDel_ItemClick(object sender, System.EventArgs e)
		{
			ToolStripItem tsi = (ToolStripItem)sender;
			WMPLib.IWMPPlaylistArray listOfPlaylists = Player.playlistCollection.getByName(tsi.Text);
			for(int playlistindex = 0;playlistindex < listOfPlaylists.count;playlistindex++)
			{
				Player.playlistCollection.remove(listOfPlaylists.Item(playlistindex));
			}
		}

		/// <summary>
		/// sortColumn is one field shared by every list view wired to this handler, so after a
		/// different column was clicked on another tab, a click here starts again at ascending
		/// order. The comparer is created from the clicked column and the new order.
		/// </summary>
		void PlayListViews_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			ListView lvw = (ListView)sender;

			if (e.Column != sortColumn) 
			{
				// Set the sort column to the new column.
				sortColumn = e.Column;
				// Set the sort order to ascending by default.
				lvw.Sorting = SortOrder.Ascending;
			}
			else 
			{
				// Determine what the last sort order was and change it.
				if (lvw.Sorting == SortOrder.Ascending)
					lvw.Sorting = SortOrder.Descending;
				else
					lvw.Sorting = SortOrder.Ascending;
			}

			// Call the sort method to manually sort.
			lvw.Sort();
			// Set the ListViewItemSorter property to a new ListViewItemComparer 
			// object.
			lvw.ListViewItemSorter = new ListViewItemComparer(e.Column, 
				lvw.Sorting);
		}

		/// <summary>
		/// Only file drops are accepted; for any other data the effect is left unchanged.
		/// </summary>
		private void PlayListViews_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
				e.Effect = DragDropEffects.All;
		}

		private void NewTabPL_Click(object sender, System.EventArgs e)
		{
			this.AddPlayListTab();
		}

		/// <summary>
		/// Checks or unchecks every row of the shown list, alternating on each click.
		/// CheckUncheckAll is a single flag for all tabs, so after checking all rows on one tab,
		/// the next click on any tab unchecks.
		/// </summary>
		private void CheckAllButton_Click(object sender, System.EventArgs e)
		{
			if(this.CheckUncheckAll == true)
			{
				if(MediaPlayerTabControl.SelectedTab.Name == "MainLibrary")
				{
					for(int i = 0; i < MainSongsListView.Items.Count; i++)
					{
						if(MainSongsListView.Items[i].Checked == false)
						{
							MainSongsListView.Items[i].Checked = true;
						}
					}
				}
				else
				{
					int j = (int)MediaPlayerTabControl.SelectedTab.Tag;
					for(int i = 0; i < playlistviews[j].Items.Count; i++)
					{
						if(playlistviews[j].Items[i].Checked == false)
						{
							playlistviews[j].Items[i].Checked = true;
						}
					}
				}
				this.CheckUncheckAll = false;
			}
			else
			{
				if(MediaPlayerTabControl.SelectedTab.Name == "MainLibrary")
				{
					for(int i = 0; i < MainSongsListView.Items.Count; i++)
					{
						if(MainSongsListView.Items[i].Checked == true)
						{
							MainSongsListView.Items[i].Checked = false;
						}
					}
				}
				else
				{
					int j = (int)MediaPlayerTabControl.SelectedTab.Tag;
					for(int i = 0; i < playlistviews[j].Items.Count; i++)
					{
						if(playlistviews[j].Items[i].Checked == true)
						{
							playlistviews[j].Items[i].Checked = false;
						}
					}
				}
				this.CheckUncheckAll = true;
			}
		}

		/// <summary>
		/// Plays the selected library row on its own rather than as a playlist, rebuilding the
		/// media from its source URL in sub-item 6. CurrentPlayingTab 0 tells Player_MediaChange to
		/// show the library tab's title. Without a selection the index throws, and the exception
		/// goes only to the debug output.
		/// </summary>
		private void MainSongsListDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				this.CurrentPlayingTab = 0; //the main library tab
				WMPLib.IWMPMedia media = Player.newMedia(this.MainSongsListView.SelectedItems[0].SubItems[6].Text);

				if(media != null)
				{
					this.PlaySong(media);
				}
			}
			catch(Exception ex)
			{
				System.Diagnostics.Debug.WriteLine(ex.Message + " " + ex.StackTrace + " " + ex.Source + " " + ex.ToString());
			}
		}

		private void AudioTab_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.AddPlayListTab();
		}

		/// <summary>
		/// Shows at the pointer a menu listing every playlist tab title; each entry leads to
		/// AddToPlayListMenuItem_Click, which finds the tab by that title. With only the library
		/// tab there is nothing to list and no menu appears.
		/// </summary>
		private void AddCheckedItemsToPlayList_Click(object sender, System.EventArgs e)
		{
			int tabcount = MediaPlayerTabControl.TabCount;
			if(tabcount == 1)
			{
				return;
			}
			else
			{
				AddToPlayListMenu.Items.Clear();
				for(int i = 1; i < tabcount; i++)
				{
					AddToPlayListMenu.Items.Add(MediaPlayerTabControl.TabPages[i].Text,null,new EventHandler(AddToPlayListMenuItem_Click));
				}
				AddToPlayListMenu.Show(Cursor.Position);
			}
		}

		/// <summary>
		/// The same LoadPlayListMenu serves loading and deleting; FillPlayListMenu(true) binds its
		/// entries to the load handler.
		/// </summary>
		private void LoadPlayListButton_Click(object sender, System.EventArgs e)
		{
			this.FillPlayListMenu(true);
			LoadPlayListMenu.Show(Cursor.Position);
		}
		/// <summary>
		/// fills the playlist menu/
		/// </summary>
		/// <param name="intention">TRUE = For loading PlayLists; FALSE = For deleting Playlists </param>
		private void FillPlayListMenu(bool intention)
		{
			// Entries are rebuilt on each call so the menu reflects the collection as it stands.
			// Playlists marked deleted are left out, and an entry whose lookup throws
			// FileNotFoundException is skipped without stopping the rest.
			LoadPlayListMenu.Items.Clear();
			WMPLib.IWMPPlaylistArray playlists = Player.playlistCollection.getAll();
			for(int i = 0; i < playlists.count; i++)
			{
				try
				{
					if(!Player.playlistCollection.isDeleted(playlists.Item(i)))
					{
						string name = playlists.Item(i).name;
						if(intention == false)
						{
							LoadPlayListMenu.Items.Add(name,null,new EventHandler(LoadPlayListMenuDel_ItemClick));	
						}
						else
						{
							LoadPlayListMenu.Items.Add(name,null,new EventHandler(LoadPlayListMenu_ItemClick));
						}
					}
				}
				catch(FileNotFoundException)
				{
				}
			}
		}

		/// <summary>
		/// FillPlayListMenu(false) binds the entries of the same menu to
		/// LoadPlayListMenuDel_ItemClick, so choosing one deletes every playlist of that name.
		/// </summary>
		private void DeletePlayListButton_Click(object sender, System.EventArgs e)
		{
			this.FillPlayListMenu(false);
			LoadPlayListMenu.Show(Cursor.Position);
		}

		private void SavePlayListButton_Click(object sender, System.EventArgs e)
		{
			SavePlayListNameMenu.Show(Cursor.Position);
		}

		/// <summary>
		/// On Enter, saves the shown playlist tab under the typed name through
		/// MakePlayListFromListView and retitles the tab with that name. An empty name saves
		/// nothing, and the name menu is hidden after every Enter.
		/// </summary>
		private void SavePlayListNameTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				if(!string.IsNullOrEmpty(this.SavePlayListNameTextBox.Text))
				{
					string PlayListName = this.SavePlayListNameTextBox.Text;
					if(MediaPlayerTabControl.SelectedTab.Name != "MainLibrary")
					{
						int tabtochange = (int)MediaPlayerTabControl.SelectedTab.Tag;
						this.MakePlayListFromListView(playlistviews[tabtochange], PlayListName);
						playlisttabs[tabtochange].Text = PlayListName;
					}
					else
					{
						MessageBox.Show("Cannot Make PlayList Out of MainLibrary..","Triap");
					}
				}
				this.SavePlayListNameMenu.Hide();
			}
		}

		/// <summary>
		/// Rebuilds the video list from the videoplaylist query: the queue and the rows are cleared
		/// first, then LoadVideoItem appends each media to both.
		/// </summary>
		private void LoadVideoPlayListButton_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			int count = videoplaylist.count;
			WMPLib.IWMPMedia media = null;
			this.videonowplaying.clear();
			VideoPlayList.Items.Clear();
			for(int i = 0; i < count; i++)
			{
				media = videoplaylist.get_Item(i);
				LoadVideoItem(media);
			}
			Cursor.Current = Cursors.Default;
		}

		private void ClearListButton_Click(object sender, System.EventArgs e)
		{
			VideoPlayList.Items.Clear();
			this.videonowplaying.clear();
		}

		/// <summary>
		/// Appends media to the video queue and adds one row whose sub-items are, in order, name,
		/// duration, bitrate, size, resolution and source URL; VideoPlayList_DoubleClick reads the
		/// URL at index 5. The sub-item objects are built first, but their positions come from the
		/// order of the Add calls below. A parse failure is written to the debug output and no row
		/// is added.
		/// </summary>
		private void LoadVideoItem(WMPLib.IWMPMedia media)
		{
			try
			{
				videonowplaying.appendItem(media);
				ListViewItem vi = new ListViewItem();
				string width = media.getItemInfo("WM/VideoWidth");
				string height = media.getItemInfo("WM/VideoHeight");
				vi.Text = media.name;
				// FileSize is in bytes and is shown in megabytes with two decimals: 3000000 bytes
				// gives 2.86 MB.
				decimal bytes = decimal.Parse(media.getItemInfo("FileSize"))/1024/1024;
				bytes = decimal.Round(bytes,2);
				string duration = media.getItemInfo("Duration"); //this gives time in seconds
				string bitrate = media.getItemInfo("Videobitrate");
				if(string.IsNullOrEmpty(duration))
				{
					duration = "unknown";
				}
				else
				{
					// Duration in seconds becomes minutes with two decimals: 150 gives 2.5 min.
					decimal dur = decimal.Parse(duration);
					dur = dur / 60;
					dur = decimal.Round(dur,2);
					duration = dur.ToString() + " min";
				}
				if(string.IsNullOrEmpty(bitrate))
				{
					bitrate = "unknown";
				}
				else
				{
					// Bitrate is divided by 1024 with integer division: 1500000 gives 1464 kbps.
					int br = int.Parse(bitrate);
					br = br / 1024;
					bitrate = br.ToString() + " kbps";
				}
				ListViewItem.ListViewSubItem lvitemurl = new ListViewItem.ListViewSubItem(vi,media.sourceURL);
				ListViewItem.ListViewSubItem lvitemduration = new ListViewItem.ListViewSubItem(vi,duration);
				ListViewItem.ListViewSubItem lvitembitrate = new ListViewItem.ListViewSubItem(vi,bitrate);
				ListViewItem.ListViewSubItem lvitemsize = new ListViewItem.ListViewSubItem(vi,bytes.ToString() + " MB");		
				ListViewItem.ListViewSubItem lvitemresolution = new ListViewItem.ListViewSubItem(vi,width + " x " + height);
					
				vi.SubItems.Add(lvitemduration);
				vi.SubItems.Add(lvitembitrate);
				vi.SubItems.Add(lvitemsize);
				vi.SubItems.Add(lvitemresolution);
				vi.SubItems.Add(lvitemurl);

				VideoPlayList.Items.Add(vi);
			}
			catch(Exception ex)
			{
				Debug.WriteLine(ex.Message + " " + ex.StackTrace + " " + ex.Source + " " + ex.ToString());
			}
		}

		/// <summary>
		/// Queues the video list from the selected row to the end and then from the top up to it,
		/// in the same rotation as the playlist tabs, and hands the queue to the player.
		/// CurrentPlayingTab -1 tells Player_MediaChange to show the video tab's title.
		/// </summary>
		private void VideoPlayList_DoubleClick(object sender, System.EventArgs e)
		{
			this.videonowplaying.clear();
			CurrentPlayingTab = -1;
			int i = VideoPlayList.SelectedItems[0].Index;
			for(int j = i; j < VideoPlayList.Items.Count;j++)
			{
				string url = VideoPlayList.Items[j].SubItems[5].Text;
				WMPLib.IWMPMedia media = Player.newMedia(url);
				this.videonowplaying.appendItem(media);
			}
			for(int j = 0;j < i;j++)
			{
				string url = VideoPlayList.Items[j].SubItems[5].Text;
				WMPLib.IWMPMedia media = Player.newMedia(url);
				this.videonowplaying.appendItem(media);
			}
			Player.currentPlaylist = this.videonowplaying;
		}

		/// <summary>
		/// Opens one file straight into the player as its current media; the video list and its
		/// queue are left untouched.
		/// </summary>
		private void btVideoOpenFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				string str = ofd.FileName;
				if(!string.IsNullOrEmpty(str))
				{
					Player.currentMedia = Player.newMedia(str);
				}
			}
		}

		/// <summary>
		/// Every dropped path is handed to LoadVideoItem as a media item; folders are not expanded
		/// here.
		/// </summary>
		private void VideoPlayListView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string[] strfiles = (string[])e.Data.GetData(DataFormats.FileDrop);
			foreach(string str in strfiles)
			{
				WMPLib.IWMPMedia media = Player.newMedia(str);
				this.LoadVideoItem(media);
			}
		}

		private void VideoPlayListView_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
				e.Effect = DragDropEffects.All;
		}

		/// <summary>
		/// Toggles full screen; on entering it, the player control takes the focus.
		/// </summary>
		private void Player_DoubleClickEvent(object sender, AxWMPLib._WMPOCXEvents_DoubleClickEvent e)
		{
			if(Player.fullScreen == true)
			{
				Player.fullScreen = false;
			}
			else
			{
				Player.fullScreen = true;
				Player.Select();
			}		
		}

		private void Player_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
		{
			// The label shows the state name without its prefix, so wmppsPlaying reads Playing.
			lblPlayState.Text = ((WMPLib.WMPPlayState)e.newState).ToString().Replace("wmpps", "");
			this.SetUIState((WMPLib.WMPPlayState)e.newState);
		}

		private void Player_MediaChange(object sender, AxWMPLib._WMPOCXEvents_MediaChangeEvent e)
		{
			this.SetMediaInfoText(Player.currentMedia);
			// 0 is the main library and -1 the video list; other numbers index the playlist tabs.
			if(CurrentPlayingTab == 0)
				lblCurrentTabName.Text = MainLibrary.Text;
			else if(CurrentPlayingTab == -1)
				lblCurrentTabName.Text = VideoTab.Text;
			else
				lblCurrentTabName.Text = playlisttabs[CurrentPlayingTab].Text;
		}

		private void PlayListTabChange(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			// Playlist controls and the add-checked button are shown only while a playlist tab is
			// selected.
			bool playlisttab = MediaPlayerTabControl.SelectedTab.Name != "MainLibrary";
			PlayListButtonControlsGroupBox.Visible = playlisttab;
			AddCheckedItemsButton.Visible = playlisttab;
		}

		/// <summary>
		/// Records where the pointer was pressed on the tab strip; the rename handler and the
		/// context menu's Opening handler find the tab under the pointer by testing this point
		/// against GetTabRect. A middle click stores the point before calling
		/// ClosePlayListItem_Click. Errors are shown in a message box.
		/// </summary>
		private void MediaPlayerTabControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if(e.Button == MouseButtons.Middle)
				{
					mousepos = e.Location;
					ClosePlayListItem_Click(null,null);
				}
				else if(e.Button == MouseButtons.Right)
				{
					mousepos = e.Location;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("stack trace: \n" + ex.StackTrace + "\nMessage: \n" + ex.Message,"MediaPlayerTabControl");
			}
		}

		/// <summary>
		/// On Enter, renames the playlist tab under the last recorded pointer position. A name
		/// equal to any current tab title, the library's included, is refused, which keeps the
		/// title lookup in AddToPlayListMenuItem_Click unambiguous. The search starts at tab 1, so
		/// the library is never renamed.
		/// </summary>
		private void RenamePlayListTextBoxKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				string newname = this.RenamePlaylistTextBox.Text;
				if(!string.IsNullOrEmpty(newname))
				{
					for(int i = 0; i < MediaPlayerTabControl.TabCount; i++)
					{
						if(MediaPlayerTabControl.TabPages[i].Text == newname)
						{
							MessageBox.Show(newname + " already exists..Rename to something else");
							return;
						}
					}
					for(int i = 1;i < MediaPlayerTabControl.TabCount;i++)
					{
						Rectangle rect = MediaPlayerTabControl.GetTabRect(i);
						if(rect.Contains(mousepos))
						{
							MediaPlayerTabControl.SelectTab(i);
							MediaPlayerTabControl.TabPages[i].Text = newname;
							MediaPlayerTabControlContextMenu.Hide();
							break;
						}
					}
				}				
			}
		}
		
		/// <summary>
		/// Cancels the tab context menu when the recorded point lies on tab 0, so the library tab
		/// gets no menu.
		/// </summary>
		private void MediaPlayerTabContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Rectangle rect = MediaPlayerTabControl.GetTabRect(0);
			if(rect.Contains(mousepos))
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Each radio handler shows only its own checked list and names the add button after it;
		/// AddCheckedItemsButton_Click and btCheckUnCheck_Click read the radios to pick the list.
		/// </summary>
		private void rbArtistChecked(object sender, System.EventArgs e)
		{
			this.GenreCheckBoxList.Hide();
			this.AlbumCheckBoxList.Hide();
			this.ArtistCheckBoxList.Show();
			this.AddCheckedItemsButton.Text = "Add Checked Artists";
		}

		private void rbGenreChecked(object sender, System.EventArgs e)
		{
			this.AlbumCheckBoxList.Hide();
			this.ArtistCheckBoxList.Hide();
			this.GenreCheckBoxList.Show();
			this.AddCheckedItemsButton.Text = "Add Checked Genres";
		}

		private void rbAlbumChecked(object sender, System.EventArgs e)
		{
			this.GenreCheckBoxList.Hide();
			this.ArtistCheckBoxList.Hide();
			this.AlbumCheckBoxList.Show();
			this.AddCheckedItemsButton.Text = "Add Checked Albums";
		}

		/// <summary>
		/// Sets every entry of the shown attribute list to CheckUncheckLists and then flips the
		/// flag, so clicks alternate between checking and unchecking. Album and genre are tested
		/// after the artist default, and a later match wins.
		/// </summary>
		private void btCheckUnCheck_Click(object sender, System.EventArgs e)
		{
			CheckedListBox clb = ArtistCheckBoxList;
			if(rbAlbum.Checked)
				clb = AlbumCheckBoxList;
			if(rbGenre.Checked)
				clb = GenreCheckBoxList;
			for(int i = 0; i < clb.Items.Count; i++)
			{
				clb.SetItemChecked(i, CheckUncheckLists);
			}
			CheckUncheckLists = !CheckUncheckLists;
		}

		private void rbMediaInfo_CheckedChanged(object sender, System.EventArgs e)
		{
			grBoxCurrentMediaInfo.Visible = rbMediaInfo.Checked;
		}

		private void rbMediaLyrics_CheckedChanged(object sender, System.EventArgs e)
		{
			LyricsBox.Visible = rbMediaLyrics.Checked;
		}

		/// <summary>
		/// Selects the next row of the shown list, from startindex on and wrapping round once,
		/// whose song name contains the search text, ignoring case.
		/// </summary>
		private void btSearchGo_Click(object sender, System.EventArgs e)
		{
			// Case is ignored by lowering both the search text and each song name.
			string text = tbSongSearch.Text.ToLower();
			if(text.Length == 0)
				return;
			ListView lv = MainSongsListView;
			if(MediaPlayerTabControl.SelectedTab.Name != "MainLibrary")
				lv = playlistviews[(int)MediaPlayerTabControl.SelectedTab.Tag];
			for(int i = 0; i < lv.Items.Count; i++)
			{
				// startindex is where the last search stopped, and the modulo wraps the scan once
				// round the list. With five rows and startindex 3 the order is 3, 4, 0, 1, 2, and
				// a startindex of 7 left over after the list shrank still maps into range. An
				// empty list skips the loop and reports not found.
				ListViewItem lvitem = lv.Items[(startindex + i) % lv.Items.Count];
				if(lvitem.Text.ToLower().Contains(text))
				{
					lv.SelectedItems.Clear();
					lvitem.Selected = true;
					lvitem.EnsureVisible();
					// The next search resumes after this match, so pressing Enter again steps to
					// the following hit.
					startindex = lvitem.Index + 1;
					return;
				}
			}
			DisplayStatus("\"" + tbSongSearch.Text + "\" not found");
		}

		private void tbSongSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter runs the search; any other key resets startindex, so edited text is searched
			// from the top.
			if(e.KeyCode == Keys.Return)
				btSearchGo_Click(null, null);
			else
				startindex = 0;
		}

		/// <summary>
		/// Checks or unchecks the selected rows of the shown list, alternating on each click
		/// through the single CheckUncheckSelected flag shared by all tabs.
		/// </summary>
		private void btCheckSelected_Click(object sender, System.EventArgs e)
		{
			TabPage selectedtab = MediaPlayerTabControl.SelectedTab;
			if(this.CheckUncheckSelected == true)
			{
				if(selectedtab.Name == "MainLibrary")
				{
					foreach(ListViewItem lvitem in MainSongsListView.SelectedItems)
					{
						lvitem.Checked = true;
					}
				}
				else
				{
					int playlistviewnum = (int)selectedtab.Tag;
					foreach(ListViewItem lvitem in playlistviews[playlistviewnum].SelectedItems)
					{
						lvitem.Checked = true;
					}
				}
				this.CheckUncheckSelected = false;
			}
			else
			{
				if(selectedtab.Name == "MainLibrary")
				{
					foreach(ListViewItem lvitem in MainSongsListView.SelectedItems)
					{
						lvitem.Checked = false;
					}
				}
				else
				{
					int playlistviewnum = (int)selectedtab.Tag;
					foreach(ListViewItem lvitem in playlistviews[playlistviewnum].SelectedItems)
					{
						lvitem.Checked = false;
					}
				}
				this.CheckUncheckSelected = true;
			}
		}

		private void SaveAsPictureItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Not Yet Implemented","Oops !");
		}

		private void PlayListViews_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// On a right click, rebuilds AddToPlayListMenu with a new-tab entry followed by every
			// playlist tab title; the menu is not shown here.
			if(e.Button == MouseButtons.Right)
			{
				int tabcount = MediaPlayerTabControl.TabCount;
				{
					AddToPlayListMenu.Items.Clear();
					AddToPlayListMenu.Items.Add("New PlayList Tab",null,new EventHandler(NewTabPL_Click));
					if(tabcount > 1)
					{
						for(int i = 1; i < tabcount; i++)
						{
							AddToPlayListMenu.Items.Add(MediaPlayerTabControl.TabPages[i].Text,null,new EventHandler(AddToPlayListMenuItem_Click));
						}
					}
				}
			}
		}

		private void PlayListArrayResize()
		{
			// Keeps playlistviews and playlisttabs at the same length, playlistarraysize;
			// Array.Resize keeps existing entries and leaves new slots null.
			Array.Resize(ref playlistviews,playlistarraysize);
			Array.Resize(ref playlisttabs,playlistarraysize);
		}

		private void tmrPos_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Both times are scaled by 1000, which cancels out in the ratios below.
				double playertime = Player.Ctlcontrols.currentPosition * 1000;
				double totaltime = Player.currentMedia == null ? 0 : Player.currentMedia.duration * 1000;
				// Media with no known duration, or no media, leaves the bar and percent unchanged,
				// which also avoids dividing by zero.
				if(totaltime > 0)
				{
					// The seek bar runs from 0 to its Maximum, 1000. At 30 s of a 120 s track,
					// 30000 * 1000 / 120000 = 250. The clamps keep the value in range if the
					// position passes the reported duration.
					double barvalue = (playertime*SeekBar.Maximum) / totaltime;
					if (barvalue > SeekBar.Maximum) barvalue = SeekBar.Maximum;
					if ( barvalue < 0 ) barvalue = 0;
					SeekBar.Value = Convert.ToInt32(barvalue);
					// The percent follows the same ratio: 30 s of 120 s shows 25 %.
					lblPercent.Text = Convert.ToInt32((playertime * 100) / totaltime) + " %";
				}
				// The time label is updated even when the duration is unknown.
				lblTime.Text = Player.Ctlcontrols.currentPositionString;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				// A COM error from the player is shown in a message box with its HRESULT on every
				// tick where it occurs.
				int hr = ex.ErrorCode;
				string str = string.Format("There was an error.\nHRESULT = {0}\n{1}", hr.ToString(), ex.Message);
				System.Windows.Forms.MessageBox.Show(str, "COM Exception");
			}
		}

		/// <summary>
		/// Enables the transport buttons and the seek bar according to what the player control
		/// reports as available, and starts or stops the position timer for the new state. If any
		/// query fails with a COM error, a message is shown and the controls are left unchanged.
		/// </summary>
		private void SetUIState(WMPLib.WMPPlayState newState)
		{
			bool prevEnabled, nextEnabled, playEnabled, pauseEnabled, positionEnabled, stopEnabled;
			double mediaDuration;

			try
			{
				prevEnabled = true;
				nextEnabled = true;
				playEnabled = Player.Ctlcontrols.get_isAvailable("Play"); 
				pauseEnabled = Player.Ctlcontrols.get_isAvailable("Pause");
				positionEnabled = Player.Ctlcontrols.get_isAvailable("currentPosition");
				stopEnabled = Player.Ctlcontrols.get_isAvailable("Stop");
				// The duration decides below whether the position timer runs; media with a
				// duration of 0 keep it stopped.
				mediaDuration = Player.currentMedia.duration;

			}
			catch(System.Runtime.InteropServices.COMException exception)
			{
				int HR = exception.ErrorCode;
				string str = string.Format("There was an error.\nHRESULT = {0}\n{1}", HR.ToString(), exception.Message);
				MessageBox.Show(str, "COM Exception");
				return;
			}
			
			switch (newState)
			{
				case WMPLib.WMPPlayState.wmppsStopped:
					StopButton.Enabled = stopEnabled;
					PlayButton.Enabled = playEnabled;
					PlayButton.Text = "&Play";
					NextSongButton.Enabled = nextEnabled;
					PrevSongButton.Enabled = prevEnabled;
					this.tmrPos.Stop();
					SeekBar.Value = 0;
					lblTime.Text = "00:00";
					lblPercent.Text = "0 %";
					StatusLabel.Text = "";
					if(positionEnabled == true)
					{
						SeekBar.Enabled = true;
					}
					break;
				case WMPLib.WMPPlayState.wmppsPlaying:
					StopButton.Enabled = stopEnabled;
					PlayButton.Enabled = pauseEnabled;
					PlayButton.Text = "&Pause";
					NextSongButton.Enabled = nextEnabled;
					PrevSongButton.Enabled = prevEnabled;
					StatusLabel.Text = "Playing : \"" + Player.currentMedia.name +"\"";
					if(positionEnabled == true)
					{
						SeekBar.Enabled = true;
					}
					if(mediaDuration > 0)
					{
						this.tmrPos.Start();
					}
					break;
				case WMPLib.WMPPlayState.wmppsPaused:
					StopButton.Enabled = stopEnabled;
					PlayButton.Enabled = playEnabled;
					PlayButton.Text = "&Play";
					NextSongButton.Enabled = nextEnabled;
					PrevSongButton.Enabled = prevEnabled;
					if(positionEnabled == true)
					{
						SeekBar.Enabled = true;
					}
					this.tmrPos.Stop();
					break;
				// Ready disables all transport buttons and the seek bar and resets the position
				// display.
				case WMPLib.WMPPlayState.wmppsReady:
					StopButton.Enabled = false;
					PlayButton.Enabled = false;
					PlayButton.Text = "&Play";
					NextSongButton.Enabled = false;
					PrevSongButton.Enabled = false;
					this.tmrPos.Stop();
					SeekBar.Value = 0;
					SeekBar.Enabled = false;
					lblTime.Text = "00:00";
					StatusLabel.Text = "";
					break;
				// Every other state enables the controls the player reports as available and runs
				// the timer only for media with a positive duration.
				default:
					StopButton.Enabled = stopEnabled;
					PlayButton.Enabled = playEnabled;
					PlayButton.Text = "&Play";
					NextSongButton.Enabled = nextEnabled;
					PrevSongButton.Enabled = prevEnabled;
					SeekBar.Enabled = positionEnabled;
					StatusLabel.Text = "";
					if(mediaDuration > 0)
					{
						this.tmrPos.Start();
					}
					else
					{
						this.tmrPos.Stop();
					}
					break;
			}
		}

		/// <summary>
		/// Starts the library load on the background worker unless a load is already running, in
		/// which case the call is ignored. The list is hidden and the wait indicators and cancel
		/// button are shown until RunWorkerCompleted restores them.
		/// </summary>
		private void LoadLibraryClick(object sender, System.EventArgs e)
		{
			if(!PlayListLoaderBackGroundWorker.IsBusy)
			{
				lblPleaseWait.Visible = true;
				PleaseWaitBar.Visible = true;
				MainSongsListView.Visible = false;
				btCancelLoadLibrary.Visible = true;
				btCancelLoadLibrary.Enabled = true;

				PlayListLoaderBackGroundWorker.RunWorkerAsync();
			}
		}

		private void btCancelLoadLibrary_Click(object sender, System.EventArgs e)
		{
			// CancelAsync only raises CancellationPending; DoWork checks it before each track and
			// stops there.
			PlayListLoaderBackGroundWorker.CancelAsync();
		}

		/// <summary>
		/// Runs on the worker thread: builds the library rows and the distinct artists, albums
		/// and genres from the audio query, without touching any control.
		/// </summary>
		private void PlayListLoaderBackGroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// count is taken once; mediaitems is sized for all tracks and trimmed below if the
			// load stops early.
			int count = playlist.count;
			// tags holds the distinct artists, albums and genres in first-seen order; Contains is
			// a linear scan, so the check grows with the number of distinct values.
			List<object>[] tags = { new List<object>(), new List<object>(), new List<object>() };
			int[] columns = { 2, 3, 5 };
			mediaitems = new ListViewItem[count];
			int i;
			for(i = 0; i < count && !PlayListLoaderBackGroundWorker.CancellationPending; i++)
			{
				WMPLib.IWMPMedia media = playlist.get_Item(i);
				// Same sub-item order as AddMediaToListView.
				mediaitems[i] = new ListViewItem(new string[] { media.name, (i + 1).ToString(), media.getItemInfo("Artist"), media.getItemInfo("Album"), media.durationString, media.getItemInfo("Genre"), media.sourceURL });
				// Artist, album and genre are sub-items 2, 3 and 5; an empty one is listed as
				// "-=Unknown=-", which AddCheckedItemsButton_Click maps back.
				for(int j = 0; j < 3; j++)
				{
					string value = mediaitems[i].SubItems[columns[j]].Text;
					if(value == "")
						value = "-=Unknown=-";
					if(!tags[j].Contains(value))
						tags[j].Add(value);
				}
				// Progress is the share of tracks read: with 200 tracks, after track 50 perc is
				// 0.25 and 25 is reported. perc and cent are fields, not locals.
				perc = (float)(i + 1) / count;
				cent = (int)(perc * 100);
				PlayListLoaderBackGroundWorker.ReportProgress(cent);
			}
			// A cancelled load keeps the rows read so far.
			e.Cancel = i < count;
			// A load cancelled after 80 of 200 tracks leaves mediaitems with 80 rows.
			Array.Resize(ref mediaitems, i);
			artistitems = tags[0].ToArray();
			albumitems = tags[1].ToArray();
			genreitems = tags[2].ToArray();
		}

		private void PlayListLoaderBackGroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// Runs on the UI thread, so the bar can be set directly.
			PleaseWaitBar.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Runs on the UI thread and moves the worker's arrays into the controls, replacing their
		/// previous content, whether the load finished or was cancelled.
		/// </summary>
		private void PlayListLoaderBackGroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			MainSongsListView.Items.Clear();
			MainSongsListView.Items.AddRange(mediaitems);
			ArtistCheckBoxList.Items.Clear();
			ArtistCheckBoxList.Items.AddRange(artistitems);
			AlbumCheckBoxList.Items.Clear();
			AlbumCheckBoxList.Items.AddRange(albumitems);
			GenreCheckBoxList.Items.Clear();
			GenreCheckBoxList.Items.AddRange(genreitems);
			lblPleaseWait.Visible = false;
			PleaseWaitBar.Visible = false;
			btCancelLoadLibrary.Visible = false;
			MainSongsListView.Visible = true;
			lblTotalSongs.Text = "Total Songs : " + MainSongsListView.Items.Count.ToString();
			// After a full load the button is off, so ProcessParameters does not load again.
			btLoadLibrary.Enabled = e.Cancelled;
		}

		private void PlaySong(int index, WMPLib.IWMPPlaylist pl)
		{
			// The current media is closed before switching, then the new media's details are
			// shown.
			Player.close();
			Player.currentMedia = pl.get_Item(index);
			this.SetMediaInfoText(Player.currentMedia);
		}
		private void PlaySong(WMPLib.IWMPMedia media)
		{
			Player.close();
			Player.currentMedia = media;
			this.SetMediaInfoText(media);

		}

		/// <summary>
		/// Copies the name, artist, album, length, genre, source URL and lyrics of media into the
		/// info fields.
		/// </summary>
		private void SetMediaInfoText(WMPLib.IWMPMedia media)
		{
			tbSong.Text = media.name;
			tbArtist.Text = media.getItemInfo("Artist");
			tbAlbum.Text = media.getItemInfo("Album");
			tbLength.Text = media.durationString;
			tbGenre.Text = media.getItemInfo("Genre");
			tbSourceURL.Text = media.sourceURL;
			LyricsBox.Text = media.getItemInfo("WM/Lyrics");
		}
	}
}
