using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Triap.Tests
{
	/// <summary>
	/// The Edit Document tab's jobs and the quick notes. Mono's file dialogs are forms of its own:
	/// while one is open, a timer types `answer` into its file name box and accepts it, or cancels
	/// it when `answer` is null, and counts it in `asked`.
	/// </summary>
	public class DocumentTests : IDisposable
	{
		/// <summary>
		/// Each test gets its own folder, and Dispose deletes it with everything saved in it, so
		/// files from one test never meet another's.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "triap-docs-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// A Windows Forms timer ticks inside the modal dialog's own message loop, so it can answer
		/// a dialog while the handler that opened it is still blocked.
		/// </summary>
		readonly Timer dialogs = new Timer { Interval = 100 };
		readonly TriapWindow w;
		readonly TabControl tabs;
		string answer;
		int asked;

		public DocumentTests()
		{
			Directory.CreateDirectory(dir);
			dialogs.Tick += (s, e) =>
			{
				// Only a visible modal form counts. When none is up the tick does nothing, so the
				// timer can run for the whole test.
				Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
				if(d == null)
					return;
				// Counted before answering, so a cancelled dialog counts as asked too.
				asked++;
				if(answer == null)
				{
					d.DialogResult = DialogResult.Cancel;
					return;
				}
				// The name box is the first drop-down combo anywhere in the dialog's control tree,
				// which is why the search goes through All rather than the top-level controls.
				All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
				d.AcceptButton.PerformClick();
			};
			dialogs.Start();
			w = Ui.Open();
			// Index 2 is the Edit Document tab.
			w.TriapControl.SelectedIndex = 2;
			tabs = Ui.Get<TabControl>(w, "EditDocumentTabControl");
			Ui.Pump();
		}

		public void Dispose()
		{
			// The timer goes first so no tick looks for dialogs while the window is closing.
			dialogs.Dispose();
			w.Close();
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// Depth-first: each control is yielded before its children, at any depth.
		/// </summary>
		static IEnumerable<Control> All(Control c)
		{
			foreach(Control x in c.Controls)
				foreach(Control y in new[] { x }.Concat(All(x)))
					yield return y;
		}

		RichTextBox Shown()
		{
			// The selected tab's Tag, not its position among the tabs, is the index into
			// documents.
			return Ui.Get<RichTextBox[]>(w, "documents")[(int)tabs.SelectedTab.Tag];
		}

		/// <summary>Right-click on the header of the document tab at position i, as the tab menu needs.</summary>
		void PointAt(int i)
		{
			Rectangle r = tabs.GetTabRect(i);
			// Two pixels in from the header's top-left corner, so the point lies on tab i's
			// header.
			Ui.Call(w, "EditDocumentTabControlMouseDown", tabs, new MouseEventArgs(MouseButtons.Right, 1, r.X + 2, r.Y + 2, 0));
		}

		[Fact]
		public void NewDocumentAddsASelectedTabWithItsOwnRichTextBox()
		{
			Assert.Equal(1, tabs.TabCount);
			Ui.Call(w, "AddNewDocumentTabButton_Click", null, EventArgs.Empty);
			Assert.Equal(2, tabs.TabCount);
			// The new tab's slot is 1, right after the first document's 0.
			Assert.Equal(1, (int)tabs.SelectedTab.Tag);
			Assert.Same(tabs.SelectedTab, Shown().Parent);
			Assert.Equal(DockStyle.Fill, Shown().Dock);
			Assert.NotSame(Ui.Get<RichTextBox[]>(w, "documents")[0], Shown());
		}

		[Fact]
		public void SaveAsksForAFileOnceAndLoadOpensRtfWithItsBoldAndTxtAsText()
		{
			string rtf = Path.Combine(dir, "a.rtf"), txt = Path.Combine(dir, "b.txt");
			Shown().Text = "Hello world";
			Shown().Select(0, 5);
			Ui.Call(w, "BoldButton_Click", null, EventArgs.Empty);
			answer = rtf;
			Ui.Call(w, "SaveDocumentButton_Click", null, EventArgs.Empty);
			Assert.StartsWith(@"{\rtf", File.ReadAllText(rtf));
			Assert.Equal("a.rtf", tabs.SelectedTab.Text);
			Shown().Text = "Hello again";
			Shown().Select(0, 5);
			Ui.Call(w, "BoldButton_Click", null, EventArgs.Empty);
			Ui.Call(w, "SaveDocumentButton_Click", null, EventArgs.Empty);
			// Only the first save asked: once a tab has a file, saving again writes to it without
			// a dialog.
			Assert.Equal(1, asked);

			Ui.Call(w, "AddNewDocumentTabButton_Click", null, EventArgs.Empty);
			Shown().Text = "plain words";
			answer = txt;
			Ui.Call(w, "SaveDocumentButton_Click", null, EventArgs.Empty);
			// TrimEnd because the saved text may end with a line break.
			Assert.Equal("plain words", File.ReadAllText(txt).TrimEnd());

			answer = rtf;
			Ui.Call(w, "LoadDocumentMenuItem_Click", null, EventArgs.Empty);
			// Loading opens a third tab instead of replacing the shown one.
			Assert.Equal(3, tabs.TabCount);
			Assert.Equal("Hello again", Shown().Text.TrimEnd());
			Shown().Select(0, 5);
			Assert.True(Shown().SelectionFont.Bold);
			Shown().Select(6, 5);
			// Only the first five characters were made bold, so the word after them stays regular.
			Assert.False(Shown().SelectionFont.Bold);
			answer = txt;
			Ui.Call(w, "LoadDocumentMenuItem_Click", null, EventArgs.Empty);
			Assert.Equal("b.txt", tabs.SelectedTab.Text);
			Assert.Equal("plain words", Shown().Text.TrimEnd());
		}

		[Fact]
		public void TheTabMenuClosesTheTabUnderItWithOrWithoutSaving()
		{
			string file = Path.Combine(dir, "c.rtf");
			Ui.Call(w, "AddNewDocumentTabButton_Click", null, EventArgs.Empty);
			Shown().Text = "keep me";
			PointAt(1);
			// answer is still null, so the save dialog is cancelled and the tab stays open.
			Ui.Call(w, "CloseWithSavingMenuItem_Click", null, EventArgs.Empty);
			Assert.Equal(2, tabs.TabCount);

			answer = file;
			Ui.Call(w, "CloseWithSavingMenuItem_Click", null, EventArgs.Empty);
			Assert.Equal(1, tabs.TabCount);
			RichTextBox back = new RichTextBox();
			back.LoadFile(file);
			Assert.Equal("keep me", back.Text.TrimEnd());

			PointAt(0);
			Ui.Call(w, "CloseDontSaveMenuItem_Click", null, EventArgs.Empty);
			Assert.Equal(0, tabs.TabCount);
			// With no document left, the buttons do nothing instead of ending the program.
			Ui.Call(w, "SaveDocumentButton_Click", null, EventArgs.Empty);
			Ui.Call(w, "MiddeAlignmentButton_Click", null, EventArgs.Empty);
			// Two dialogs in all: the cancelled one and the one answered with c.rtf. The Save
			// click with no tab open asked nothing.
			Assert.Equal(2, asked);
			// Only c.rtf was written.
			Assert.Single(Directory.GetFiles(dir));
		}

		[Fact]
		public void FormattingButtonsChangeTheSelectionOnly()
		{
			Ui.Call(w, "AddNewDocumentTabButton_Click", null, EventArgs.Empty);
			Shown().Text = "one two";
			Shown().Select(0, 3);
			foreach(var b in new[] { ("BoldButton_Click", FontStyle.Bold), ("ItalicsButton_Click", FontStyle.Italic),
				("UnderlineButton_Click", FontStyle.Underline), ("StrikeButton_Click", FontStyle.Strikeout) })
			{
				Ui.Call(w, b.Item1, null, EventArgs.Empty);
				// Each button toggles its style on the selection: the first press sets it and the
				// second clears it.
				Assert.Equal(b.Item2, Shown().SelectionFont.Style);
				Ui.Call(w, b.Item1, null, EventArgs.Empty);
				Assert.Equal(FontStyle.Regular, Shown().SelectionFont.Style);
			}
			Ui.Call(w, "BoldButton_Click", null, EventArgs.Empty);
			Ui.Call(w, "ItalicsButton_Click", null, EventArgs.Empty);
			Assert.Equal(FontStyle.Bold | FontStyle.Italic, Shown().SelectionFont.Style);

			ComboBox size = Ui.Get<ComboBox>(w, "FontSizeCombo");
			size.SelectedItem = "24";
			Ui.Call(w, "FontSizeComboSelectedIndexChanged", size, EventArgs.Empty);
			Assert.Equal(24f, Shown().SelectionFont.Size);
			size.Text = "30";
			Ui.Call(w, "FontSizeComboKeyDown", size, new KeyEventArgs(Keys.Return));
			Assert.Equal(30f, Shown().SelectionFont.Size);
			// A size typed and taken on Return keeps the bold and italic set before.
			Assert.Equal(FontStyle.Bold | FontStyle.Italic, Shown().SelectionFont.Style);
			KeyPressEventArgs letter = new KeyPressEventArgs('a');
			Ui.Call(w, "FontSizeComboKeyPress", size, letter);
			// Handled means letters are kept out of the size box.
			Assert.True(letter.Handled);

			Ui.Call(w, "MiddeAlignmentButton_Click", null, EventArgs.Empty);
			Assert.Equal(HorizontalAlignment.Center, Shown().SelectionAlignment);
			Ui.Call(w, "RightAlignmentButton_Click", null, EventArgs.Empty);
			Assert.Equal(HorizontalAlignment.Right, Shown().SelectionAlignment);
			Ui.Call(w, "LeftAlignmentButton_Click", null, EventArgs.Empty);
			Assert.Equal(HorizontalAlignment.Left, Shown().SelectionAlignment);

			Shown().Select(4, 3);
			// The words outside the selection keep the regular style.
			Assert.Equal(FontStyle.Regular, Shown().SelectionFont.Style);
		}

		[Fact]
		public void BulletIndentTakesOnlyLengthsAboveFive()
		{
			ToolStripTextBox box = Ui.Get<ToolStripTextBox>(w, "BulletIndentLengthTextBox");
			box.Text = "5";
			Ui.Call(w, "BulletIndentLengthKeyDown", box, new KeyEventArgs(Keys.Return));
			// 5 is refused, so BulletIndent stays at its default of 0.
			Assert.Equal(0, Shown().BulletIndent);
			box.Text = "12";
			Ui.Call(w, "BulletIndentLengthKeyDown", box, new KeyEventArgs(Keys.Return));
			Assert.Equal(12, Shown().BulletIndent);
			KeyPressEventArgs letter = new KeyPressEventArgs('x');
			Ui.Call(w, "BulletIndentLengthKeyPressEvent", box, letter);
			Assert.True(letter.Handled);
		}

		[Fact]
		public void UndoAndRedoTheLastTyping()
		{
			// SelectedText inserts at the caret the way typing does, which gives the undo one step
			// to take back.
			Shown().SelectedText = "typed";
			Ui.Call(w, "UndoButton_Click", null, EventArgs.Empty);
			Assert.Equal("", Shown().Text);
			Ui.Call(w, "RedoButton_Click", null, EventArgs.Empty);
			Assert.Equal("typed", Shown().Text);
		}

		[Fact]
		public void QuickNotesAreSavedOnEnterAndLoadedBack()
		{
			// The notes file lives beside the program, so it is deleted first and last to keep
			// runs apart.
			string notes = Application.StartupPath + "\\QuickNotes.txt";
			File.Delete(notes);
			TextBox box = Ui.Get<TextBox>(w, "QuickNotesTextBox");
			Ui.Call(w, "LoadNotesButton_Click", null, EventArgs.Empty);
			Assert.Equal("No Quick Notes Found", Ui.Get<TextBox>(w, "StatusLabel").Text);

			box.Text = "buy milk";
			Ui.Call(w, "QuickNotes_KeyPress", box, new KeyPressEventArgs('a'));
			// Only Enter ('\r') saves.
			Assert.False(File.Exists(notes));
			Ui.Call(w, "QuickNotes_KeyPress", box, new KeyPressEventArgs('\r'));
			box.Text = "";
			Ui.Call(w, "LoadNotesButton_Click", null, EventArgs.Empty);
			Assert.Equal("buy milk", box.Text);
			File.Delete(notes);
		}
	}
}
