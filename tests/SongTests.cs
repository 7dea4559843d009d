/*
 * Drives the main SyraNia window through the song-number box, the three-number playlist and the
 * lyrics window. The song files are generated MP3s in Songs, and the tests expect their lengths
 * and titles on screen. Each test sets the Settings it needs before Start. It then sets numbers
 * and fires handlers by name, and polls SyraNia.KMisPlaying, the progress bar or the played boxes
 * while playback runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ljudbordet.Tests
{
    /// <summary>Session songs by number, the three-entry playlist and the lyrics window.</summary>
    public class SongTests : Driver
    {
        /// <summary>
        /// Casts a named control to NumericUpDown; with no name it gives the song-number box
        /// kmSong.
        /// </summary>
        NumericUpDown Number(SyraNia f, string name = "kmSong")
        {
            return (NumericUpDown)Ctl(f, name);
        }

        [Fact]
        public void SongByNumberShowsItsTagAndLengthAndPlaysToItsEnd()
        {
            Mp3(Path.Combine(Songs, "KM004.mp3"), 2, "Amazing Grace");
            Settings.PlayList = false;
            Settings.ResetSong = true;
            SyraNia f = Start();

            Number(f).Value = 4;
            Assert.Equal("Amazing Grace", Ctl(f, "SongName").Text);
            Assert.Equal("00:02", Ctl(f, "KMLength").Text);
            Assert.True(Ctl(f, "PlaySongBtn").Enabled);

            Fire(f, "PlaySong_Click");
            Assert.True(Ctl(f, "StopSongBtn").Enabled);
            // The bar runs to about 1000 over a song, as the later checks for values above 900 at
            // 90 % show. One second into this two-second song it should be near 500, and 300 to
            // 700 leaves room for timing.
            Pump(1000);
            int progress = ((ProgressBar)Ctl(f, "playLength")).Value;
            Assert.InRange(progress, 300, 700);

            // Playback ends by itself here. With ResetSong on and the playlist off, the number
            // must then drop back to 0 and Stop be disabled.
            Assert.True(WaitFor(() => !SyraNia.KMisPlaying, 3000));
            Assert.Equal(0, Number(f).Value);
            Assert.False(Ctl(f, "StopSongBtn").Enabled);
        }

        [Fact]
        public void StopEndsTheSongAndTheNumberCanBeChangedAgain()
        {
            Mp3(Path.Combine(Songs, "KM12.mp3"), 3, "Second pattern");
            Settings.PlayList = false;
            SyraNia f = Start();
            Number(f).Value = 12;
            Assert.Equal("Second pattern", Ctl(f, "SongName").Text);
            Fire(f, "PlaySong_Click");
            // The number box stays disabled while the song plays; the first Stop, well before the
            // end, re-enables it with 12 still set.
            Assert.False(Number(f).Enabled);
            Pump(300);
            Fire(f, "StopSong_Click");
            Pump(300);
            Assert.False(SyraNia.KMisPlaying);
            Assert.True(Number(f).Enabled);
            Assert.Equal(12, Number(f).Value);
            Assert.True(Ctl(f, "PlaySongBtn").Enabled);

            // With the playlist off, a stop past 90 % keeps the number too.
            Fire(f, "PlaySong_Click");
            ProgressBar bar = (ProgressBar)Ctl(f, "playLength");
            // The song lasts three seconds, so 90 % falls at 2.7 s and a four-second poll leaves
            // slack.
            Assert.True(WaitFor(() => bar.Value > 900, 4000));
            Fire(f, "StopSong_Click");
            Assert.Equal(12, Number(f).Value);
        }

        [Fact]
        public void NumberWithoutASongSaysSoAndGoesBackToZero()
        {
            Mp3(Path.Combine(Songs, "KM004.mp3"), 2, "Amazing Grace");
            SyraNia f = Start();
            Number(f).Value = 4;
            // Only KM004 exists, so number 9 has no file; answers.Texts must then hold just the
            // NoKMSongs text, and Pump gives the handler time to show it.
            using (Answers answers = new Answers())
            {
                Number(f).Value = 9;
                Pump(200);
                Assert.Equal(new[] { Text("NoKMSongs") }, answers.Texts);
            }
            Assert.Equal(0, Number(f).Value);
            Assert.False(Ctl(f, "PlaySongBtn").Enabled);
            Assert.Equal(Text("SongZero"), Ctl(f, "SongName").Text);
        }

        [Fact]
        public void PlaylistMarksEachSongPlayedAndTakesUpTheNext()
        {
            Mp3(Path.Combine(Songs, "KM001.mp3"), 1, "First");
            Mp3(Path.Combine(Songs, "KM002.mp3"), 5, "Second");
            Mp3(Path.Combine(Songs, "KM003.mp3"), 1, "Third");
            SyraNia f = Start();
            // Filling the playlist also moves kmSong to the first entry, 1.
            Number(f, "FirstNumber").Value = 1;
            Number(f, "SecondNumber").Value = 2;
            Number(f, "ThirdNumber").Value = 3;
            Assert.Equal(new[] { "First", "Second", "Third" }, new[] { "FirstTitle", "SecondTitle", "ThirdTitle" }.Select(n => Ctl(f, n).Text));
            Assert.Equal(1, Number(f).Value);

            // Song 1 lasts one second; when it ends, FirstPlayed is checked and kmSong moves to
            // the second entry.
            Fire(f, "PlaySong_Click");
            Assert.True(WaitFor(() => !SyraNia.KMisPlaying, 3000));
            Assert.True(((CheckBox)Ctl(f, "FirstPlayed")).Checked);
            Assert.Equal(2, Number(f).Value);

            // Stopped early, the song stays unplayed and can be started again.
            Fire(f, "PlaySong_Click");
            Pump(500);
            Fire(f, "StopSong_Click");
            Assert.False(((CheckBox)Ctl(f, "SecondPlayed")).Checked);
            Assert.Equal(2, Number(f).Value);

            // Stopped past 90 %, it counts as played.
            Fire(f, "PlaySong_Click");
            ProgressBar bar = (ProgressBar)Ctl(f, "playLength");
            // At five seconds, 90 % is 4.5 s, so the poll allows six; this stop must mark
            // SecondPlayed and move kmSong to 3.
            Assert.True(WaitFor(() => bar.Value > 900, 6000));
            Fire(f, "StopSong_Click");
            Assert.True(((CheckBox)Ctl(f, "SecondPlayed")).Checked);
            Assert.Equal(3, Number(f).Value);

            // Clearing zeroes all three playlist numbers and kmSong and unchecks the played marks.
            Fire(f, "btnClearlist_Click");
            Assert.Equal(new decimal[] { 0, 0, 0, 0 }, new[] { "FirstNumber", "SecondNumber", "ThirdNumber", "kmSong" }.Select(n => Number(f, n).Value));
            Assert.False(((CheckBox)Ctl(f, "FirstPlayed")).Checked);
            Assert.False(((CheckBox)Ctl(f, "SecondPlayed")).Checked);
        }

        [Fact]
        public void LyricsWindowShowsTheSongAndTheButtonReturnsWhenItCloses()
        {
            // The fifth argument holds the words the lyrics window must show; KM005 is queued
            // second but never played here.
            Mp3(Path.Combine(Songs, "KM004.mp3"), 3, "Amazing Grace", null, "Amazing grace, how sweet the sound");
            Mp3(Path.Combine(Songs, "KM005.mp3"), 3, "No words");
            SyraNia f = Start();
            Number(f).Value = 4;
            Number(f, "SecondNumber").Value = 5;
            Fire(f, "PlaySong_Click");
            Assert.True(Ctl(f, "ShowLyricsBtn").Visible);
            Pump(200);

            Fire(f, "ShowLyricsBtn_Click");
            Pump(300);
            LyricsForm lyrics = Application.OpenForms.OfType<LyricsForm>().Single();
            Assert.Equal("Amazing Grace", Ctl(lyrics, "SongTitle").Text);
            Assert.Equal("Amazing grace, how sweet the sound", Ctl(lyrics, "SongText").Text);
            // Single throws if no lyrics window, or more than one, is open. While it is open
            // LyrFormOn is set and the button is disabled.
            Assert.True(SyraNia.LyrFormOn);
            Assert.False(Ctl(f, "ShowLyricsBtn").Enabled);

            lyrics.Close();
            // Closing re-enables the button and clears LyrFormOn; the button is polled for up to a
            // second rather than checked at once.
            Assert.True(WaitFor(() => Ctl(f, "ShowLyricsBtn").Enabled, 1000));
            Assert.False(SyraNia.LyrFormOn);
        }

        [Fact]
        public void SongWithoutLyricsShowsNoLyricsButton()
        {
            Mp3(Path.Combine(Songs, "KM004.mp3"), 2, "No words");
            SyraNia f = Start();
            Number(f).Value = 4;
            Fire(f, "PlaySong_Click");
            // A song with no words keeps the lyrics button hidden while it plays.
            Assert.False(Ctl(f, "ShowLyricsBtn").Visible);
        }
    }
}
