/*
 * Exercises the main SyraNia window and the Installningar, Inspelningar and Tidtagare windows.
 * Each test prepares Settings and generated sound files, opens a window and drives it through
 * controls, named handlers or keys. It then checks controls, stored settings, files on disk or
 * BASS channel state. Persistence is proven by closing or saving, calling Settings.Reload and
 * reading values back. Forms that the program opens itself are reached through WhenOpen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Un4seen.Bass;
using Xunit;

namespace Ljudbordet.Tests
{
    /// <summary>Start and the settings the main window keeps, its keys, the settings dialog, the
    /// recordings window and the timer window.</summary>
    public class WindowTests : Driver
    {
        /// <summary>Does something to a dialog once the program has opened it.</summary>
        static Timer WhenOpen<T>(Action<T> action) where T : Form
        {
            // Windows Forms timers tick from the message loop, which keeps running inside a modal
            // dialog. That lets the action reach a form whose opening call has not yet returned.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only a visible instance of T counts; until one appears each tick does nothing.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (form == null) return;
                // Stopping first keeps a further tick from running the action again while it works
                // or closes the form.
                timer.Stop();
                action(form);
            };
            timer.Start();
            // Returned so a using block can dispose it, which also ends the polling if the form
            // never appears.
            return timer;
        }

        [Fact]
        public void StartAppliesTheSavedSettingsAndTheWindowKeepsThemToTheNextStart()
        {
            Mp3(Path.Combine(Music, "piano_a.mp3"), 1, "Quiet");
            // Only files in Music matching this pattern are expected in the KMOrchestral list.
            Settings.FilterPiano = "piano*.mp3";
            Settings.VUmeter = 1;
            Settings.WindowPosition = new Point(40, 30);
            SyraNia f = Start();
            VU_MeterLibrary.VuMeter right = Get<VU_MeterLibrary.VuMeter>(f, "vu1Right");
            Assert.False(right.AnalogMeter);
            Assert.Equal(new Point(12, 115), right.Location);
            Assert.Equal(new Point(40, 30), f.Location);
            Assert.Equal(new[] { "piano_a.mp3" }, ((ListBox)Ctl(f, "KMOrchestral")).Items.Cast<string>());

            // Setting Size from code raises no ResizeEnd, so the handler is fired by hand; the
            // size and the Random box must survive the close.
            f.Size = new Size(1010, 640);
            Fire(f, "SyraNia_ResizeEnd");
            ((CheckBox)Ctl(f, "Random")).Checked = true;
            ((TabControl)Ctl(f, "MusicTabCtrl")).SelectedIndex = 1;
            ((TabControl)Ctl(f, "MusicTabCtrl")).SelectedIndex = 0;
            f.Close();
            // Reload drops the values held in memory, so the second Start sees only what the first
            // window stored.
            Settings.Reload();
            f = Start();
            Assert.Equal(new Size(1010, 640), f.Size);
            Assert.True(((CheckBox)Ctl(f, "Random")).Checked);
        }

        [Fact]
        public void FunctionKeysWorkTheButtonsAndTheTimerWindowLocksTheSongKeys()
        {
            Mp3(Path.Combine(Songs, "KM004.mp3"), 3, "Song");
            Environment.SetEnvironmentVariable("LJUDBORDET_LINE_IN", Wav(Path.Combine(Root, "in.wav"), 1, 0.5));
            SyraNia f = Start();
            ((NumericUpDown)Ctl(f, "kmSong")).Value = 4;
            Key(f, Keys.F2);
            Assert.True(SyraNia.KMisPlaying);
            Key(f, Keys.F3);
            Assert.False(SyraNia.KMisPlaying);

            Ctl(f, "rec1Name").Text = "Keys";
            Ctl(f, "rec2Name").Text = "Keys two";
            Key(f, Keys.F5);
            Key(f, Keys.F7);
            Assert.True(Get<RecordMP3>(f, "rec1").IsActive());
            Assert.True(Get<RecordMP3>(f, "rec2").IsActive());
            Key(f, Keys.F6);
            Key(f, Keys.F8);
            Assert.False(Get<RecordMP3>(f, "rec1").IsActive());
            Assert.False(Get<RecordMP3>(f, "rec2").IsActive());

            // While the Tidtagare window from F10 is open, F2 only raises the TimerFormOn message
            // and no song starts.
            Key(f, Keys.F10);
            Tidtagare timer = Application.OpenForms.OfType<Tidtagare>().Single();
            using (Answers answers = new Answers())
            {
                Key(f, Keys.F2);
                Pump(200);
                Assert.Equal(new[] { Text("TimerFormOn") }, answers.Texts);
            }
            Assert.False(SyraNia.KMisPlaying);
            timer.Close();

            string[] listed = null;
            // WhenOpen copies the list of the Inspelningar window that F9 opens, then closes it.
            // The list holds each recorder name from rec1Name and rec2Name with .mp3 added.
            using (WhenOpen<Inspelningar>(w => { listed = ((ListBox)Ctl(w, "listBox1")).Items.Cast<string>().ToArray(); w.Close(); }))
                Key(f, Keys.F9);
            Assert.Equal(new[] { "Keys.mp3", "Keys two.mp3" }, listed);
        }

        [Fact]
        public void SettingsDialogLoadsChangesAndSavesEverySetting()
        {
            Settings.SampleRate = 3;
            Settings.Language = "de-DE";
            Settings.Day3 = 2;
            Settings.Day3NameA = "Monday";
            Installningar dialog = Open(new Installningar());
            Assert.Equal(Songs, Ctl(dialog, "KMPath").Text);
            Assert.Equal(3, ((ComboBox)Ctl(dialog, "SampleRate")).SelectedIndex);
            Assert.Equal("de-DE", ((ComboBox)Ctl(dialog, "LanguageComboBox")).SelectedItem);
            Assert.Equal(2, ((ComboBox)Ctl(dialog, "Day3")).SelectedIndex);
            Assert.Equal("Monday", Ctl(dialog, "Day3NameA").Text);
            Assert.Equal("KM004.mp3", Ctl(dialog, "lblName1").Text);
            Assert.NotEmpty(((ComboBox)Ctl(dialog, "SoundCard")).Items);

            ((ComboBox)Ctl(dialog, "SampleRate")).SelectedIndex = 5;
            Ctl(dialog, "KMName2").Text = "Song {0}.mp3";
            ((CheckBox)Ctl(dialog, "HighLight")).Checked = true;
            ((NumericUpDown)Ctl(dialog, "RecNotActiveDelay")).Value = 45;
            ((ComboBox)Ctl(dialog, "SoundLine")).SelectedIndex = 1;
            // At least one of these changes sets ForceRestart. btnSave_Click then writes the
            // controls back, and Reload proves the values were stored, with HighLight checked
            // becoming Color.Yellow.
            Assert.True(SyraNia.ForceRestart);
            Fire(dialog, "btnSave_Click");
            Settings.Reload();
            Assert.Equal(5, Settings.SampleRate);
            Assert.Equal("Song {0}.mp3", Settings.KMName2);
            Assert.Equal(Color.Yellow, Settings.Highlight);
            Assert.Equal(45, Settings.RecNotActiveDelay);
            Assert.Equal(1, Settings.SoundInputLine);
        }

        [Fact]
        public void SettingsDialogClosedUnsavedReloadsOrSavesAsAnswered()
        {
            // Saving first makes the stored values, 138 songs among them, the baseline that a No
            // answer must return to.
            Settings.Save();
            Installningar dialog = Open(new Installningar());
            ((NumericUpDown)Ctl(dialog, "NoOfSongs")).Value = 200;
            ((ComboBox)Ctl(dialog, "VUmeterType")).SelectedIndex = 1;
            Assert.True(SyraNia.ForceRestart);
            // With unsaved changes, answering No on close reloads the stored values and clears
            // ForceRestart; answering Yes stores the new count.
            using (new Answers(DialogResult.No))
                dialog.Close();
            Assert.Equal(138, Settings.NoOfSongs);
            Assert.False(SyraNia.ForceRestart);

            dialog = Open(new Installningar());
            ((NumericUpDown)Ctl(dialog, "NoOfSongs")).Value = 150;
            using (new Answers(DialogResult.Yes))
                dialog.Close();
            Settings.Reload();
            Assert.Equal(150, Settings.NoOfSongs);
        }

        [Fact]
        public void SettingsDialogChecksNamesSignalAndPlaysTheSignalSound()
        {
            Start();
            Installningar dialog = Open(new Installningar());
            // Checking AutoSignal with no signal sound raises NeedSignal and unchecks the box. A
            // name with a slash raises IllegalChar, and the stored name ends as Sunday, not the
            // typed text.
            using (Answers answers = new Answers())
            {
                ((CheckBox)Ctl(dialog, "AutoSignal")).Checked = true;
                Ctl(dialog, "Day1NameA").Text = "Sun/day";
                Assert.Equal(new[] { Text("NeedSignal"), Text("IllegalChar") }, answers.Texts);
            }
            Assert.False(((CheckBox)Ctl(dialog, "AutoSignal")).Checked);
            Assert.Equal("Sunday", Settings.Day1NameA);

            // With a generated WAV as the sound, AutoSignal stays checked and reaches Settings
            // before any save; PlaySound_Click starts it on the dialog's PlayStream.
            Ctl(dialog, "TimerSoundFile").Text = Wav(Path.Combine(Root, "ding.wav"), 1, 0.5, 22050, 1);
            ((CheckBox)Ctl(dialog, "AutoSignal")).Checked = true;
            Assert.True(Settings.AutoSignal);
            Fire(dialog, "PlaySound_Click");
            Assert.Equal(BASSActive.BASS_ACTIVE_PLAYING, Bass.BASS_ChannelIsActive(Get<int>(dialog, "PlayStream")));
            using (new Answers(DialogResult.No))
                dialog.Close();
        }

        [Fact]
        public void ChangeThatNeedsItRestartsTheProgramFromTheSettingsButton()
        {
            SyraNia f = Start();
            // The dialog opens inside SettingsBtn_Click, so WhenOpen changes the meter type and
            // saves. Restart must be the only message, and the main window must end closed or
            // hidden.
            using (WhenOpen<Installningar>(d => { ((ComboBox)Ctl(d, "VUmeterType")).SelectedIndex = 1; Fire(d, "btnSave_Click"); }))
            using (Answers answers = new Answers())
            {
                Fire(f, "SettingsBtn_Click");
                Assert.Equal(new[] { Text("Restart") }, answers.Texts);
            }
            Assert.True(f.IsDisposed || !f.Visible);
            Assert.True(SyraNia.ForceRestart);
            Assert.Equal(1, Settings.VUmeter);
            // The closed window's handler restarts its timers on the way out; here no restart ends
            // the process, so they are stopped for the tests that follow.
            Get<Timer>(f, "timer1").Stop();
            Get<Timer>(f, "recPeakTimer").Stop();
        }

        /// <summary>
        /// Makes a short tagged MP3 in Recordings. A generated WAV is copied next to the target,
        /// encoded there by the lame command with the title and artist in an ID3v2-only or
        /// ID3v1-only tag, and deleted once lame exits.
        /// </summary>
        void Recording(string name, string title, string artist, bool id3v2)
        {
            string path = Path.Combine(Recordings, name);
            File.Copy(Wav(Path.Combine(Root, name + ".wav"), 0.5, 0.3), path + ".wav");
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lame",
                "--quiet " + (id3v2 ? "--id3v2-only" : "--id3v1-only") + " --tt \"" + title + "\" --ta \"" + artist + "\" \"" + path + ".wav\" \"" + path + "\"") { UseShellExecute = false }).WaitForExit();
            File.Delete(path + ".wav");
        }

        [Fact]
        public void RecordingsWindowListsShowsAndUpdatesTagsAndCopiesId3v1IntoId3v2()
        {
            // a.mp3 carries only ID3v2 and b.mp3 only ID3v1, so b's title and artist must come
            // from its ID3v1 tag.
            Recording("a.mp3", "Alpha", "Anna", true);
            Recording("b.mp3", "Beta", "Bertil", false);
            Inspelningar window = Open(new Inspelningar());
            ListBox list = (ListBox)Ctl(window, "listBox1");
            // With checkBox1 checked the list runs b before a; unchecked, a before b.
            Assert.Equal(new[] { "b.mp3", "a.mp3" }, list.Items.Cast<string>());
            Assert.Equal("Beta", Ctl(window, "Title").Text);
            Assert.Equal("Bertil", Ctl(window, "SpeakerSource").Text);
            // b.mp3 had no ID3v2 tag when made, so finding Beta there shows the window copied its
            // ID3v1 title into a new ID3v2 tag.
            using (TagLib.File file = TagLib.File.Create(Path.Combine(Recordings, "b.mp3")))
                Assert.Equal("Beta", file.GetTag(TagLib.TagTypes.Id3v2).Title);

            ((CheckBox)Ctl(window, "checkBox1")).Checked = false;
            Assert.Equal(new[] { "a.mp3", "b.mp3" }, list.Items.Cast<string>());
            Assert.Equal("Alpha", Ctl(window, "Title").Text);

            Ctl(window, "Description").Text = "Edited";
            // An edit disables the list and enables UpdateBtn until it is saved or aborted.
            Assert.False(list.Enabled);
            Assert.True(Ctl(window, "UpdateBtn").Enabled);
            // A recording that turns up during the edit waits for Abort; the edit stays.
            Recording("c.mp3", "Gamma", "Gustav", true);
            // 700 ms allows the new file to be noticed, yet the list must still hold two items and
            // the edit stand until button2_Click.
            Pump(700);
            Assert.Equal("Edited", Ctl(window, "Description").Text);
            Assert.Equal(2, list.Items.Count);
            Fire(window, "button2_Click");
            Assert.Equal("", Ctl(window, "Description").Text);
            Assert.Equal(3, list.Items.Count);

            Ctl(window, "Description").Text = "Kept";
            // Saving writes the text into both tags of a.mp3, as the ID3v2 Album and the ID3v1
            // Comment, and enables the list again.
            Fire(window, "button1_Click");
            using (TagLib.File file = TagLib.File.Create(Path.Combine(Recordings, "a.mp3")))
            {
                Assert.Equal("Kept", file.GetTag(TagLib.TagTypes.Id3v2).Album);
                Assert.Equal("Kept", file.GetTag(TagLib.TagTypes.Id3v1).Comment);
            }
            Assert.True(list.Enabled);

            Key(window, Keys.Escape);
            Assert.True(window.IsDisposed || !window.Visible);
        }

        [Fact]
        public void RecordingsWindowRenamesDeletesPlaysAndFollowsTheFolder()
        {
            Recording("a.mp3", "Alpha", "Anna", true);
            Recording("b.mp3", "Beta", "Bertil", true);
            Inspelningar window = Open(new Inspelningar());
            ListBox list = (ListBox)Ctl(window, "listBox1");
            Control name = Ctl(window, "RecordingName");
            Assert.Equal("b.mp3", name.Text);

            using (new Answers(DialogResult.Yes))
                Fire(window, "button3_Click");
            Assert.True(name.Enabled);
            using (Answers answers = new Answers())
            {
                // Typing an existing name raises NameReset and restores b.mp3. The free name c.mp3
                // is then saved by button1_Click, which renames the file and relists c before a.
                name.Text = "a.mp3";
                Assert.Equal(Text("NameReset"), answers.Texts[0]);
            }
            Assert.Equal("b.mp3", name.Text);
            name.Text = "c.mp3";
            Fire(window, "button1_Click");
            Assert.True(File.Exists(Path.Combine(Recordings, "c.mp3")));
            Assert.False(File.Exists(Path.Combine(Recordings, "b.mp3")));
            Assert.Equal(new[] { "c.mp3", "a.mp3" }, list.Items.Cast<string>());

            Fire(window, "Play_Click");
            // Delete is disabled while the recording plays and returns after Stop.
            Assert.False(Ctl(window, "DeleteBtn").Enabled);
            Fire(window, "Stop_Click");
            Assert.True(Ctl(window, "DeleteBtn").Enabled);

            // Played to its end, the recording's stream is freed before Delete returns.
            Fire(window, "Play_Click");
            Assert.True(WaitFor(() => Ctl(window, "DeleteBtn").Enabled, 2000));
            // BASS_StreamFree returns false for a handle that is no longer valid, so false shows
            // the window freed the stream when playback ended.
            Assert.False(Bass.BASS_StreamFree(Get<int>(window, "PlayStream")));

            // button4_Click asks twice; the file goes only when both answers are Yes.
            using (new Answers(DialogResult.Yes, DialogResult.No))
                Fire(window, "button4_Click");
            Assert.True(File.Exists(Path.Combine(Recordings, "c.mp3")));
            using (new Answers(DialogResult.Yes, DialogResult.Yes))
                Fire(window, "button4_Click");
            Assert.False(File.Exists(Path.Combine(Recordings, "c.mp3")));
            // The list follows the folder, so counts are polled, and d.mp3 must appear with no
            // action in the window.
            Assert.True(WaitFor(() => list.Items.Count == 1, 2000));

            Recording("d.mp3", "Delta", "David", true);
            Assert.True(WaitFor(() => list.Items.Count == 2, 2000));
        }

        [Fact]
        public void TimerWindowCountsDownAndSignalsAtZero()
        {
            Settings.AutoSignal = true;
            Settings.DingDong = Wav(Path.Combine(Root, "ding.wav"), 1, 0.5, 22050, 1);
            SyraNia f = Start();
            Fire(f, "TimerBtn_Click");
            Tidtagare timer = Application.OpenForms.OfType<Tidtagare>().Single();
            Assert.True(SyraNia.TimerFormOn);
            // One Increase gives 6:00 and six Decreases give 1:00, so each press moves one minute
            // from a 5:00 start.
            Fire(timer, "IncreaseBtn_Click");
            Assert.Equal("6:00", Ctl(timer, "TimeLeft").Text);
            for (int i = 0; i < 6; i++) Fire(timer, "DecreaseBtn_Click");
            Assert.Equal("1:00", Ctl(timer, "TimeLeft").Text);
            Assert.Equal(Text("Of") + " 1 " + Text("Minute") + ")", Ctl(timer, "SetTime").Text);

            Fire(timer, "StartBtn_Click");
            // After 1.3 s the count shows 0:59. Moving EndTime to 300 ms ahead brings zero within
            // the poll, and the signal must then play on PlayStream.
            Pump(1300);
            Assert.Equal("0:59", Ctl(timer, "TimeLeft").Text);
            Set(timer, "EndTime", DateTime.Now.AddMilliseconds(300));
            Assert.True(WaitFor(() => Ctl(timer, "TimeLeft").Text == "0:00", 2000));
            Assert.Equal(BASSActive.BASS_ACTIVE_PLAYING, Bass.BASS_ChannelIsActive(Get<int>(timer, "PlayStream")));

            // TimerBtn stays disabled while the timer window is open and returns, with TimerFormOn
            // cleared, once it closes.
            Assert.False(Ctl(f, "TimerBtn").Enabled);
            timer.Close();
            Assert.True(WaitFor(() => Ctl(f, "TimerBtn").Enabled, 1000));
            Assert.False(SyraNia.TimerFormOn);
        }

        [Fact]
        public void TimerWindowSaysSoWhenTheSignalSoundIsMissing()
        {
            Settings.AutoSignal = true;
            Settings.DingDong = Path.Combine(Root, "missing.wav");
            // Opened without the main window; DingDong names a file that does not exist.
            Tidtagare timer = Open(new Tidtagare());
            Fire(timer, "StartBtn_Click");
            // With EndTime at now the count ends, and the missing sound must raise exactly one
            // message, NoSound.
            Set(timer, "EndTime", DateTime.Now);
            using (Answers answers = new Answers())
            {
                Assert.True(WaitFor(() => answers.Texts.Count == 1, 2000));
                Assert.Equal(Text("NoSound"), answers.Texts[0]);
            }
        }
    }
}
