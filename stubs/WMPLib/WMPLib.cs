// Stand-in for the Windows Media Player type library (WMPLib): media, playlists, the library,
// saved playlists and the transport controls, with no sound and no picture. Only the members
// Triap calls are here. Tags come from TagLibSharp; saved playlists are .wpl files and the
// library is a plain list of paths, both in one folder under the user's Music folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace WMPLib
{
	public enum WMPPlayState
	{
		wmppsUndefined = 0,
		wmppsStopped = 1,
		wmppsPaused = 2,
		wmppsPlaying = 3,
		wmppsReady = 10
	}

	/// <summary>
	/// One media file. Made for any path, as the player does; a file TagLib cannot read has no
	/// tags, no duration and an empty MediaType.
	/// </summary>
	public class IWMPMedia
	{
		private Dictionary<string, string> info = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public string name { get; private set; }
		public string sourceURL { get; private set; }
		public double duration { get; private set; }

		internal IWMPMedia(string url)
		{
			sourceURL = url ?? "";
			name = sourceURL;
			info["SourceURL"] = sourceURL;
			try
			{
				name = Path.GetFileNameWithoutExtension(sourceURL);
				long size = new FileInfo(sourceURL).Length;
				info["FileSize"] = size.ToString();
				using(TagLib.File f = TagLib.File.Create(sourceURL))
				{
					if(!string.IsNullOrEmpty(f.Tag.Title))
						name = f.Tag.Title;
					duration = f.Properties.Duration.TotalSeconds;
					info["Artist"] = f.Tag.JoinedPerformers ?? "";
					info["Album"] = f.Tag.Album ?? "";
					info["Genre"] = f.Tag.JoinedGenres ?? "";
					info["WM/Lyrics"] = f.Tag.Lyrics ?? "";
					info["Duration"] = duration.ToString("0.###");
					if((f.Properties.MediaTypes & TagLib.MediaTypes.Video) != 0)
					{
						info["MediaType"] = "video";
						info["WM/VideoWidth"] = f.Properties.VideoWidth.ToString();
						info["WM/VideoHeight"] = f.Properties.VideoHeight.ToString();
						// No tag holds it: the whole stream's rate less the audio's.
						long bitrate = duration > 0 ? (long)(size * 8 / duration) - f.Properties.AudioBitrate * 1000L : 0;
						if(bitrate > 0)
							info["Videobitrate"] = bitrate.ToString();
					}
					else if((f.Properties.MediaTypes & TagLib.MediaTypes.Audio) != 0)
						info["MediaType"] = "audio";
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>"m:ss".</summary>
		public string durationString
		{
			get
			{
				int s = (int)Math.Round(duration);
				return (s / 60) + ":" + (s % 60).ToString("00");
			}
		}

		/// <summary>The attribute's value, "" when the media has none.</summary>
		public string getItemInfo(string bstrItemName)
		{
			string value;
			return info.TryGetValue(bstrItemName, out value) ? value : "";
		}

		public bool get_isIdentical(IWMPMedia pIWMPMedia)
		{
			return pIWMPMedia != null && pIWMPMedia.sourceURL == sourceURL;
		}
	}

	/// <summary>
	/// An ordered list of media. A saved playlist (file set) rewrites its .wpl file on every change.
	/// </summary>
	public class IWMPPlaylist
	{
		internal List<IWMPMedia> items = new List<IWMPMedia>();
		internal string file;
		private string title;

		internal IWMPPlaylist(string name)
		{
			title = name;
		}

		public string name
		{
			get { return title; }
			set { title = value; Save(); }
		}

		public int count
		{
			get { return items.Count; }
		}

		[System.Runtime.CompilerServices.IndexerName("Items")]
		public IWMPMedia this[int lIndex]
		{
			get { return items[lIndex]; }
		}

		public IWMPMedia get_Item(int lIndex)
		{
			return items[lIndex];
		}

		public void appendItem(IWMPMedia pIWMPMedia)
		{
			items.Add(pIWMPMedia);
			Save();
		}

		public void insertItem(int lIndex, IWMPMedia pIWMPMedia)
		{
			items.Insert(lIndex, pIWMPMedia);
			Save();
		}

		public void removeItem(IWMPMedia pIWMPMedia)
		{
			items.Remove(pIWMPMedia);
			Save();
		}

		public void clear()
		{
			items.Clear();
			Save();
		}

		private void Save()
		{
			if(file == null)
				return;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<?wpl version=\"1.0\"?><smil><head><title/></head><body><seq/></body></smil>");
			doc.SelectSingleNode("/smil/head/title").InnerText = title;
			XmlNode seq = doc.SelectSingleNode("/smil/body/seq");
			foreach(IWMPMedia m in items)
			{
				XmlElement media = doc.CreateElement("media");
				media.SetAttribute("src", m.sourceURL);
				seq.AppendChild(media);
			}
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			doc.Save(file);
		}

		/// <summary>
		/// Reads the &lt;media src&gt; entries of a .wpl file; relative sources are taken from the
		/// file's folder. With no name, the file's title names the playlist, else the file name.
		/// A file that cannot be read gives what was read before the fault.
		/// </summary>
		internal static IWMPPlaylist Read(string name, string path)
		{
			IWMPPlaylist pl = new IWMPPlaylist(name ?? Path.GetFileNameWithoutExtension(path));
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(path);
				XmlNode title = doc.SelectSingleNode("/smil/head/title");
				if(name == null && title != null && title.InnerText != "")
					pl.title = title.InnerText;
				foreach(XmlElement media in doc.SelectNodes("//media"))
					pl.items.Add(new IWMPMedia(Path.Combine(Path.GetDirectoryName(path), media.GetAttribute("src"))));
			}
			catch(Exception)
			{
			}
			return pl;
		}
	}

	public class IWMPPlaylistArray
	{
		private List<IWMPPlaylist> lists;

		internal IWMPPlaylistArray(List<IWMPPlaylist> lists)
		{
			this.lists = lists;
		}

		public int count
		{
			get { return lists.Count; }
		}

		public IWMPPlaylist Item(int lIndex)
		{
			return lists[lIndex];
		}
	}

	/// <summary>
	/// The saved playlists: every .wpl file in the storage folder. Saving under a name that
	/// exists replaces that playlist.
	/// </summary>
	public class IWMPPlaylistCollection
	{
		private string folder;
		private List<IWMPPlaylist> saved = new List<IWMPPlaylist>();

		internal IWMPPlaylistCollection(string folder)
		{
			this.folder = folder;
			if(Directory.Exists(folder))
			{
				foreach(string path in Directory.GetFiles(folder, "*.wpl"))
				{
					IWMPPlaylist pl = IWMPPlaylist.Read(null, path);
					pl.file = path;
					saved.Add(pl);
				}
			}
		}

		public IWMPPlaylist newPlaylist(string bstrName)
		{
			foreach(IWMPPlaylist old in saved.FindAll(p => string.Equals(p.name, bstrName, StringComparison.OrdinalIgnoreCase)))
				remove(old);
			IWMPPlaylist pl = new IWMPPlaylist(bstrName);
			pl.file = Path.Combine(folder, string.Join("_", bstrName.Split(Path.GetInvalidFileNameChars())) + ".wpl");
			pl.clear();	// writes the empty file
			saved.Add(pl);
			return pl;
		}

		public IWMPPlaylistArray getAll()
		{
			return new IWMPPlaylistArray(new List<IWMPPlaylist>(saved));
		}

		public IWMPPlaylistArray getByName(string bstrName)
		{
			return new IWMPPlaylistArray(saved.FindAll(p => string.Equals(p.name, bstrName, StringComparison.OrdinalIgnoreCase)));
		}

		public bool isDeleted(IWMPPlaylist pItem)
		{
			return !saved.Contains(pItem);
		}

		public void remove(IWMPPlaylist pItem)
		{
			if(saved.Remove(pItem))
				File.Delete(pItem.file);
			pItem.file = null;
		}
	}

	/// <summary>
	/// The library: audio and video files, their paths kept one a line in Library.txt in the
	/// storage folder.
	/// </summary>
	public class IWMPMediaCollection
	{
		private string file;
		private List<IWMPMedia> library = new List<IWMPMedia>();

		internal IWMPMediaCollection(string folder)
		{
			file = Path.Combine(folder, "Library.txt");
			if(File.Exists(file))
			{
				foreach(string path in File.ReadAllLines(file))
				{
					if(path != "")
						library.Add(new IWMPMedia(path));
				}
			}
		}

		/// <summary>The library's media for the path, added if new; null for a file that is neither audio nor video.</summary>
		public IWMPMedia add(string bstrURL)
		{
			IWMPMedia m = library.Find(x => x.sourceURL == bstrURL);
			if(m != null)
				return m;
			m = new IWMPMedia(bstrURL);
			if(m.getItemInfo("MediaType") == "")
				return null;
			library.Add(m);
			Save();
			return m;
		}

		public void remove(IWMPMedia pItem, bool varfDeleteFile)
		{
			library.RemoveAll(x => x.sourceURL == pItem.sourceURL);
			Save();
		}

		/// <summary>A new playlist of the library's media whose attribute equals the value.</summary>
		public IWMPPlaylist getByAttribute(string bstrAttribName, string bstrAttribVal)
		{
			IWMPPlaylist pl = new IWMPPlaylist(bstrAttribVal);
			pl.items.AddRange(library.FindAll(m => m.getItemInfo(bstrAttribName) == bstrAttribVal));
			return pl;
		}

		private void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllLines(file, library.ConvertAll(m => m.sourceURL));
		}
	}

	public class IWMPSettings
	{
		public int volume;
	}

	/// <summary>
	/// The transport: the current playlist and media, the play state and a position clock that
	/// follows real time while playing. A Windows Forms timer (so on the UI thread) moves to the
	/// next item at a track's end, and stops after the last. stateChanged and mediaChanged are
	/// the control's event raisers.
	/// </summary>
	public class IWMPControls
	{
		internal IWMPPlaylist playlist = new IWMPPlaylist("");
		internal IWMPMedia media;
		internal WMPPlayState state = WMPPlayState.wmppsUndefined;
		internal System.Windows.Forms.Timer clock = new System.Windows.Forms.Timer();
		internal Action<WMPPlayState> stateChanged;
		internal Action<IWMPMedia> mediaChanged;
		private double position;
		private DateTime since;

		internal IWMPControls()
		{
			clock.Interval = 100;
			clock.Tick += new EventHandler(Tick);
		}

		public double currentPosition
		{
			get
			{
				if(state != WMPPlayState.wmppsPlaying)
					return position;
				return Math.Min(position + (DateTime.Now - since).TotalSeconds, media.duration);
			}
			set
			{
				position = Math.Max(0, Math.Min(value, media == null ? 0 : media.duration));
				since = DateTime.Now;
			}
		}

		/// <summary>"mm:ss", "" with no media.</summary>
		public string currentPositionString
		{
			get
			{
				if(media == null)
					return "";
				int s = (int)currentPosition;
				return (s / 60).ToString("00") + ":" + (s % 60).ToString("00");
			}
		}

		public bool get_isAvailable(string bstrItem)
		{
			return media != null;
		}

		public void play()
		{
			if(state == WMPPlayState.wmppsPlaying)
				return;
			if(media != null)
				Run();
			else if(playlist.count > 0)
				Start(playlist[0]);
		}

		public void pause()
		{
			if(state != WMPPlayState.wmppsPlaying)
				return;
			position = currentPosition;
			clock.Stop();
			Set(WMPPlayState.wmppsPaused);
		}

		public void stop()
		{
			if(media == null || state == WMPPlayState.wmppsStopped)
				return;
			clock.Stop();
			position = 0;
			Set(WMPPlayState.wmppsStopped);
		}

		/// <summary>Plays the next item, from the last round to the first.</summary>
		public void next()
		{
			if(playlist.count > 0)
				Start(playlist[(playlist.items.IndexOf(media) + 1) % playlist.count]);
		}

		/// <summary>Plays the previous item, from the first round to the last.</summary>
		public void previous()
		{
			if(playlist.count > 0)
				Start(playlist[(Math.Max(playlist.items.IndexOf(media), 0) + playlist.count - 1) % playlist.count]);
		}

		/// <summary>Makes pl current and plays its first item, or stops when it is empty.</summary>
		internal void Open(IWMPPlaylist pl)
		{
			playlist = pl ?? new IWMPPlaylist("");
			if(playlist.count > 0)
				Start(playlist[0]);
			else
				stop();
		}

		internal void Close(WMPPlayState newState)
		{
			clock.Stop();
			media = null;
			position = 0;
			Set(newState);
		}

		private void Start(IWMPMedia m)
		{
			media = m;
			position = 0;
			mediaChanged(m);
			Run();
		}

		private void Run()
		{
			since = DateTime.Now;
			clock.Start();
			Set(WMPPlayState.wmppsPlaying);
		}

		private void Set(WMPPlayState newState)
		{
			state = newState;
			stateChanged(newState);
		}

		private void Tick(object sender, EventArgs e)
		{
			if(state != WMPPlayState.wmppsPlaying || currentPosition < media.duration)
				return;
			int i = playlist.items.IndexOf(media) + 1;
			if(i > 0 && i < playlist.count)
				Start(playlist[i]);
			else
			{
				clock.Stop();
				position = 0;
				Set(WMPPlayState.wmppsStopped);
			}
		}
	}
}
