/*
 * Runs the web browser part of the window: tabs of AxWebBrowser controls, plus sessions,
 * bookmarks, auto-refresh, searching and RSS feeds. Each tab owns one slot in parallel arrays
 * (pages, browsers, timers, min, sec, numoftimes, currenturls, progressvalues), and AddTab grows
 * all of them by one. The slot number sits in the Tag of the tab's page, browser and timer, and
 * the shared handlers map back to the arrays through that Tag. Closing a tab frees no slot; it
 * only nulls the browser. Tab-menu actions act on the tab whose header was under mousepos at the
 * last mouse-down. Bookmarks come from BookMarks.tri, the Favorites folder and a Firefox
 * bookmarks.html, whose feed links fill RSSList; a chosen feed loads on a BackgroundWorker into
 * the WebUrl drop-down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;

using AxSHDocVw;
using Rss;

namespace Triap
{
    public partial class TriapWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the url of each open tab, in on-screen tab order, to a session file the user
        /// picks. Any failure, from the dialog to the write, is shown in a message box.
        /// </summary>
        private void SaveSessionOption_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();

                // AddExtension with DefaultExt appends .ses when the typed name has no extension.
                save.AddExtension = true;
                save.Filter = "SessionFiles(*.ses)|*.ses";
                save.DefaultExt = "ses";
                save.Title = "Save this Browsing Session";
                if (DialogResult.OK == save.ShowDialog())
                {
                    // One url a line, as QuickSave_Click writes them, so LoadSessionOption_Click
                    // reads them back.
                    StreamWriter sw = new StreamWriter(save.FileName);
                    for (int j = 0; j < BrowserTabControl.TabCount; j++)
                    {
                        // TabPages[j] follows the on-screen order, while the arrays are indexed by
                        // slot, so the slot is read from the page's Tag.
                        int index = (int)BrowserTabControl.TabPages[j].Tag;
                        // A closed tab's browser is null and a tab that never navigated has no
                        // url; both are left out of the file.
                        if (browsers[index] != null && !string.IsNullOrEmpty(browsers[index].LocationURL))
                            sw.WriteLine(new System.Uri(browsers[index].LocationURL).ToString());
                    }
                    sw.Close();
                }
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "SaveSessionClick");
            }
        }

        private void SaveSessionMenu_Opening(object sender, CancelEventArgs e)
        {
            // The session and bookmark menu opens only over the Web Browser tab's header (tab 1).
            if (!TriapControl.GetTabRect(1).Contains(mousepos))
                e.Cancel = true;
        }

        /// <summary>
        /// Reads a session file back and opens one new selected tab per line, so the last url in
        /// the file ends up as the selected tab. An empty line yields a blank tab, because
        /// NavigateTo ignores empty urls.
        /// </summary>
        private void LoadSessionOption_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                
                // With CheckFileExists the dialog itself refuses a missing file, so OpenFile below
                // meets an existing one.
                open.CheckFileExists = true;
                open.CheckPathExists = true;
                open.AddExtension = true;
                open.Filter = "SessionFiles(*.ses)|*.ses";
                open.DefaultExt = "ses";
                open.Multiselect = false;
                open.Title = "Open a Browsing Session";
                if (DialogResult.OK == open.ShowDialog())
                {
                    Stream s = open.OpenFile();
                    if (s != null)
                    {
                        StreamReader sr = new StreamReader(s);
                        while (!sr.EndOfStream)
                        {
                            AddTab(sr.ReadLine(), true);
                        }
                        sr.Close();
                    }
                }

            }
            catch(System.Exception exc)
            {
                MessageBox.Show(exc.Message, "LoadSessionClick");
            }
        }

        /// <summary>
        /// Writes the same one-url-a-line list as SaveSessionOption_Click, but always to
        /// QuickSave.ses beside the executable, replacing the previous quick save.
        /// </summary>
        private void QuickSave_Click(object sender, EventArgs e)
        {
            //These are the successfully loaded urls...
            StreamWriter sw;
            // Opening the file has its own try, so a failure returns before sw is used.
            try
            {
                sw = new StreamWriter(Application.StartupPath + "\\QuickSave.ses");                
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "Oops..");
                return;

            }            
            // len counts the urls written; zero means every tab was closed or blank, and the
            // status line says nothing was saved.
            int len = 0; 
            try
            {
                for (int j = 0; j < BrowserTabControl.TabCount; j++)
                {
                    int index = (int)BrowserTabControl.TabPages[j].Tag;
                    if (browsers[index] != null && !string.IsNullOrEmpty(browsers[index].LocationURL))
                    {
                        sw.WriteLine(new System.Uri(browsers[index].LocationURL).ToString());
                        len++;
                    }
                }
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "Oops..");
            }
            // Closed after the loop even when a url failed to parse, so the urls written before
            // the failure stay in the file.
            sw.Close();
            if (len == 0)
                StatusLabel.Text = "Nothing to be saved..";
            else
                StatusLabel.Text = "Quicksaved.......";

            // The status timer restarts after each status message; DisplayStatus does the same in
            // one call.
            statusTimer.Start();
        }

        /// <summary>
        /// Reopens each url of QuickSave.ses as a new selected tab. A missing file only sets the
        /// status line; any other open failure shows a message box.
        /// </summary>
        private void QuickLoad_Click(object sender, EventArgs e)
        {
            
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(Application.StartupPath + "\\QuickSave.ses");

            }
            catch (System.IO.FileNotFoundException )
            {
                StatusLabel.Text = "No QuickSaves Found";
                statusTimer.Start();
                return;
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "Oops..");
                return;
            }
            while (!sr.EndOfStream)
            {
                AddTab(sr.ReadLine(), true);
            }
            sr.Close();
        }

        /// <summary>
        /// Rebuilds titles, links and the tab menu's bookmark list from BookMarks.tri. The file is
        /// read twice: first to count its lines and size both arrays to that count, then to parse
        /// each line that starts with '['. count advances only for parsed lines, so blank or other
        /// lines leave trailing slots null, and those are skipped when the list is filled. A
        /// missing file or folder returns quietly.
        /// </summary>
        private void LoadBookMarks()
        {
            StreamReader sr = null;
            try
            {
                int count = 0;
                // Cleared before the file is opened, so even a missing file leaves no earlier
                // bookmarks in the arrays.
                titles = null; links = null;
                int filecount = 0;
                sr = new StreamReader(Application.StartupPath + "\\BookMarks.tri");
                while (!sr.EndOfStream)
                {
                    sr.ReadLine();
                    filecount++;

                }
                // An empty file leaves titles and links null and the list emptied, so code that
                // indexes them fails inside its own catch.
                if (filecount == 0)
                {
                    sr.Close();
                    BookMarkListInTabMenu.Items.Clear();
                    return;
                }
                // The counting pass has reached the end, so the file is reopened to parse it from
                // its first line.
                sr.Close();
                sr = new StreamReader(Application.StartupPath + "\\BookMarks.tri");
                // Array.Resize on a null array creates a new one of that length, so both arrays
                // get one slot per file line.
                Array.Resize(ref titles, filecount);
                Array.Resize(ref links, filecount);

                while (!sr.EndOfStream)
                {
                    // i walks the title and j the url; both start again at zero for each line.
                    int i = 0; int j = 0;
                    string l = sr.ReadLine();                    
                    char[] line = l.ToCharArray();
                    {
                        // Only lines opening with '[' are bookmarks; the others are skipped
                        // without taking a slot.
                        if (line.Length == 0 || line[0] != '[')
                            continue;
                    }
                    //Get Title....
                  
                    while (line[i] != ']')
                    {
                        // '[' characters are dropped and the rest is appended to this bookmark's
                        // title up to the first ']'. Appending to a null slot starts a new string,
                        // since string concatenation treats null as empty.
                        if (line[i] == '[')
                            i++;
                        else
                        {
                            titles[count] += line[i];
                            i++;
                        }
                        
                    }
                    // Steps past the title's ']', so the url scan starts on the next character and
                    // runs, again dropping '[', up to the next ']'. A line with no further ']'
                    // runs off its end and throws, landing in the general catch below.
                    i++;
                    j = i;
                    //Get url...
                    while (line[j] != ']')
                    {
                        if (line[j] == '[')
                            j++;
                        else
                        {
                            links[count] += line[j];                               
                            j++;
                        }

                    }

                    //Adds link and title to respective arrays for later use.
                
                       
                    count++;

                }
                sr.Close();

                BookMarkListInTabMenu.Items.Clear();//so that don't repeat items...
                // count filled slots 0 to count-1 without gaps, so list position k matches
                // titles[k] and links[k]; the bookmark menu handlers rely on that.
                foreach (string item in titles)
                {
               
                    if (item != null)
                    {
                        BookMarkListInTabMenu.Items.Add(item);
                   
                    }
                }

            }
            catch (FileNotFoundException )
            {
                return;
            }
            catch (DirectoryNotFoundException)
            {
                return;
            }
            catch (IOException)
            {
                MessageBox.Show("Thats Strange...an I/O exception has occured !", "BookMarks");
                return;
            }
            catch (System.Exception exc)
            {

                // Any other failure, such as a line with no closing ']', shows the stack trace
                // with the message as the caption.
                MessageBox.Show(exc.StackTrace, exc.Message + " load bookmarks");

            }
            finally
            {
                // Closed on every path, so a failed parse does not keep the file locked.
                if (sr != null)
                    sr.Close();
            }
        }

        private void WebUrl_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(WebUrl.Text) && e.KeyCode == Keys.Return)
                {

                    if (e.Alt)
                        WebUrl.Text = "http://www." + WebUrl.Text + ".net";
                    if (e.Control)
                        WebUrl.Text = "http://www." + WebUrl.Text + ".com";
                    if (e.Shift)
                        WebUrl.Text = "http://www." + WebUrl.Text + ".org";
                    int index = (int)BrowserTabControl.SelectedTab.Tag;
                    NavigateTo(WebUrl.Text, index);

                }
            }
            catch (System.Exception)
            {
                return;
            }

        }

        private void NavigateTo(string url, int index)
        { 
            if(string.IsNullOrEmpty(url) || url.Equals("about:blank"))
                return;
                        
            if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                url = "http://" + url;
            try
            {
                // UriBuilder throws UriFormatException for text it cannot parse, and the first
                // catch below handles it.
                UriBuilder uri = new UriBuilder(url);
                if (BrowserTabControl.TabPages.Count > 0)
                {
                    // Navigation goes to index, the slot passed in, which callers may choose
                    // independently of the selected tab.
                    browsers[index].Navigate(uri.Uri.ToString());
                    BrowserTabControl.SelectedTab.Text = uri.Uri.Host.Substring(7,20);
                }
                else
                    AddTab(uri.Uri.ToString(), true); 
            }
            // Invalid url...spaces and other invalid chars included..
            catch (UriFormatException )
            {

                MessageBox.Show("Invalid Url..Check For spaces and invalid characters",
                    "Invalid URL");
                return;                
            }
            catch(System.Exception )
            {
                return;
            }
        }

        /// <summary>
        /// Opens a blank tab; the empty url makes NavigateTo return at once.
        /// </summary>
        private void AddTab(bool select)
        {
            AddTab("", select);
        }

        /// <summary>
        /// Grows the per-tab arrays, then builds the browser, its tab page and its refresh timer in
        /// slot pagecount; the slot is kept in the Tag of all three. With a url, the new tab goes
        /// there.
        /// </summary>
        private void AddTab(string url, bool select)
        {
            // arraysize is raised first, so the resize makes room before slot pagecount is filled.
            arraysize++;
            BrowserArrayResize();
            int index = pagecount;
            browsers[index] = new AxWebBrowser();
            browsers[index].Dock = DockStyle.Fill;
            browsers[index].Tag = index;
            // The slot kept in the browser's Tag lets the shared event handlers find this tab's
            // arrays.
            browsers[index].NavigateComplete2 += new DWebBrowserEvents2_NavigateComplete2EventHandler(Browser_NavigateComplete2);
            browsers[index].ProgressChange += new DWebBrowserEvents2_ProgressChangeEventHandler(Browser_ProgressChange);
            pages[index] = new TabPage("New Tab");
            pages[index].Tag = index;
            pages[index].Controls.Add(browsers[index]);
            timers[index] = new Timer();
            timers[index].Tag = index;
            // All tab timers share Timer_Tick, which reads the slot from the sender's Tag. No
            // interval is set here; AutoRefreshStartStop_Click sets it before starting.
            timers[index].Tick += new EventHandler(Timer_Tick);
            BrowserTabControl.TabPages.Add(pages[index]);
            if (select)
                BrowserTabControl.SelectedTab = pages[index];
            // pagecount moves on before navigating, so the next AddTab takes the next slot.
            pagecount++;
            // Called last, once the page is in the tab control, so NavigateTo takes its navigate
            // branch and not its own AddTab branch.
            NavigateTo(url, index);
        }

        /// <summary>
        /// Grows all the per-tab arrays to arraysize together. Array.Resize keeps existing entries,
        /// so open tabs keep their browsers, timers and settings, and every array stays indexable
        /// by any slot number.
        /// </summary>
        private void BrowserArrayResize()
        {
            Array.Resize(ref pages, arraysize);
            Array.Resize(ref browsers, arraysize);
            Array.Resize(ref timers, arraysize);
            Array.Resize(ref min, arraysize);
            Array.Resize(ref sec, arraysize);
            Array.Resize(ref numoftimes, arraysize);
            Array.Resize(ref currenturls, arraysize);
            Array.Resize(ref progressvalues, arraysize);
        }

        /// <summary>
        /// Fires when a browser finishes navigating. The url is stored per slot, so a later tab
        /// switch can restore the address box, and the tab's title becomes the page's LocationName.
        /// </summary>
        private void Browser_NavigateComplete2(object sender, DWebBrowserEvents2_NavigateComplete2Event e)
        {
            AxWebBrowser br = (AxWebBrowser)sender;
            int index = (int)br.Tag;
            currenturls[index] = e.uRL.ToString();
            pages[index].Text = br.LocationName;
            // Only the selected tab may change the shared address box; background tabs just record
            // their url.
            if (BrowserTabControl.SelectedTab == pages[index])
                WebUrl.Text = currenturls[index];
        }

        /// <summary>
        /// With progress 30 of progressMax 120, the slot stores 30 * 100 / 120 = 25. A progressMax
        /// of zero or below leaves the last value, which avoids dividing by zero.
        /// </summary>
        private void Browser_ProgressChange(object sender, DWebBrowserEvents2_ProgressChangeEvent e)
        {
            int index = (int)((AxWebBrowser)sender).Tag;
            // Kept as a percentage per tab, so TabSelectedEvent can show the bar of the tab it
            // switches to.
            if (e.progressMax > 0)
                progressvalues[index] = e.progress * 100 / e.progressMax;
            // The shared progress bar follows only the selected tab.
            if (BrowserTabControl.SelectedTab == pages[index])
                progressBar.Value = progressvalues[index];
        }

        /// <summary>
        /// On a tab switch, CurrentTabIndex becomes the new page's slot, and the address box and
        /// progress bar show that slot's stored url and percentage.
        /// </summary>
        private void TabSelectedEvent(object sender, TabControlEventArgs e)
        {
            try
            {
                CurrentTabIndex = (int)e.TabPage.Tag;
                // A slot that has not navigated yet holds null, which empties the box.
                WebUrl.Text = currenturls[CurrentTabIndex];
                progressBar.Value = progressvalues[CurrentTabIndex];
            }
            catch (System.Exception)
            {
                return;
            }
        }

        private void AddTabButton_Click(object sender, EventArgs e)
        {
            AddTab(true);
        }

        private void GoButton_Click(object sender, EventArgs e)
        {
            // In feed mode the button opens the chosen feed item instead.
            if (RSSList.SelectedIndex != 0)
            {
                WebUrl_SelectionChanged(sender, e);
                return;
            }
            try
            {
                NavigateTo(WebUrl.Text, GetCurrentSelectedTabNo());
            }
            catch (System.Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Back, Forward, Refresh and Stop all act on the selected tab's browser; any error from
        /// the browser call is swallowed.
        /// </summary>
        private void WebBack_Click(object sender, EventArgs e)
        {
            try { browsers[GetCurrentSelectedTabNo()].GoBack(); }
            catch (System.Exception) { return; }
        }

        private void WebFront_Click(object sender, EventArgs e)
        {
            try { browsers[GetCurrentSelectedTabNo()].GoForward(); }
            catch (System.Exception) { return; }
        }

        private void WebRefresh_Click(object sender, EventArgs e)
        {
            try { browsers[GetCurrentSelectedTabNo()].Refresh(); }
            catch (System.Exception) { return; }
        }

        private void WebStop_Click(object sender, EventArgs e)
        {
            try { browsers[GetCurrentSelectedTabNo()].Stop(); }
            catch (System.Exception) { return; }
        }

        /// <summary>
        /// Auto-refresh tick for one tab. numoftimes holds the refreshes still to do. Each tick
        /// with a non-zero count refreshes the slot's browser, restarts the timer for a full
        /// interval, counts down by one and reports on the status line. When the count reaches zero
        /// the timer is stopped; a tick with a zero count does nothing. For example, a count of 3
        /// gives three refreshes, one per interval, then the "done" message.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                Timer timer = (Timer)sender;
                int curtimer = (int)timer.Tag;
                if (numoftimes[curtimer] != 0)
                {
                    browsers[curtimer].Refresh2();
                    timers[curtimer].Stop();//Stop Previous timer...
                    timers[curtimer].Start();//and restart with timer.interval again
                    numoftimes[curtimer]--;
                    if (numoftimes[curtimer] == 0)
                    {
                        StatusLabel.Text = "Refreshing " + browsers[curtimer].LocationName + " done";
                        statusTimer.Start();
                        timers[curtimer].Stop();
                    }
                    else
                    {
                        StatusLabel.Text = "Refreshing " + browsers[curtimer].LocationName +
                            "... Num of Times Remaining: " + numoftimes[curtimer].ToString() +
                            " Next Refresh in " + (timers[curtimer].Interval / 1000).ToString() + " Seconds";
                    }
                    statusTimer.Start();
                    return;
                }
            }
            catch (System.Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Lets only digits and control keys into the minutes box; marking any other key Handled
        /// keeps it out. Enter hides the tab menu and, for a positive value, stores the minutes for
        /// the tab whose header is under mousepos. AutoRefreshStartStop_Click reads the boxes again
        /// when it starts a timer.
        /// </summary>
        private void MinutesInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyChar == '\r')//Enter pressed...
                {
                    TabRightClickMenu.Hide();
                    // An empty box or a number too big for int throws here, and the catch puts a
                    // hint on the Minutes item's tooltip.
                    int mins = int.Parse(MinutesInput.Text);

                    if (mins <= 0)
                        return;
                    for (int i = 0; i < BrowserTabControl.TabCount; i++)
                    {
                        Rectangle tabRect = BrowserTabControl.GetTabRect(i);
                        if (tabRect.Contains(mousepos))
                        {
                            // GetTabAtIndex is used because i is a header's display position,
                            // while the arrays need the slot held in the page's Tag.
                            TabPage page = GetTabAtIndex(i);
                            int curTabNo = (int)page.Tag;
                            min[curTabNo] = mins;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                
                    Minutes.ToolTipText = "Enter Numbers Only(0 to 99)";

            }
        }

        /// <summary>
        /// Uses the same key filter as the minutes box. Enter stores both seconds and minutes for
        /// the tab under mousepos, so the minutes box must also hold a number, or the parse fails
        /// into the catch.
        /// </summary>
        private void SecondsInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyChar == '\r')//Enter pressed...
                {
                    int secs = int.Parse(SecondsInput.Text);
                    int mins = int.Parse(MinutesInput.Text);
                    
                    if (secs <= 0)
                        return;
                    for (int i = 0; i < BrowserTabControl.TabCount; i++)
                    {
                        Rectangle tabRect = BrowserTabControl.GetTabRect(i);
                        if (tabRect.Contains(mousepos))
                        {
                            TabPage page = GetTabAtIndex(i);
                            int curTabNo = (int)page.Tag;
                            sec[curTabNo] = secs;
                            min[curTabNo] = mins;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                
                Minutes.ToolTipText = "Enter Numbers Only(0 to 99)";
            }
        }

        /// <summary>
        /// Enter stores the number of refreshes for the tab under mousepos; GetTabNoAtPosition also
        /// selects that tab. When no header holds the point it returns -1, the array access throws,
        /// and the catch drops the input.
        /// </summary>
        private void HowManyTimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyChar == '\r')//Enter pressed...
                {
                    int index = GetTabNoAtPosition(mousepos);
                    numoftimes[index] = int.Parse(HowManyTimes.Text);
                }
            }
            catch (System.Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Returns page i in display order by selecting it, reading SelectedTab and then selecting
        /// the previous page again, so the selection ends where it started.
        /// </summary>
        private TabPage GetTabAtIndex(int i)
        {
            TabPage currTab = BrowserTabControl.SelectedTab;
            BrowserTabControl.SelectTab(i);//Select that Tab
            TabPage result = BrowserTabControl.SelectedTab;//And now get Page from it..
            
            BrowserTabControl.SelectTab(currTab);
            return result;
        }

        /// <summary>
        /// Returns the page whose header rect holds p, or null when p lies on no header.
        /// </summary>
        private TabPage GetTabPageAtPosition(Point p)
        {
            //Go through all tab pages..and see which tab page contains the supplied point..
            for (int i = 0; i < BrowserTabControl.TabCount; i++)
            {
                Rectangle tabRect = BrowserTabControl.GetTabRect(i);
                if (tabRect.Contains(p))
                {
                    return GetTabAtIndex(i);

                }
            }
            return null;
        }

        /// <summary>
        /// Like GetTabPageAtPosition, but returns the page's slot and leaves that page selected; -1
        /// means no header holds p.
        /// </summary>
        private int GetTabNoAtPosition(Point p)
        {
            for (int i = 0; i < BrowserTabControl.TabCount; i++)
            {
                Rectangle tabRect = BrowserTabControl.GetTabRect(i);
                if (tabRect.Contains(p))
                {
                    BrowserTabControl.SelectTab(i);
                    return (int)BrowserTabControl.SelectedTab.Tag;
                }
            }
            return -1;
        }

        /// <summary>
        /// Throws when no tab is selected; each caller here wraps the call in a try.
        /// </summary>
        private int GetCurrentSelectedTabNo()
        {
            return (int)BrowserTabControl.SelectedTab.Tag;
        }

        private void BrowserTabControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Kept for the tab menu, whose items act on the tab under this point.
            mousepos = e.Location;
            // A middle click closes the tab under the pointer at once through the menu's close
            // handler, which reads the mousepos set just above.
            if (e.Button == MouseButtons.Middle)
                closeTabToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Closes the tab whose header is under mousepos. With none, page is null, reading its Tag
        /// throws, and the catch leaves every tab open.
        /// </summary>
        private void closeTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TabPage page = GetTabPageAtPosition(mousepos);
                int index = (int)page.Tag;
                // The slot's timer is stopped first, so it no longer ticks for a tab that is gone.
                timers[index].Stop();
                BrowserTabControl.TabPages.Remove(page);
                page.Dispose();
                // QuickSave and SaveSession pass over the emptied slot.
                browsers[index] = null;
            }
            catch (System.Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Toggles auto-refresh for the tab under mousepos, which GetTabNoAtPosition also selects.
        /// Stopping only stops the timer. Starting reads minutes, seconds and count from the three
        /// boxes into the slot and sets the interval in milliseconds: 2 minutes and 30 seconds give
        /// 2 * 60000 + 30 * 1000 = 150000. A non-numeric box throws into the catch before anything
        /// starts.
        /// </summary>
        private void AutoRefreshStartStop_Click(object sender, EventArgs e)
        {
            try
            {

                int curTabNo = GetTabNoAtPosition(mousepos);
                if (curTabNo == -1)//Mouse position not inside tab rect
                    return;
                if (timers[curTabNo].Enabled)
                {
                    //Stop Timer...
                    timers[curTabNo].Stop();
                    StatusLabel.Text = "AutoRefresh Stopped for Tab: " + browsers[curTabNo].LocationName;
                    statusTimer.Start();
                }
                else
                {
                    //Else Start..
                    min[curTabNo] = int.Parse(MinutesInput.Text);
                    sec[curTabNo] = int.Parse(SecondsInput.Text);
                    numoftimes[curTabNo] = int.Parse(HowManyTimes.Text);
                    // A zero interval is never set; with both values zero the timer stays off,
                    // though the status line still reports a start.
                    if (min[curTabNo] > 0 || sec[curTabNo] > 0)
                    {
                        timers[curTabNo].Interval = (min[curTabNo] * 60000) + (sec[curTabNo] * 1000);
                        timers[curTabNo].Start();
                    }
                    StatusLabel.Text = "AutoRefresh Started for Tab: " + browsers[curTabNo].LocationName;
                    statusTimer.Start();
                }
            }
            catch (System.Exception )
            {
                return;


            }

        }

        /// <summary>
        /// Opens the chosen bookmark in the tab under mousepos, which GetTabNoAtPosition also
        /// selects. The list position is used directly as an index into links and titles, matching
        /// the order in which LoadBookMarks filled them.
        /// </summary>
        private void BookMarkListInTabMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = GetTabNoAtPosition(mousepos);
                if (index == -1)
                    return;
                browsers[index].Navigate(links[BookMarkListInTabMenu.SelectedIndex]);
                //Update title...
                pages[index].Text = titles[BookMarkListInTabMenu.SelectedIndex];
            }
            catch (System.Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Enter in the bookmark-name box appends a "[name]\t[url]" line for the tab under mousepos
        /// to BookMarks.tri, creating the file when it is missing. The bookmarks are then reloaded
        /// so the new one shows in the list.
        /// </summary>
        private void AddBookMarkName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TabPage page = GetTabPageAtPosition(mousepos);
                // The menu was opened over no tab header, so there is no page to bookmark.
                if (page == null)
                    return;
                AxWebBrowser br = browsers[(int)page.Tag];
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\BookMarks.tri", true);
                //Add bookmark with Name and respected Url..                    
                if (!string.IsNullOrEmpty(AddBookMarkName.Text))
                {
                    sw.WriteLine("[" + AddBookMarkName.Text + "]\t[" + br.LocationURL + "]");
                    DisplayStatus("BookMarked : " + AddBookMarkName.Text);
                }
                else//Name of Bookmark is not entered...so use title of page as name..
                {
                    sw.WriteLine("[" + br.LocationName + "]\t[" + br.LocationURL + "]");
                    DisplayStatus("BookMarked : " + browsers[(int)page.Tag].LocationName);
                }
                sw.Flush();
                sw.Close();
                TabRightClickMenu.Hide();
                // Reloading rebuilds titles, links and the list from the file, so the new line is
                // parsed the same way as the old ones.
                LoadBookMarks(); 
            }
        }

        private void DisplayStatus(string text)
        {
            StatusLabel.Text = text;
            statusTimer.Start();
        }

        /// <summary>
        /// Enter in the search bar opens the chosen engine's results in a new selected tab and
        /// switches the main tab control to the Browser tab. The query is url-encoded, so "two
        /// words" is sent as "two+words".
        /// </summary>
        private void SearchBar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // In the order of SearchOptionsCombo's entries.
            string[] engines = { "http://www.google.com/search?q=", "http://search.yahoo.com/search?p=",
                "http://search.msn.com/results.aspx?q=", "http://en.wikipedia.org/wiki/Special:Search?search=",
                "http://www.imdb.com/find?s=all&q=" };
            AddTab(engines[SearchOptionsCombo.SelectedIndex] + System.Web.HttpUtility.UrlEncode(SearchBar.Text), true);
            TriapControl.SelectedTab = Browser;
        }

        private void SearchOptions_MouseEnter(object sender, EventArgs e)
        {
            // As VolumeBarMouseEntered: the combo takes focus so the mouse wheel moves it.
            previousFocus = ActiveControl;
            SearchOptionsCombo.Focus();
        }

        /// <summary>
        /// Leaving is handled by VolumeBarMouseLeave, the counterpart of the enter handler above,
        /// which stored previousFocus.
        /// </summary>
        private void SearchOptions_MouseLeave(object sender, EventArgs e)
        {
            VolumeBarMouseLeave(sender, e);
        }

        /// <summary>
        /// Shows the Firefox bookmark menu, filled by firefoxBookmarksBrowser_Navigated, at the
        /// cursor, opening up and to the right.
        /// </summary>
        private void FirefoxBookmarksButton_Click(object sender, MouseEventArgs e)
        {            
            try
            {
                FirefoxContextMenu.DefaultDropDownDirection = ToolStripDropDownDirection.AboveRight;
                FirefoxContextMenu.Show(Cursor.Position);
            }
            catch (System.Exception)
            {

                return;
            }


        }

        /// <summary>
        /// Rebuilds the Favorites menu on each click and shows it at the cursor. Each .url file
        /// directly in Favorites becomes an item, and each immediate subfolder becomes a submenu of
        /// its own .url files through LoadIEBookMarks; deeper folders are not read. Each item's Tag
        /// holds the file's full path for IEBookMarkItem_Click.
        /// </summary>
        private void IEBookMarksButton_Click(object sender, MouseEventArgs e)
        {      
            try
            {
                // Cleared first so repeated clicks do not stack copies of the items.
                IEBookMarksMenuStrip.Items.Clear();
                IEBookMarksMenuStrip.RenderMode = ToolStripRenderMode.System;
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                DirectoryInfo root = new DirectoryInfo(folder);

                FileInfo[] files = root.GetFiles("*.url");
                for (int i = 0; i < files.Length; i++)
                {
                    ToolStripItem item = new ToolStripMenuItem();
                    item.Text = Path.GetFileNameWithoutExtension(files[i].Name);
                    item.Tag = files[i].FullName;//get full path of ini file to refer it in event handler
                    item.Click += new EventHandler(IEBookMarkItem_Click);
                    IEBookMarksMenuStrip.Items.Add(item);
                }
                string[] subfolders = Directory.GetDirectories(folder);
                for (int i = 0; i < subfolders.Length; i++)
                { LoadIEBookMarks(subfolders[i]);}
                IEBookMarksMenuStrip.Show(Cursor.Position);
            }
            catch (System.Exception)
            {

                return;
            }
            
        }

        /// <summary>
        /// Item 0 of RSSList is plain browsing: the address box becomes editable with history
        /// suggestions, and Go navigates. Any other item switches to feed mode, where the box
        /// becomes a drop-down list of that feed's items and the button reads URL.
        /// </summary>
        private void RSSList_SelectionChanged(object sender, EventArgs e)
        {

            if (RSSList.SelectedIndex == 0)
            {
                WebUrl.DropDownStyle = ComboBoxStyle.DropDown;
                GoButton.Text = "Go";
                // DataSource is cleared before Items.Clear, since a ComboBox bound to a data
                // source does not allow its Items to be changed.
                WebUrl.DataSource = null;
                WebUrl.AutoCompleteMode = AutoCompleteMode.Suggest;
                WebUrl.AutoCompleteSource = AutoCompleteSource.HistoryList;
                WebUrl.Items.Clear();
                WebUrl.Text = "";
                WebUrl.DroppedDown = false;
                WebUrl.Focus();

            }
            else
            {
                WebUrl.DropDownStyle = ComboBoxStyle.DropDownList;
                GoButton.Text = "URL";
                // FFRssFeeds is keyed by RSSList position, because
                // firefoxBookmarksBrowser_Navigated numbers the feeds from 1.
                GetRSSFeedList(FFRssFeeds[RSSList.SelectedIndex].ToString());
                
            }

        }

        /// <summary>
        /// Shows a placeholder in the opened drop-down and hands the request to backgroundLoadRss,
        /// so the feed downloads off the UI thread.
        /// </summary>
        private void GetRSSFeedList(string url)
        {
            DisplayStatus( url);
            WebUrl.DataSource = null;
            WebUrl.Items.Clear();
            WebUrl.Focus();
            WebUrl.DroppedDown = true;
            WebUrl.Items.Add("Please Wait...Loading Feed");
            HttpWebRequest rss = (HttpWebRequest)WebRequest.Create(url);            
            
            rss.UserAgent = ".NET/2.0";
            try
            {
                // RunWorkerAsync throws InvalidOperationException while the worker is still busy
                // with an earlier feed; this request is then dropped and the placeholder stays.
                backgroundLoadRss.RunWorkerAsync(rss);

            }
            catch (System.InvalidOperationException)
            {   
                return;
            }


        }

        /// <summary>
        /// Runs on the worker thread. It reads the feed into the shared feed field and sets Result
        /// to "Down" when nothing usable came back; on success Result stays null.
        /// </summary>
        private void backgroundLoadRss_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HttpWebRequest rss = (HttpWebRequest)e.Argument;
                feed = RssFeed.Read(rss);
                if (feed == null || feed.Channels.Count <= 0)
                    e.Result = "Down";
                return;
            }
            catch (System.Exception exc)
            {                
                MessageBox.Show(exc.Message, "Rss Feed");
                e.Result = "Down";
                return;
            }

        }

        /// <summary>
        /// Runs on the UI thread after the worker. "Down" replaces the placeholder with a message;
        /// otherwise the first channel's items become the drop-down's data source, so in feed mode
        /// WebUrl.SelectedItem is an RssItem.
        /// </summary>
        private void backgroundLoadRss_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((string)e.Result == "Down")
                {
                    WebUrl.Items.Clear();
                    WebUrl.Items.Add("Looks Like the Site or your internet connection is down");
                    return;
                }

                RssChannel channel = feed.Channels[0];
                // The drop-down is sized to the item count, and Items is cleared while no
                // DataSource is bound, before binding.
                WebUrl.MaxDropDownItems = channel.Items.Count; WebUrl.Items.Clear();
                WebUrl.DataSource = channel.Items;             
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.StackTrace, exc.Message);
                return;
            }
            return;
        }

        /// <summary>
        /// Opens the selected feed item's link in a new selected tab. When the selected item is a
        /// placeholder string rather than an RssItem, the cast throws and the inner catch returns
        /// without opening a tab.
        /// </summary>
        private void WebUrl_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                feedselected = true;

                if (feedselected && WebUrl.SelectedItem != null)
                {
                    try
                    {
                        RssItem item = (RssItem)WebUrl.SelectedItem;
                        AddTab(item.Link.ToString(), true);

                    }
                    catch (System.Exception )
                    {

                        return;
                    }
                }
                feedselected = false;
            }
            catch (System.Exception )
            {
                return;
            }
        }

        /// <summary>
        /// Looks through the Firefox profile folders for a bookmarks.html and loads the first one
        /// found into the hidden firefoxBookmarksBrowser; the menus are filled when that navigation
        /// completes. With no Profiles folder, the Firefox button is hidden and disabled.
        /// </summary>
        private void LoadFirefoxBookmarks()
        {
            try
            {
                string firefox = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Mozilla\\Firefox\\Profiles\\";

                string[] directories = null; string[] bookmarks = null;

                //Get userName profile
                try { directories = Directory.GetDirectories(firefox); }
                catch (DirectoryNotFoundException)
                {
                    FirefoxBookmarksButton.Enabled = false;
                    FirefoxBookmarksButton.Visible = false;
                    return;
                }
                catch (System.Exception)
                {
                    FirefoxBookmarksButton.Enabled = false;
                    FirefoxBookmarksButton.Visible = false;
                    return;
                }
                if (directories == null)
                    return;
                foreach (string dir in directories)
                {
                    try
                    {
                        // Only each profile folder's own files are searched, not its subfolders.
                        bookmarks = Directory.GetFiles(dir, "*.html", SearchOption.TopDirectoryOnly);

                    }
                    catch(System.Exception exc) { StatusLabel.Text = exc.Message; }
                    if (bookmarks == null)
                        return;

                    foreach (string bookmark in bookmarks)
                        if (Path.GetFileName(bookmark) == "bookmarks.html")
                        {
                            // The file is loaded into a hidden browser so its links can be read
                            // from the parsed document in firefoxBookmarksBrowser_Navigated.
                            firefoxBookmarksBrowser.Navigate(new Uri(bookmark).ToString());
                            // Navigation completes asynchronously, so attaching the handler right
                            // after Navigate still catches its Navigated event.
                            firefoxBookmarksBrowser.Navigated += new WebBrowserNavigatedEventHandler(firefoxBookmarksBrowser_Navigated);
                            // Stops at the first profile that has the file, so later profiles are
                            // not read.
                            return;
                        }
                    // Reached for each profile without the file, before the search moves on to the
                    // next.
                    StatusLabel.Text = "BookMarks File not found..";
                    statusTimer.Start();
                }
            }
            catch (System.Exception )
            {                

                return;
            }
        }

        /// <summary>
        /// Walks every A element of the loaded bookmarks page. Links with a FEEDURL attribute are
        /// live feeds: they go to RSSList and to FFRssFeeds under keys 1, 2, 3 and so on, so key k
        /// is the feed at RSSList position k while item 0 is the plain-browsing entry. Every other
        /// link becomes an item of the Firefox menu, tagged with its element index i and stored in
        /// FFLinks under that same i.
        /// </summary>
        void firefoxBookmarksBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            try
            {
                FirefoxContextMenu.Items.Clear();
                HtmlDocument firefoxdoc = firefoxBookmarksBrowser.Document;
                HtmlElementCollection allMyElements = firefoxdoc.GetElementsByTagName("A");
                int index = 1;
                for (int i = 0; i < allMyElements.Count; i++)
                {
                    string feedurl = allMyElements[i].GetAttribute("FEEDURL");
                    string link = allMyElements[i].GetAttribute("HREF");
                    if (!string.IsNullOrEmpty(feedurl))
                    {
                        FFRssFeeds.Add(index, feedurl);
                        RSSList.Items.Add(allMyElements[i].InnerText);
                        index++;
                    }
                    else
                    {
                        ToolStripItem item = new ToolStripMenuItem();
                        item.Text = allMyElements[i].InnerText;
                        item.ToolTipText = link; 
                        item.Tag = i;
                        item.Click +=new EventHandler(FireFoxMenuItem_Click);
                        FFLinks.Add(i, link);
                        FirefoxContextMenu.Items.Add(item); 
                    }
                }
                // The hidden browser is not needed once read and is disposed, so this handler
                // fills the menus from a single load.
                firefoxBookmarksBrowser.Dispose();
            }
            catch (System.Exception)
            {

                return;
            }
        }

        /// <summary>
        /// The item's Tag is the element index that FFLinks is keyed by, which gives back the link
        /// to open in a new tab.
        /// </summary>
        private void FireFoxMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem item = (ToolStripItem)sender;
                string link = FFLinks[item.Tag].ToString();
                AddTab(link, true);
            }
            catch (System.Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Adds one submenu named after folder p, with an item per .url file directly in it; the
        /// submenu is added even when p holds none.
        /// </summary>
        private void LoadIEBookMarks(string p)
        {
            DirectoryInfo root = new DirectoryInfo(p);
            FileInfo[] files = root.GetFiles("*.url");
            ToolStripMenuItem parent = new ToolStripMenuItem();
            parent.Text = root.Name;
            for (int i = 0; i < files.Length; i++)
            {
                ToolStripItem item = new ToolStripMenuItem();
                item.Text = Path.GetFileNameWithoutExtension(files[i].Name);
                item.Tag = files[i].FullName;//get full path of ini file to refer it in event handler
                item.Click += new EventHandler(IEBookMarkItem_Click);
                parent.DropDownItems.Add(item);
            }
            IEBookMarksMenuStrip.Items.Add(parent);

        }

        /// <summary>
        /// A .url favorite is an INI-format file. IniFile reads the URL key of its InternetShortCut
        /// section from the path kept in the Tag, and that url opens in a new selected tab.
        /// </summary>
        private void IEBookMarkItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;

            IniFile ini = new IniFile(item.Tag.ToString());

            string url = ini.IniReadValue("InternetShortCut", "URL");
            AddTab(url, true);

        }

        /// <summary>
        /// Double-clicking the tab strip opens a new blank selected tab.
        /// </summary>
        private void BrowserTabControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AddTab(true);
        }

        /// <summary>
        /// Double-clicking the browser area opens a new blank selected tab as well.
        /// </summary>
        private void Browser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AddTab(true);
        }

        /// <summary>
        /// Rebuilds the remove menu from the current bookmark list each time it opens, so it
        /// matches the last LoadBookMarks.
        /// </summary>
        private void RemoveBookMarks_DropDownOpening(object sender, EventArgs e)
        {
            removeBookMarksToolStripMenuItem.DropDownItems.Clear();
            for (int i = 0; i < BookMarkListInTabMenu.Items.Count; i++)
            {
                object title = BookMarkListInTabMenu.Items[i];
                ToolStripItem item = new ToolStripMenuItem(title.ToString(), null, new EventHandler(RemoveBookMarkItem_Click));
                // The Tag is the bookmark's position in the list, which RemoveBookMark takes as
                // its place among the file's bookmark lines.
                item.Tag = i;
                removeBookMarksToolStripMenuItem.DropDownItems.Add(item);
            }
        }

        private void RemoveBookMarkItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem item = (ToolStripItem)sender;
                RemoveBookMark(item.Tag);
            }
            catch (System.Exception)
            {

                return;
            }
        }

        /// <summary>
        /// Rewrites BookMarks.tri without one bookmark, then reloads. The lines are read into an
        /// array sized to links.Length, which LoadBookMarks set to the file's line count at its
        /// last load. Example: with lines "[a]…", an empty line and "[b]…", index 1 counts "[a]" as
        /// 0 and "[b]" as 1, so only "[b]" is left out and the empty line is written back.
        /// </summary>
        private void RemoveBookMark(object p)
        {

            try
            {
                int index = (int)p;
                string[] lines = new string[links.Length];
                StreamReader sr = new StreamReader(Application.StartupPath + "\\BookMarks.tri");
                int count = 0;
                while (!sr.EndOfStream)
                {
                    lines[count] = sr.ReadLine();                    
                    count++;
                }
                sr.Close();
                // Opening the writer empties the file, which is why every line was read into
                // memory first.
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\BookMarks.tri");
                int bookmark = -1;
                for (int i = 0; i < links.Length; i++)
                {
                    // The tag is the bookmark's position in the menu, which counts only the lines
                    // LoadBookMarks parses (those beginning with '['), so the index-th such line is
                    // dropped and all the others are rewritten unchanged.
                    if (lines[i] != null && lines[i].StartsWith("[") && ++bookmark == index)
                    {
                        continue;
                    }
                    else
                        sw.WriteLine(lines[i]);

                }
                sw.Close();
                //Reload BookMarks
                LoadBookMarks();
            }
            catch (System.Exception)
            {

                return;
            }

        }

        /// <summary>
        /// Disposes the designer's component container, but only when disposing is true, as from
        /// Dispose() rather than a finalizer, before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
