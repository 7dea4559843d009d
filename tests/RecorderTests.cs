/*
 * Checks the two MP3 recorders through SyraNia's controls and handlers. The line input is a tone
 * WAV named in LJUDBORDET_LINE_IN, and each file made is decoded with lame and read with TagLib.
 * The tests cover timing, pausing, tags, the naming rules, day names, the level warnings and the
 * not-recording label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Ljudbordet.Tests
{
    /// <summary>The two MP3 recorders on one input line, and the not-recording warning.</summary>
    public class RecorderTests : Driver
    {
        void Input(double amplitude)
        {
            // Writes a 3-second stereo 440 Hz tone, for example line-in-0.8.wav with peaks near
            // 26213.
            Environment.SetEnvironmentVariable("LJUDBORDET_LINE_IN", Wav(Path.Combine(Root, "line-in-" + amplitude + ".wav"), 3, amplitude));
        }

        [Fact]
        public void RecorderWritesATaggedMp3OfTheTimeRecordedAndItsMetersMove()
        {
            Input(0.8);
            SyraNia f = Start();
            Ctl(f, "rec1Name").Text = "Sunday service";
            Ctl(f, "rec1Title").Text = "A title that is longer than thirty characters";
            Ctl(f, "rec1Artist").Text = "Speaker";
            Ctl(f, "rec1Description").Text = "Morning";
            Assert.True(Ctl(f, "rec1StartBtn").Enabled);

            Fire(f, "rec1Start_Click");
            // About 2.3 seconds of recording: the clock shows two whole seconds, and the 0.8 tone
            // lifts the left meter far above 5000.
            Pump(2300);
            Assert.True(Get<VU_MeterLibrary.VuMeter>(f, "vu1Left").Level > 5000);
            Assert.Equal("00:00:02", Ctl(f, "Recorder1_Time").Text);
            // Settings stay locked while a recorder runs.
            Assert.False(Ctl(f, "SettingsBtn").Enabled);
            Fire(f, "rec1Stop_Click");

            string mp3 = Path.Combine(Recordings, "Sunday service.mp3");
            // The range allows for the time taken to start and stop around the 2.3 seconds pumped.
            Assert.InRange(WavSeconds(Decode(mp3)), 1.6, 2.6);
            using (TagLib.File file = TagLib.File.Create(mp3))
            {
                // With every setting at its default, the file is expected at 112 kbps.
                Assert.Equal(112, file.Properties.AudioBitrate);
                Assert.Equal("A title that is longer than thirty characters", file.GetTag(TagLib.TagTypes.Id3v2).Title);
                Assert.Equal("Speaker", file.GetTag(TagLib.TagTypes.Id3v2).FirstPerformer);
                Assert.Equal("Morning", file.GetTag(TagLib.TagTypes.Id3v2).Album);
                // The ID3v1 title field holds 30 characters, so the 45-character title is cut
                // after its thirtieth character.
                Assert.Equal("A title that is longer than th", file.GetTag(TagLib.TagTypes.Id3v1).Title);
            }
            Assert.True(Ctl(f, "SettingsBtn").Enabled);
            // The title field is cleared once the recording stops.
            Assert.Equal("", Ctl(f, "rec1Title").Text);
        }

        [Fact]
        public void PausedTimeIsNotRecorded()
        {
            Input(0.5);
            // With SampleRate set to 0, the file comes out mono at 22050 Hz, as the last checks
            // show.
            Settings.SampleRate = 0;
            SyraNia f = Start();
            Ctl(f, "rec2Name").Text = "Paused";
            Fire(f, "rec2Start_Click");
            Pump(1000);
            Fire(f, "rec2PauseBtn_Click");
            Pump(1500);
            Fire(f, "rec2PauseBtn_Click");
            Pump(1000);
            Fire(f, "rec2Stop_Click");
            string mp3 = Path.Combine(Recordings, "Paused.mp3");
            // One second, a 1.5-second pause, then one more second: about 2 seconds is expected,
            // and the range leaves out the 3.5 seconds that a counted pause would give.
            Assert.InRange(WavSeconds(Decode(mp3)), 1.6, 2.6);
            using (TagLib.File file = TagLib.File.Create(mp3))
            {
                Assert.Equal(1, file.Properties.AudioChannels);
                Assert.Equal(22050, file.Properties.AudioSampleRate);
            }
        }

        [Fact]
        public void StopAsksFirstWhenWarnRecStopIsSet()
        {
            Input(0.5);
            Settings.WarnRecStop = true;
            SyraNia f = Start();
            Ctl(f, "rec1Name").Text = "Asked";
            Fire(f, "rec1Start_Click");
            RecordMP3 rec1 = Get<RecordMP3>(f, "rec1");
            // The question box is modal, so the Answers timer clicks No inside its loop; the
            // recorder has to keep going.
            using (new Answers(DialogResult.No))
                Fire(f, "rec1Stop_Click");
            Assert.True(rec1.IsActive());
            using (new Answers(DialogResult.Yes))
                Fire(f, "rec1Stop_Click");
            Assert.False(rec1.IsActive());
        }

        [Fact]
        public void NameRulesTakenFileOtherRecorderAndIllegalCharacters()
        {
            // An empty file is enough to make the name Taken count as used.
            File.WriteAllText(Path.Combine(Recordings, "Taken.mp3"), "");
            SyraNia f = Start();
            Control name1 = Ctl(f, "rec1Name"), name2 = Ctl(f, "rec2Name");

            name1.Text = "Taken";
            Assert.False(Ctl(f, "rec1StartBtn").Enabled);
            Assert.Equal(Text("NameTaken1"), Ctl(f, "NameTakenRec1").Text);

            name1.Text = "Same";
            Assert.True(Ctl(f, "rec1StartBtn").Enabled);
            // The same name in the other recorder blocks the second one and shows the NameTaken3
            // text.
            name2.Text = "Same";
            Assert.False(Ctl(f, "rec2StartBtn").Enabled);
            Assert.Equal(Text("NameTaken3"), Ctl(f, "NameTakenRec2").Text);

            name1.Text = "";
            Assert.False(Ctl(f, "rec1StartBtn").Enabled);

            using (Answers answers = new Answers())
            {
                // The slash brings up the IllegalChar message and is then removed from the name.
                name1.Text = "Good/Name";
                Assert.Equal(Text("IllegalChar"), answers.Texts[0]);
            }
            Assert.Equal("GoodName", name1.Text);
            Assert.True(Ctl(f, "rec1StartBtn").Enabled);
        }

        [Fact]
        public void DayNamesAreFilledInAndTheThirdIsQueuedForRecorderOne()
        {
            Input(0.5);
            // DayOfWeek counts from Sunday as 0, so adding 1 gives 1 to 7; on a Monday, for
            // example, Day2 becomes 2.
            Settings.Day2 = (int)DateTime.Now.DayOfWeek + 1;
            Settings.Day2NameA = "Morning";
            Settings.Day2NameB = "Evening";
            Settings.Day2NameC = "Night";
            Settings.AutoDayName = true;
            Settings.recName = "{0:yyyyMMdd}";
            string date = DateTime.Now.ToString("yyyyMMdd");
            SyraNia f = Start();
            Assert.Equal(date + " Morning", Ctl(f, "rec1Name").Text);
            Assert.Equal(date + " Evening", Ctl(f, "rec2Name").Text);

            Fire(f, "rec1Start_Click");
            Pump(300);
            Fire(f, "rec1Stop_Click");
            // After the first recording stops, recorder one gets the third name of the day.
            Assert.Equal(date + " Night", Ctl(f, "rec1Name").Text);
        }

        [Fact]
        public void DayNameGoesBeforeTheDateWhenDateTimeAfterIsSet()
        {
            Settings.Day1 = (int)DateTime.Now.DayOfWeek + 1;
            Settings.Day1NameB = "Evening";
            Settings.DateTimeAfter = true;
            Settings.recName = "{0:yyyy}";
            SyraNia f = Start();
            // Recorder two's name is filled in only when its field is entered.
            Assert.Equal("", Ctl(f, "rec2Name").Text);
            Fire(f, "rec2Name_Enter");
            Assert.Equal("Evening " + DateTime.Now.Year, Ctl(f, "rec2Name").Text);
        }

        [Fact]
        public void OneRecorderOptionKeepsTheSecondFromStarting()
        {
            Input(0.5);
            Settings.OneRecorder = true;
            SyraNia f = Start();
            Ctl(f, "rec1Name").Text = "First";
            Ctl(f, "rec2Name").Text = "Second";
            Fire(f, "rec1Start_Click");
            Fire(f, "rec2Start_Click");
            // With OneRecorder set, the second start is refused while the first recorder runs.
            Assert.False(Get<RecordMP3>(f, "rec2").IsActive());
            Fire(f, "rec1Stop_Click");
        }

        [Fact]
        public void LevelWarningsNoSignalLowAndHighWithFlashing()
        {
            SyraNia f = Start();
            Ctl(f, "rec1Name").Text = "Silent";
            // With no input set, the recorder records silence, and firing the peak timer by hand
            // shows the no-signal warning.
            Fire(f, "rec1Start_Click");
            Pump(300);
            Fire(f, "recPeakTimer_Tick");
            Assert.True(Ctl(f, "rec1NoSignalWarning").Visible);
            Fire(f, "rec1Stop_Click");

            Input(0.1);
            Settings.RecLowLevel = 20000;
            // A second main window opens while the first is still open; Dispose closes both.
            f = Start();
            Ctl(f, "rec1Name").Text = "Low";
            Fire(f, "rec1Start_Click");
            Pump(500);
            Fire(f, "recPeakTimer_Tick");
            Assert.False(Ctl(f, "rec1NoSignalWarning").Visible);
            // A 0.1 tone peaks near 3277, below the low level of 20000.
            Assert.True(Ctl(f, "RecLevel1Low").Visible);
            GroupBox box = (GroupBox)Ctl(f, "Recorder1GroupBox");
            // Each tick swaps the group box between the highlight colour and the normal one.
            Fire(f, "Flash_Tick");
            Assert.Equal(System.Drawing.SystemColors.Highlight, box.BackColor);
            Fire(f, "Flash_Tick");
            Assert.Equal(System.Drawing.SystemColors.Control, box.BackColor);
            Fire(f, "rec1Stop_Click");

            Input(0.9);
            Settings.RecHighLevel = 5000;
            f = Start();
            Ctl(f, "rec2Name").Text = "High";
            Fire(f, "rec2Start_Click");
            // No tick is fired here: the form's own timer has to run while WaitFor pumps, and a
            // 0.9 tone near 29490 goes above 5000.
            Assert.True(WaitFor(() => Ctl(f, "RecLevel2High").Visible, 2000));
            Fire(f, "rec2Stop_Click");
        }

        [Fact]
        public void InputLevelSliderSetsTheLineForBothRecorders()
        {
            SyraNia f = Start();
            TrackBar slider1 = (TrackBar)Ctl(f, "rec1Volume"), slider2 = (TrackBar)Ctl(f, "rec2Volume");
            slider1.Value = 20;
            Fire(f, "rec1Volume_Scroll");
            // Both sliders set the same input line, so the second follows the first.
            Assert.True(WaitFor(() => slider2.Value == 20, 1000));
        }

        [Fact]
        public void NotRecordingWarningShowsAfterAFinishedSong()
        {
            Mp3(Path.Combine(Songs, "KM004.mp3"), 1, "Short");
            Settings.RecNotActiveWarning = true;
            // The 1-second song and 1-second delay let the label appear within the four seconds
            // allowed.
            Settings.RecNotActiveDelay = 1;
            SyraNia f = Start();
            Ctl(f, "rec1Name").Text = "Later";
            ((NumericUpDown)Ctl(f, "kmSong")).Value = 4;
            Fire(f, "PlaySong_Click");
            Assert.False(Ctl(f, "RecordingNotActive").Visible);
            Assert.True(WaitFor(() => Ctl(f, "RecordingNotActive").Visible, 4000));

            Input(0.5);
            Fire(f, "rec1Start_Click");
            // Starting a recorder has to hide the label again.
            Assert.True(WaitFor(() => !Ctl(f, "RecordingNotActive").Visible, 1000));
            Fire(f, "rec1Stop_Click");
        }
    }
}
