// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), with no
// sound and no picture: a plain control that keeps the player's bookkeeping (see WMPLib) and
// raises its events with the same numbers. Only the members Triap calls are here.
using System;
using System.IO;

namespace AxWMPLib
{
	public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
	public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);
	public delegate void _WMPOCXEvents_KeyDownEventHandler(object sender, _WMPOCXEvents_KeyDownEvent e);
	public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);

	public class _WMPOCXEvents_PlayStateChangeEvent
	{
		public int newState;

		public _WMPOCXEvents_PlayStateChangeEvent(int newState)
		{
			this.newState = newState;
		}
	}

	public class _WMPOCXEvents_MediaChangeEvent
	{
		public object item;

		public _WMPOCXEvents_MediaChangeEvent(object item)
		{
			this.item = item;
		}
	}

	public class _WMPOCXEvents_KeyDownEvent
	{
		public short nKeyCode;
		public short nShiftState;

		public _WMPOCXEvents_KeyDownEvent(short nKeyCode, short nShiftState)
		{
			this.nKeyCode = nKeyCode;
			this.nShiftState = nShiftState;
		}
	}

	public class _WMPOCXEvents_DoubleClickEvent
	{
	}

	public class AxWindowsMediaPlayer : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
	{
		public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
		public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;
		public event _WMPOCXEvents_KeyDownEventHandler KeyDownEvent;
		public event _WMPOCXEvents_DoubleClickEventHandler DoubleClickEvent;

		/// <summary>
		/// Saved playlists and the library live in "Playlists" under the Music folder, found when
		/// the control is made; with no Music folder known, under the user's profile.
		/// </summary>
		public AxWindowsMediaPlayer()
		{
			string music = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
			if(music == "")
				music = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Music");
			string folder = Path.Combine(music, "Playlists");
			mediaCollection = new WMPLib.IWMPMediaCollection(folder);
			playlistCollection = new WMPLib.IWMPPlaylistCollection(folder);
			settings = new WMPLib.IWMPSettings();
			Ctlcontrols = new WMPLib.IWMPControls();
			Ctlcontrols.stateChanged = RaisePlayStateChange;
			Ctlcontrols.mediaChanged = RaiseMediaChange;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public System.Windows.Forms.AxHost.State OcxState { get; set; }

		public WMPLib.IWMPMediaCollection mediaCollection { get; private set; }

		public WMPLib.IWMPPlaylistCollection playlistCollection { get; private set; }

		public WMPLib.IWMPControls Ctlcontrols { get; private set; }

		public WMPLib.IWMPSettings settings { get; private set; }

		public bool fullScreen { get; set; }

		public WMPLib.WMPPlayState playState
		{
			get { return Ctlcontrols.state; }
		}

		/// <summary>Setting it plays its first item, also when it is the current one already.</summary>
		public WMPLib.IWMPPlaylist currentPlaylist
		{
			get { return Ctlcontrols.playlist; }
			set { Ctlcontrols.Open(value); }
		}

		/// <summary>Setting it plays the media alone, as a new one-item current playlist.</summary>
		public WMPLib.IWMPMedia currentMedia
		{
			get { return Ctlcontrols.media; }
			set
			{
				WMPLib.IWMPPlaylist pl = newPlaylist("", null);
				if(value != null)
					pl.appendItem(value);
				Ctlcontrols.Open(pl);
			}
		}

		public WMPLib.IWMPMedia newMedia(string bstrURL)
		{
			return new WMPLib.IWMPMedia(bstrURL);
		}

		/// <summary>An unsaved playlist; with a .wpl file's path, filled from that file.</summary>
		public WMPLib.IWMPPlaylist newPlaylist(string bstrName, string bstrURL)
		{
			if(bstrURL != null && Path.GetExtension(bstrURL).ToLowerInvariant() == ".wpl")
				return WMPLib.IWMPPlaylist.Read(bstrName, bstrURL);
			return new WMPLib.IWMPPlaylist(bstrName);
		}

		/// <summary>Stops and lets go of the media and playlist; the player is then ready.</summary>
		public void close()
		{
			Ctlcontrols.playlist = newPlaylist("", null);
			Ctlcontrols.Close(WMPLib.WMPPlayState.wmppsReady);
		}

		// The real control calls its handlers across COM, where an exception in a handler goes
		// back to the player and no further; so it is dropped here too, not thrown at whoever
		// made the state change.
		private void RaisePlayStateChange(WMPLib.WMPPlayState newState)
		{
			try
			{
				if(PlayStateChange != null)
					PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent((int)newState));
			}
			catch(Exception)
			{
			}
		}

		private void RaiseMediaChange(WMPLib.IWMPMedia item)
		{
			try
			{
				if(MediaChange != null)
					MediaChange(this, new _WMPOCXEvents_MediaChangeEvent(item));
			}
			catch(Exception)
			{
			}
		}

		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if(KeyDownEvent != null)
				KeyDownEvent(this, new _WMPOCXEvents_KeyDownEvent((short)e.KeyValue, (short)((int)e.Modifiers >> 16)));
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if(DoubleClickEvent != null)
				DoubleClickEvent(this, new _WMPOCXEvents_DoubleClickEvent());
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
				Ctlcontrols.clock.Dispose();
			base.Dispose(disposing);
		}
	}
}
