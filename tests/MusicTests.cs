/*
 * Checks the background music tab through SyraNia's controls and handlers. Each test writes MP3s
 * into the music folder and sets the filters before Start, then drives the list, the checkboxes
 * and the play and stop buttons. Playback is checked through the PlayStream handle with Bass and
 * through the static MusicIsPlaying flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Un4seen.Bass;
using Xunit;

namespace Ljudbordet.Tests
{
    /// <summary>The background music tab.</summary>
    public class MusicTests : Driver
    {
        static ListBox List(SyraNia f)
        {
            // This one list box shows the music of every filter, whatever its name says.
            return (ListBox)Ctl(f, "KMOrchestral");
        }

        [Fact]
        public void MusicIsListedByFilterShownPlayedAndContinuedWithTheNextFile()
        {
            Mp3(Path.Combine(Music, "piano_a.mp3"), 1, "Quiet", "Evening");
            Mp3(Path.Combine(Music, "orch_b.mp3"), 2, "Strings", "Symphonies");
            Mp3(Path.Combine(Music, "voice_c.mp3"), 1, "Choir");
            Mp3(Path.Combine(Music, "other.mp3"), 1, "Not listed");
            Settings.FilterPiano = "piano*.mp3";
            Settings.FilterOrchestral = "orch*.mp3";
            Settings.FilterVoice = "voice*.mp3";
            SyraNia f = Start();
            ((TabControl)Ctl(f, "MusicTabCtrl")).SelectedIndex = 1;

            // other.mp3 matches no filter, and the matching files must appear in piano,
            // orchestral, voice order.
            Assert.Equal(new[] { "piano_a.mp3", "orch_b.mp3", "voice_c.mp3" }, List(f).Items.Cast<string>());
            List(f).SelectedIndex = 1;
            // The 2-second file shows its length as minutes and seconds.
            Assert.Equal("00:02", Ctl(f, "SongLength").Text);
            Assert.Equal("Strings", Ctl(f, "MusicTitle").Text);
            Assert.Equal("Symphonies", Ctl(f, "MusicAlbum").Text);

            ((CheckBox)Ctl(f, "Voice")).Checked = false;
            Assert.Equal(new[] { "piano_a.mp3", "orch_b.mp3" }, List(f).Items.Cast<string>());
            // Unchecking Voice both drops the voice file from the list and saves the choice.
            Assert.False(Settings.IncludeVoice);

            List(f).SelectedIndex = 0;
            ((CheckBox)Ctl(f, "Continue")).Checked = true;
            // With Continue on, the 1-second first file ends and the list has to move on to the
            // next one within three seconds.
            Fire(f, "KMOrchestral_DoubleClick");
            Assert.True(SyraNia.MusicIsPlaying);
            Assert.False(Ctl(f, "PlayMusicBtn").Enabled);
            Assert.True(WaitFor(() => List(f).SelectedIndex == 1, 3000));
            Assert.Equal(BASSActive.BASS_ACTIVE_PLAYING, Bass.BASS_ChannelIsActive(Get<int>(f, "PlayStream")));

            Fire(f, "StopMusicBtn_Click");
            Assert.False(SyraNia.MusicIsPlaying);
            Assert.True(Ctl(f, "PlayMusicBtn").Enabled);
            Assert.Equal(BASSActive.BASS_ACTIVE_STOPPED, Bass.BASS_ChannelIsActive(Get<int>(f, "PlayStream")));

            // Without Continue, a file that ends by itself gives the music up.
            List(f).SelectedIndex = 0;
            ((CheckBox)Ctl(f, "Continue")).Checked = false;
            // Without Continue, the play button comes back once the 1-second file has ended.
            Fire(f, "PlayMusicBtn_Click");
            Assert.True(WaitFor(() => Ctl(f, "PlayMusicBtn").Enabled, 3000));
            Assert.False(SyraNia.MusicIsPlaying);
        }

        [Fact]
        public void OneMatchingFileCanBePlayedFromTheStart()
        {
            Mp3(Path.Combine(Music, "piano_only.mp3"), 1, "Alone");
            Settings.FilterPiano = "piano*.mp3";
            SyraNia f = Start();
            // With a single match, the list, the play button and the title are ready without any
            // selection.
            Assert.True(List(f).Enabled);
            Assert.True(Ctl(f, "PlayMusicBtn").Enabled);
            Assert.Equal("Alone", Ctl(f, "MusicTitle").Text);
        }

        [Fact]
        public void RandomCanPickEveryFileTheLastOneToo()
        {
            Mp3(Path.Combine(Music, "piano_1.mp3"), 1, "One");
            Mp3(Path.Combine(Music, "piano_2.mp3"), 1, "Two");
            Settings.FilterPiano = "piano*.mp3";
            SyraNia f = Start();
            CheckBox random = (CheckBox)Ctl(f, "Random");
            HashSet<int> picked = new HashSet<int>();
            // Each off and on pick is recorded; over 40 picks of two files, both indexes have to
            // turn up, so a pick that never reaches the last file fails.
            for (int i = 0; i < 40; i++)
            {
                random.Checked = false;
                random.Checked = true;
                picked.Add(List(f).SelectedIndex);
            }
            Assert.Equal(new[] { 0, 1 }, picked.OrderBy(i => i));
        }

        [Fact]
        public void MissingMusicFolderRemovesTheMusicTab()
        {
            Settings.MusicPath = Path.Combine(Root, "nowhere");
            SyraNia f = Start();
            // Only the songs tab is left when the music folder is missing.
            Assert.Single(((TabControl)Ctl(f, "MusicTabCtrl")).TabPages);
        }

        [Fact]
        public void SessionSongWaitsWhileMusicPlaysAndTheMusicTabWaitsForTheSong()
        {
            // Three-second files keep the music playing while the song tab is checked.
            Mp3(Path.Combine(Music, "piano_a.mp3"), 3, "Quiet");
            Mp3(Path.Combine(Songs, "KM004.mp3"), 3, "Song");
            Settings.FilterPiano = "piano*.mp3";
            SyraNia f = Start();
            TabControl tabs = (TabControl)Ctl(f, "MusicTabCtrl");
            tabs.SelectedIndex = 1;
            Fire(f, "PlayMusicBtn_Click");
            tabs.SelectedIndex = 0;
            ((NumericUpDown)Ctl(f, "kmSong")).Value = 4;
            Assert.False(Ctl(f, "PlaySongBtn").Enabled);

            tabs.SelectedIndex = 1;
            Fire(f, "StopMusicBtn_Click");
            tabs.SelectedIndex = 0;
            Assert.True(Ctl(f, "PlaySongBtn").Enabled);
            Fire(f, "PlaySong_Click");
            tabs.SelectedIndex = 1;
            // While a song plays, a change to the music tab is undone.
            Assert.Equal(0, tabs.SelectedIndex);
        }

        [Fact]
        public void VolumeIsKept()
        {
            Mp3(Path.Combine(Music, "piano_a.mp3"), 1, "Quiet");
            Settings.FilterPiano = "piano*.mp3";
            SyraNia f = Start();
            ((TrackBar)Ctl(f, "KMPlayerVolume")).Value = 30;
            Fire(f, "KMPlayerVolume_Scroll");
            // Reload discards the value in memory and reads the stored one, so this proves the
            // scroll handler saved it.
            Settings.Reload();
            Assert.Equal(30, Settings.KMPlayerVolume);
        }
    }
}
