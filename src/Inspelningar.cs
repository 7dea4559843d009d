/*
 * Lists the .mp3 files in the configured recording folder and lets the user play, rename, delete
 * and edit the ID3 tags of the selected file. FilenameLoad rebuilds the sorted Files list and the
 * list box, and selecting an entry loads its tags into the text boxes. Editing a tag box or
 * choosing rename locks the list until Update (button1_Click) or Abort (button2_Click), both of
 * which reload it. A 500 ms timer watches for playback ending and for files appearing, vanishing
 * or being renamed in the folder. oldFileName, PlayStream and the two tag objects carry the
 * current selection between handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using Un4seen.Bass;
using Tags.ID3;

namespace Ljudbordet
{
    public partial class Inspelningar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the localized text for every message box, looked up by key.
        /// </summary>
        private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("Ljudbordet.Ljudbordet", typeof(SyraNia).Assembly);

        /// <summary>
        /// Keyed by file name, so GetKey(i) returns names in sorted order; it also serves as the
        /// snapshot the timer compares the folder against.
        /// </summary>
        private SortedList Files = new SortedList();
        /// <summary>
        /// Name of the selected file as it is on disk, compared with RecordingName to decide
        /// whether Update must move the file.
        /// </summary>
        private string oldFileName;
        /// <summary>
        /// BASS stream handle of the recording being played; it is shared by Play, Stop, the timer
        /// and FormClosing.
        /// </summary>
        private int PlayStream;
        private ID3v2 TagID3v2;
        private ID3v1 TagID3v1;
        /// <summary>
        /// Set when any ID3v2 frame was empty and an ID3v1 value was used instead, so the ID3v2 tag
        /// gets written back.
        /// </summary>
        private bool ID2Update;

        public Inspelningar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the folder cannot be read, FilenameLoad throws, and the form reports the path and
        /// closes.
        /// </summary>
        private void Inspelningar_Load(object sender, System.EventArgs e)
        {
            try
            {
                FilenameLoad();
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("WrongPath"));
                Close();
            }

            timer1.Start();
        }

        private void FilenameLoad()
        {
            Files.Clear();

            DirectoryInfo filesPath = new DirectoryInfo(Ljudbordet.Properties.Settings.Default.recPath);

            foreach (FileInfo fi in filesPath.GetFiles("*.mp3"))
            {
                Files.Add(fi.Name, fi.Name);
            }
            listBox1.Items.Clear();
            if (Files.Count > 0)
            {

                // With checkBox1 checked (the default) the list runs in reverse sorted order:
                // a.mp3, b.mp3, c.mp3 are shown as c, b, a.
                for (int sl = 0; sl < Files.Count; sl++)
                {
                    if (checkBox1.Checked)
                    {
                        listBox1.Items.Add(Files.GetKey(Files.Count - sl - 1));
                    }
                    else
                    {
                        listBox1.Items.Add(Files.GetKey(sl));
                    }
                }
                // Clearing the items left no selection, so this always raises SelectedIndexChanged
                // and loads the tags of the top entry.
                listBox1.SelectedIndex = 0;
                listBox1.Enabled = true;
                UpdateBtn.Enabled = false;
                AbortBtn.Enabled = false;
            }
            else
            {
                // An empty folder closes the form, because the other handlers assume that a file
                // is selected.
                MessageBox.Show(LocRM.GetString("NoRecordings"));
                Close();
            }

        }

        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ID2Update = false;
            // RecordingName is disabled outside rename mode, so the existence check in
            // textBox1_TextChanged is skipped for this assignment.
            RecordingName.Text = listBox1.Items[listBox1.SelectedIndex].ToString();
            oldFileName = RecordingName.Text;

            TagID3v2 = new ID3v2(Ljudbordet.Properties.Settings.Default.recPath + "\\" + RecordingName.Text, true);
            TagID3v1 = new ID3v1(Ljudbordet.Properties.Settings.Default.recPath + "\\" + RecordingName.Text, true);
            // Each field prefers its ID3v2 frame (TPE1, TIT2, TALB) and falls back to the ID3v1
            // Artist, Title or Comment when that frame is empty.
            SpeakerSource.Text = TagID3v2.GetTextFrame("TPE1");
            if (SpeakerSource.Text == "")
            {
                SpeakerSource.Text = TagID3v1.Artist;
                ID2Update = true;
            }

            Title.Text = TagID3v2.GetTextFrame("TIT2");
            if (Title.Text == "")
            {
                Title.Text = TagID3v1.Title;
                ID2Update = true;
            }

            Description.Text = TagID3v2.GetTextFrame("TALB");
            if (Description.Text == "")
            {
                Description.Text = TagID3v1.Comment;
                ID2Update = true;
            }

            // Filling the tag boxes fired their TextChanged handlers, which lock the list; this
            // undoes that, so a mere selection does not count as an edit.
            listBox1.Enabled = true;
            UpdateBtn.Enabled = false;
            AbortBtn.Enabled = false;

            if (ID2Update)
            {
                TagID3v2.SetTextFrame("TIT2", Title.Text);
                TagID3v2.SetTextFrame("TPE1", SpeakerSource.Text);
                TagID3v2.SetTextFrame("TALB", Description.Text);
                TagID3v2.HaveTag = true;
                TagID3v2.Save();
                ID2Update = false;
            }

        }

        /// <summary>
        /// The tags are saved before any rename because both tag objects were opened with the old
        /// path.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            TagID3v2.SetTextFrame("TIT2", Title.Text);
            TagID3v2.SetTextFrame("TPE1", SpeakerSource.Text);
            TagID3v2.SetTextFrame("TALB", Description.Text);
            TagID3v2.HaveTag = true;
            TagID3v2.Save();

            TagID3v1.HaveTag = true;
            // Math.Min keeps Substring in range: a 45-character title is cut to 30 characters,
            // while a 12-character one is kept whole; the comment is limited to 28.
            TagID3v1.Title = Title.Text.Substring(0, Math.Min(30, Title.Text.Length));
            TagID3v1.Artist = SpeakerSource.Text.Substring(0, Math.Min(30, SpeakerSource.Text.Length));
            TagID3v1.Comment = Description.Text.Substring(0, Math.Min(28, Description.Text.Length));
            TagID3v1.Save();

            if (oldFileName != RecordingName.Text)
            {
                File.Move(Ljudbordet.Properties.Settings.Default.recPath + "\\" + oldFileName, Ljudbordet.Properties.Settings.Default.recPath + "\\" + RecordingName.Text);
            }

            RecordingName.Enabled = false;
            listBox1.Enabled = true;
            timer1.Start();

            // Reloading selects the top entry again, so the renamed or edited file may no longer
            // be the one selected.
            FilenameLoad();
        }

        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            // An empty name gets reset to oldFileName at the end of this handler.
            bool NameIsOK = RecordingName.Text.Length > 0;

            // An existing file name is rejected only in rename mode and only when it differs from
            // the current name; resetting the text to oldFileName fires this handler again, and
            // that call passes.
            if ((File.Exists(Ljudbordet.Properties.Settings.Default.recPath + "\\" + RecordingName.Text) & RecordingName.Enabled) &
                (RecordingName.Text != oldFileName))
            {
                MessageBox.Show(LocRM.GetString("NameReset"));
                NameIsOK = false;
            }

            if (RecordingName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (RecordingName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    // Invalid characters are removed one at a time, so "a:b" becomes "ab", and the
                    // caret is moved back to the end each time.
                    RecordingName.Text = RecordingName.Text.Remove(RecordingName.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    RecordingName.Select(RecordingName.Text.Length, 0);
                }
            }

            if (!NameIsOK)
            {
                RecordingName.Text = oldFileName;
            }
        }

        /// <summary>
        /// BASS_SAMPLE_FLOAT decodes to floating-point samples. Rename and delete stay disabled
        /// while the stream is open.
        /// </summary>
        private void Play_Click(object sender, System.EventArgs e)
        {
            PlayStream = Bass.BASS_StreamCreateFile(Ljudbordet.Properties.Settings.Default.recPath + "\\" + RecordingName.Text, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
            Bass.BASS_ChannelPlay(PlayStream, false);
            PlayBtn.Enabled = false;
            RenameBtn.Enabled = false;
            DeleteBtn.Enabled = false;
        }

        private void Stop_Click(object sender, System.EventArgs e)
        {
            // Freeing the handle after stopping releases the stream; Play then creates a new one.
            Bass.BASS_ChannelStop(PlayStream);
            Bass.BASS_StreamFree(PlayStream);
            PlayBtn.Enabled = true;
            RenameBtn.Enabled = true;
            DeleteBtn.Enabled = true;
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // The disabled Play button marks a stream that has not yet been freed, so the free
            // happens once.
            if (Bass.BASS_ChannelIsActive(PlayStream) == BASSActive.BASS_ACTIVE_STOPPED)
            {
                // A recording that played to its end is freed here, as Stop_Click frees it.
                if (!PlayBtn.Enabled) Bass.BASS_StreamFree(PlayStream);
                PlayBtn.Enabled = true;
                RenameBtn.Enabled = true;
                DeleteBtn.Enabled = true;
            }

            // A name missing from Files catches new or renamed files, and the count check catches
            // deletions; for example, deleting one of five files leaves four names, which are all
            // known, but the counts differ.
            bool ChangeFiles = false;
            DirectoryInfo filesPath = new DirectoryInfo(Ljudbordet.Properties.Settings.Default.recPath);

            foreach (FileInfo fi in filesPath.GetFiles("*.mp3"))
            {
                if (Files.IndexOfKey(fi.Name) < 0)
                    ChangeFiles = true;
            }

            if (filesPath.GetFiles("*.mp3").Length != Files.Count)
                ChangeFiles = true;

            // While the list is locked for an edit or a rename, the reload waits for Update or
            // Abort, which reload it themselves.
            if (ChangeFiles && listBox1.Enabled)
            {
                listBox1.Enabled = false;
                FilenameLoad();
                listBox1.Enabled = true;
            }
        }

        /// <summary>
        /// The timer is stopped first so that no tick polls the stream or the folder after it is
        /// freed.
        /// </summary>
        private void Inspelningar_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            timer1.Stop();
            Bass.BASS_StreamFree(PlayStream);
        }

        /// <summary>
        /// Rebuilds the list in the new order and selects the top entry.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            FilenameLoad();
        }

        /// <summary>
        /// Any edit to a tag box locks the list, so the edit must be ended with Update or Abort.
        /// </summary>
        private void textBox2_TextChanged(object sender, System.EventArgs e)
        {
            listBox1.Enabled = false;
            UpdateBtn.Enabled = true;
            AbortBtn.Enabled = true;
        }

        /// <summary>
        /// Edits are discarded by reloading, which refills every box from the saved tags of the top
        /// entry.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            RecordingName.Enabled = false;
            listBox1.Enabled = true;
            UpdateBtn.Enabled = false;
            AbortBtn.Enabled = false;

            timer1.Start();

            FilenameLoad();
        }

        private void textBox3_TextChanged(object sender, System.EventArgs e)
        {
            listBox1.Enabled = false;
            UpdateBtn.Enabled = true;
            AbortBtn.Enabled = true;
        }

        private void textBox4_TextChanged(object sender, System.EventArgs e)
        {
            listBox1.Enabled = false;
            UpdateBtn.Enabled = true;
            AbortBtn.Enabled = true;
        }

        /// <summary>
        /// KeyPreview lets the form receive Escape even when a child control has focus.
        /// </summary>
        private void Inspelningar_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.Modifiers == 0) && (e.KeyCode == Keys.Escape))
            {
                e.Handled = true;
                Close();
            }

        }

        /// <summary>
        /// After confirmation the name box is unlocked and the current name is kept so that Update
        /// can move the file.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(LocRM.GetString("WantToRename"), LocRM.GetString("Rename"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RecordingName.Enabled = true;
                oldFileName = RecordingName.Text;
                listBox1.Enabled = false;
                UpdateBtn.Enabled = true;
                AbortBtn.Enabled = true;
            }

        }

        private void button4_Click(object sender, System.EventArgs e)
        {

            // Both prompts default to No, so deleting takes two deliberate Yes answers; the timer
            // removes the file from the list on its next tick.
            if ((MessageBox.Show(LocRM.GetString("WantToDelete"), LocRM.GetString("Delete"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                && (MessageBox.Show(LocRM.GetString("AbsolutelySure"), LocRM.GetString("Delete"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
            {
                File.Delete(Ljudbordet.Properties.Settings.Default.recPath + "\\" + RecordingName.Text);
            }
        }

    }
}
