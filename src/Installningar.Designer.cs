using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Un4seen.Bass;

namespace Ljudbordet
{
    public partial class Installningar : Form
    {
        private int PlayStream;
        private bool Saved = true;
        private bool Loading = true;

        public Installningar()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.Save();
            Saved = true;
            this.Close();
        }

        private void Installningar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Saved)
            {
                if (MessageBox.Show(LocRM.GetString("SaveSettings"), LocRM.GetString("Save"),
                    System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Ljudbordet.Properties.Settings.Default.Save();
                }
                else
                {
                    Ljudbordet.Properties.Settings.Default.Reload();
                    // A sound card chosen here was already initialised; the saved one comes back.
                    Bass.BASS_RecordFree();
                    Bass.BASS_RecordInit(Ljudbordet.Properties.Settings.Default.SoundCard);
                    SyraNia.ForceRestart = false;
                }
            }
            Bass.BASS_StreamFree(PlayStream);
        }

        private void SoundCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.SoundCard = SoundCard.SelectedIndex;
                Bass.BASS_RecordFree();
                if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                    MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                        "\nBASS_RecordFree, Settings, SoundCard changed");
                Bass.BASS_RecordInit(SoundCard.SelectedIndex);
                if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                    MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                        "\nBASS_RecordInit, Settings, SoundCard changed");
                Saved = false;
                SyraNia.ForceRestart = true;
                SoundLine.Items.Clear();
                foreach (string name in Bass.BASS_RecordGetInputNames())
                {
                    SoundLine.Items.Add(name);
                }
                if (SoundLine.Items.Count == 0)
                    SoundLine.Items.Add(LocRM.GetString("NoSoundInput"));
                if (Ljudbordet.Properties.Settings.Default.SoundInputLine <= (SoundLine.Items.Count - 1))
                    SoundLine.SelectedIndex = Ljudbordet.Properties.Settings.Default.SoundInputLine;
                else
                {
                    SoundLine.SelectedIndex = 0;
                    Saved = false;
                    SyraNia.ForceRestart = true;
                }
                Ljudbordet.Properties.Settings.Default.SoundInputLine = SoundLine.SelectedIndex;
                Bass.BASS_RecordSetInput(SoundLine.SelectedIndex, BASSInput.BASS_INPUT_ON, -1);
                if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                    MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                        "\nBASS_RecordSetInput, Settings, SoundCard changed");
            }
        }

        private void Installningar_Load(object sender, EventArgs e)
        {
            Loading = true;
            Boolean ok = true;
            SyraNia.ForceRestart = false;
            Bass.BASS_RecordFree();
            if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                    "\nBASS_RecordFree, Settings, FormLoad First");
            Bass.BASS_RecordInit(-1);
            if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                    "\nBASS_RecordInit, Settings, FormLoad First");
            Un4seen.Bass.BASS_DEVICEINFO BDeviceInfo = new Un4seen.Bass.BASS_DEVICEINFO();
            try
            {
                for (int n = 0; Bass.BASS_RecordGetDeviceInfo(n, BDeviceInfo); n++)
                {
                    SoundCard.Items.Add(BDeviceInfo.ToString());
                }
                if (SoundCard.Items.Count == 0)
                    SoundCard.Items.Add(LocRM.GetString("NoSoundCard"));
                if (Ljudbordet.Properties.Settings.Default.SoundCard <= (SoundCard.Items.Count -1))
                    SoundCard.SelectedIndex = Ljudbordet.Properties.Settings.Default.SoundCard;
                else
                {
                    SoundCard.SelectedIndex = 0;
                    ok = false;
                    SyraNia.ForceRestart = true;
                }
                Ljudbordet.Properties.Settings.Default.SoundCard = SoundCard.SelectedIndex;
            }
            catch (Exception sc)
            {
                if (SyraNia.Debugflag)
                    MessageBox.Show("Error finding recording devices\n" + sc.Message);
            }
            try
            {
                Bass.BASS_RecordFree();
                if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                    MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                        "\nBASS_RecordFree, Settings, FormLoad");
                Bass.BASS_RecordInit(SoundCard.SelectedIndex);
                if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                    MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                        "\nBASS_RecordInit, Settings, FormLoad");
            }
            catch (Exception rec)
            {
                if (SyraNia.Debugflag)
                    MessageBox.Show("Error initializing recordingdevice\n" + SoundCard.SelectedText
                        + "\n" + rec.Message);
            }
            try
            {
                SoundLine.Items.Clear();
                foreach (string name in Bass.BASS_RecordGetInputNames())
                {
                    SoundLine.Items.Add(name);
                }
                if (SoundLine.Items.Count == 0)
                    SoundLine.Items.Add(LocRM.GetString("NoSoundInput"));
                if (Ljudbordet.Properties.Settings.Default.SoundInputLine <= (SoundLine.Items.Count - 1))
                    SoundLine.SelectedIndex = Ljudbordet.Properties.Settings.Default.SoundInputLine;
                else
                {
                    SoundLine.SelectedIndex = 0;
                    ok = false;
                    SyraNia.ForceRestart = true;
                }
                Ljudbordet.Properties.Settings.Default.SoundInputLine = SoundLine.SelectedIndex;
                Bass.BASS_RecordSetInput(SoundLine.SelectedIndex, Un4seen.Bass.BASSInput.BASS_INPUT_ON, -1);
                if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                    MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                        "\nBASS_RecordSetInput, Settings, FormLoad");
            }
            catch (Exception line)
            {
                if (SyraNia.Debugflag)
                    MessageBox.Show("Error finding/initalizing recordingdevice\n" + SoundLine.SelectedText
                        + "\n" + line.Message);
            }
            SetDebug.Checked = Ljudbordet.Properties.Settings.Default.Debug;
            //KM Sounds
            if (Ljudbordet.Properties.Settings.Default.SampleRate <= (SampleRate.Items.Count - 1))
                SampleRate.SelectedIndex = Ljudbordet.Properties.Settings.Default.SampleRate;
            else
                SampleRate.SelectedIndex = 0;

            KMPath.Text = Ljudbordet.Properties.Settings.Default.KMPath;
            KMName1.Text = Ljudbordet.Properties.Settings.Default.KMName1;
            KMName2.Text = Ljudbordet.Properties.Settings.Default.KMName2;
            KMName3.Text = Ljudbordet.Properties.Settings.Default.KMName3;
            //Recording Info
            DateFormat.Text = Ljudbordet.Properties.Settings.Default.recName;
            RecordingsPath.Text = Ljudbordet.Properties.Settings.Default.recPath;
            //Musicplayer Info
            MusicPath.Text = Ljudbordet.Properties.Settings.Default.MusicPath;
            try
            {
                NoOfSongs.Value = Ljudbordet.Properties.Settings.Default.NoOfSongs;
            }
            catch
            {
                MessageBox.Show("Setting default No Of Songs to 138");
                NoOfSongs.Value = 138;
            }
            try
            {
                lblName1.Text = String.Format(KMName1.Text, 4);
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("IllegalValue"));
            }
            try
            {
                label9.Text = String.Format(DateFormat.Text, DateTime.Now);
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("IllegalValue"));
            }
            TimerSoundFile.Text = Ljudbordet.Properties.Settings.Default.DingDong;
            Day1.Items.Clear();
            Day1.Items.Add("");
            Day2.Items.Clear();
            Day2.Items.Add("");
            Day3.Items.Clear();
            Day3.Items.Add("");
            Day4.Items.Clear();
            Day4.Items.Add("");
            for (int n = 0; n < 7; n++)
            {
                Day1.Items.Add(DateTimeFormatInfo.CurrentInfo.DayNames[n]);
                Day2.Items.Add(DateTimeFormatInfo.CurrentInfo.DayNames[n]);
                Day3.Items.Add(DateTimeFormatInfo.CurrentInfo.DayNames[n]);
                Day4.Items.Add(DateTimeFormatInfo.CurrentInfo.DayNames[n]);
            }
            Day1NameA.Text = Ljudbordet.Properties.Settings.Default.Day1NameA;
            Day1NameB.Text = Ljudbordet.Properties.Settings.Default.Day1NameB;
            Day1NameC.Text = Ljudbordet.Properties.Settings.Default.Day1NameC;
            Day2NameA.Text = Ljudbordet.Properties.Settings.Default.Day2NameA;
            Day2NameB.Text = Ljudbordet.Properties.Settings.Default.Day2NameB;
            Day2NameC.Text = Ljudbordet.Properties.Settings.Default.Day2NameC;
            Day3NameA.Text = Ljudbordet.Properties.Settings.Default.Day3NameA;
            Day3NameB.Text = Ljudbordet.Properties.Settings.Default.Day3NameB;
            Day3NameC.Text = Ljudbordet.Properties.Settings.Default.Day3NameC;
            Day4NameA.Text = Ljudbordet.Properties.Settings.Default.Day4NameA;
            Day4NameB.Text = Ljudbordet.Properties.Settings.Default.Day4NameB;
            Day4NameC.Text = Ljudbordet.Properties.Settings.Default.Day4NameC;
            Day1.SelectedIndex = Ljudbordet.Properties.Settings.Default.Day1;
            Day2.SelectedIndex = Ljudbordet.Properties.Settings.Default.Day2;
            Day3.SelectedIndex = Ljudbordet.Properties.Settings.Default.Day3;
            Day4.SelectedIndex = Ljudbordet.Properties.Settings.Default.Day4;
            AutoDayName.Checked = Ljudbordet.Properties.Settings.Default.AutoDayName;
            //Misc
            VUmeterType.SelectedIndex = Ljudbordet.Properties.Settings.Default.VUmeter;
            DateTimeAfter.Checked = Ljudbordet.Properties.Settings.Default.DateTimeAfter;
            AutoSignal.Checked = Ljudbordet.Properties.Settings.Default.AutoSignal;
            OneRecorder.Checked = Ljudbordet.Properties.Settings.Default.OneRecorder;
            HighLight.Checked = (Ljudbordet.Properties.Settings.Default.Highlight != SystemColors.Window);
            ResetSong.Checked = Ljudbordet.Properties.Settings.Default.ResetSong;
            FlashRecorderChk.Checked = Ljudbordet.Properties.Settings.Default.FlashRecorder;
            AutoLanguage.Checked = Ljudbordet.Properties.Settings.Default.AutoLang;
            LanguageComboBox.SelectedItem = Ljudbordet.Properties.Settings.Default.Language;
            LanguageComboBox.Enabled = !AutoLanguage.Checked;
            RecNotActive.Checked = Ljudbordet.Properties.Settings.Default.RecNotActiveWarning;
            RecNotActiveDelay.Value = Ljudbordet.Properties.Settings.Default.RecNotActiveDelay;
            PlayList.Checked = Ljudbordet.Properties.Settings.Default.PlayList;
            FilterPiano.Text = Ljudbordet.Properties.Settings.Default.FilterPiano;
            FilterOrchester.Text = Ljudbordet.Properties.Settings.Default.FilterOrchestral;
            FilterVoice.Text = Ljudbordet.Properties.Settings.Default.FilterVoice;
            try
            {
                WarnRecStop.Checked = Ljudbordet.Properties.Settings.Default.WarnRecStop;
            }
            catch
            {
                Ljudbordet.Properties.Settings.Default.WarnRecStop = true;
                WarnRecStop.Checked = true;
            }
            Loading = false;
            Saved = ok;
        }

        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.SelectedPath = Ljudbordet.Properties.Settings.Default.KMPath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                KMPath.Text = folderBrowserDialog1.SelectedPath;
                Ljudbordet.Properties.Settings.Default.KMPath = KMPath.Text;
                Saved = false;
                DirectoryInfo DiKM = new DirectoryInfo(Ljudbordet.Properties.Settings.Default.KMPath);
                FileInfo[] kmFiles = DiKM.GetFiles("*135*.mp3");
                if (kmFiles.Length < 1)
                {
                    MessageBox.Show(LocRM.GetString("NoKMSongs"));
                    return;
                }
                KMName1.Text = kmFiles[0].Name.ToString().Replace("135", "{0:000}");
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.KMName1 = KMName1.Text;
            try
            {
                lblName1.Text = String.Format(KMName1.Text, 4);
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("IllegalValue"));
            }
            Saved = false;
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.recName = DateFormat.Text;
            try
            {
                label9.Text = String.Format(DateFormat.Text, DateTime.Now);
            }
            catch 
            {
                MessageBox.Show(LocRM.GetString("IllegalValue"));
            }
            Saved = false;

 
        }

        private void textBox9_DoubleClick(object sender, EventArgs e)
        {
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.SelectedPath = Ljudbordet.Properties.Settings.Default.recPath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                RecordingsPath.Text = folderBrowserDialog1.SelectedPath;
                Ljudbordet.Properties.Settings.Default.recPath = RecordingsPath.Text;
            }
            Saved = false;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.KMPath = KMPath.Text;
            Saved = false;
        }

        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.recPath = RecordingsPath.Text;
            Saved = false;
        }

        private void textBox4_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1.DefaultExt = "*.Wav";
            openFileDialog1.Filter = "WAV files (*.wav)|*.wav";
            openFileDialog1.FileName = Ljudbordet.Properties.Settings.Default.DingDong;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TimerSoundFile.Text = openFileDialog1.FileName;
            }
            Ljudbordet.Properties.Settings.Default.DingDong = TimerSoundFile.Text;
            Saved = false;
        }

        private void PlaySound_Click(object sender, EventArgs e)
        {
            Bass.BASS_StreamFree(PlayStream);
            PlayStream = Bass.BASS_StreamCreateFile(TimerSoundFile.Text, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
            if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                    "\nBASS_StreamCreateFile, Settings, Playsound");
            Bass.BASS_ChannelPlay(PlayStream, false);
            if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                    "\nBASS_ChannelPlay, Settings, Playsound");
        }

        private void Day1NameA_TextChanged(object sender, EventArgs e)
        {
            if (Day1NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day1NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day1NameA.Text = Day1NameA.Text.Remove(Day1NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day1NameA.Select(Day1NameA.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day1NameA = Day1NameA.Text;
            Saved = false;
        }

        private void Day1NameB_TextChanged(object sender, EventArgs e)
        {
            if (Day1NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day1NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day1NameB.Text = Day1NameB.Text.Remove(Day1NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day1NameB.Select(Day1NameB.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day1NameB = Day1NameB.Text;
            Saved = false;
        }

        private void Day1NameC_TextChanged(object sender, EventArgs e)
        {
            if (Day1NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day1NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day1NameC.Text = Day1NameC.Text.Remove(Day1NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day1NameC.Select(Day1NameC.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day1NameC = Day1NameC.Text;
            Saved = false;
        }

        private void Day2NameA_TextChanged(object sender, EventArgs e)
        {
            if (Day2NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day2NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day2NameA.Text = Day2NameA.Text.Remove(Day2NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day2NameA.Select(Day2NameA.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day2NameA = Day2NameA.Text;
            Saved = false;
        }

        private void Day2NameB_TextChanged(object sender, EventArgs e)
        {
            if (Day2NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day2NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day2NameB.Text = Day2NameB.Text.Remove(Day2NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day2NameB.Select(Day2NameB.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day2NameB = Day2NameB.Text;
            Saved = false;
        }

        private void Day2NameC_TextChanged(object sender, EventArgs e)
        {
            if (Day2NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day2NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day2NameC.Text = Day2NameC.Text.Remove(Day2NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day2NameC.Select(Day2NameC.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day2NameC = Day2NameC.Text;
            Saved = false;
        }

        private void Day3NameA_TextChanged(object sender, EventArgs e)
        {
            if (Day3NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day3NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day3NameA.Text = Day3NameA.Text.Remove(Day3NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day3NameA.Select(Day3NameA.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day3NameA = Day3NameA.Text;
            Saved = false;
        }

        private void Day3NameB_TextChanged(object sender, EventArgs e)
        {
            if (Day3NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day3NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day3NameB.Text = Day3NameB.Text.Remove(Day3NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day3NameB.Select(Day3NameB.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day3NameB = Day3NameB.Text;
            Saved = false;
        }

        private void Day3NameC_TextChanged(object sender, EventArgs e)
        {
            if (Day3NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day3NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day3NameC.Text = Day3NameC.Text.Remove(Day3NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day3NameC.Select(Day3NameC.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day3NameC = Day3NameC.Text;
            Saved = false;
        }

        private void Day1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.Day1 = Day1.SelectedIndex;
            if (Ljudbordet.Properties.Settings.Default.Day1 + Ljudbordet.Properties.Settings.Default.Day2 +
                Ljudbordet.Properties.Settings.Default.Day3 + Ljudbordet.Properties.Settings.Default.Day4 < 1)
            {
                Ljudbordet.Properties.Settings.Default.AutoDayName = false;
                AutoDayName.Checked = false;
            }
            Saved = false;
        }

        private void Day2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.Day2 = Day2.SelectedIndex;
            if (Ljudbordet.Properties.Settings.Default.Day1 + Ljudbordet.Properties.Settings.Default.Day2 +
                Ljudbordet.Properties.Settings.Default.Day3 + Ljudbordet.Properties.Settings.Default.Day4 < 1)
            {
                Ljudbordet.Properties.Settings.Default.AutoDayName = false;
                AutoDayName.Checked = false;
            }
            Saved = false;
        }

        private void Day3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.Day3 = Day3.SelectedIndex;
            if (Ljudbordet.Properties.Settings.Default.Day1 + Ljudbordet.Properties.Settings.Default.Day2 +
                Ljudbordet.Properties.Settings.Default.Day3 + Ljudbordet.Properties.Settings.Default.Day4 < 1)
            {
                Ljudbordet.Properties.Settings.Default.AutoDayName = false;
                AutoDayName.Checked = false;
            }
            Saved = false;
        }

        private void AutoDayName_CheckedChanged(object sender, EventArgs e)
        {
            if (Ljudbordet.Properties.Settings.Default.Day1 + Ljudbordet.Properties.Settings.Default.Day2 +
                Ljudbordet.Properties.Settings.Default.Day3 + Ljudbordet.Properties.Settings.Default.Day4 > 0)
                Ljudbordet.Properties.Settings.Default.AutoDayName = AutoDayName.Checked;
            else
            {
                Ljudbordet.Properties.Settings.Default.AutoDayName = false;
                AutoDayName.Checked = false;
            }
            Saved = false;
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.DingDong = TimerSoundFile.Text;
            Saved = false;
        }

        private void VUmeterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.VUmeter = VUmeterType.SelectedIndex;
                Saved = false;
                SyraNia.ForceRestart = true;
            }
        }

        private void Installningar_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.None) && e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

        }

        private void AutoSignal_CheckedChanged(object sender, EventArgs e)
        {
            if (TimerSoundFile.Text.Length > 6)
            {
                Ljudbordet.Properties.Settings.Default.AutoSignal = AutoSignal.Checked;
                Saved = false;
            }
            else
            {
                if (AutoSignal.Checked)
                    MessageBox.Show(LocRM.GetString("NeedSignal"));
                AutoSignal.Checked = false;
            }
        }

        private void Day4NameA_TextChanged(object sender, EventArgs e)
        {
            if (Day4NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day4NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day4NameA.Text = Day4NameA.Text.Remove(Day4NameA.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day4NameA.Select(Day4NameA.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day4NameA = Day4NameA.Text;
            Saved = false;
        }

        private void Day4NameB_TextChanged(object sender, EventArgs e)
        {
            if (Day4NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day4NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day4NameB.Text = Day4NameB.Text.Remove(Day4NameB.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day4NameB.Select(Day4NameB.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day4NameB = Day4NameB.Text;
            Saved = false;
        }

        private void Day4NameC_TextChanged(object sender, EventArgs e)
        {
            if (Day4NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(LocRM.GetString("IllegalChar"));
                while (Day4NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Day4NameC.Text = Day4NameC.Text.Remove(Day4NameC.Text.IndexOfAny(Path.GetInvalidFileNameChars()), 1);
                    Day4NameC.Select(Day4NameC.Text.Length, 0);
                }
            }
            Ljudbordet.Properties.Settings.Default.Day4NameC = Day4NameC.Text;
            Saved = false;
        }

        private void Day4_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.Day4 = Day4.SelectedIndex;
            if (Ljudbordet.Properties.Settings.Default.Day1 + Ljudbordet.Properties.Settings.Default.Day2 +
                Ljudbordet.Properties.Settings.Default.Day3 + Ljudbordet.Properties.Settings.Default.Day4 < 1)
            {
                Ljudbordet.Properties.Settings.Default.AutoDayName = false;
                AutoDayName.Checked = false;
            }
            Saved = false;
        }

        private void OneRecorder_CheckedChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.OneRecorder = OneRecorder.Checked;
            Saved = false;
            SyraNia.ForceRestart = true;
        }

        private void SampleRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.SampleRate = SampleRate.SelectedIndex;
                Saved = false;
            }
        }

        private void SoundLine_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Bass.BASS_RecordSetInput(SoundLine.SelectedIndex, BASSInput.BASS_INPUT_ON, -1);
                if (SyraNia.Debugflag && Bass.BASS_ErrorGetCode() != BASSError.BASS_OK)
                    MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() +
                        "\nBASS_RecordSetInput, Settings, SoundLine changed");
                Ljudbordet.Properties.Settings.Default.SoundInputLine = SoundLine.SelectedIndex;
                Saved = false;
                SyraNia.ForceRestart = true;
            }
        }

        private void SetDebug_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.Debug = SetDebug.Checked;
                Saved = false;
                SyraNia.Debugflag = SetDebug.Checked;
            }
        }

        private void HighLight_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                if (HighLight.Checked)
                    Ljudbordet.Properties.Settings.Default.Highlight = System.Drawing.Color.Yellow;
                else
                    Ljudbordet.Properties.Settings.Default.Highlight = SystemColors.Window;
                Saved = false;
            }
        }

        private void ResetSong_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.ResetSong = ResetSong.Checked;
                if (ResetSong.Checked)
                    PlayList.Checked = false;
                Saved = false;
            }
        }

        private void DateTimeAfter_CheckedChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.DateTimeAfter = DateTimeAfter.Checked;
            Saved = false;
        }

        private void MusicPathBtn_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.SelectedPath = Ljudbordet.Properties.Settings.Default.MusicPath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                MusicPath.Text = folderBrowserDialog1.SelectedPath;
                Ljudbordet.Properties.Settings.Default.MusicPath = MusicPath.Text;
                SyraNia.ForceRestart = true;
                Saved = false;
                DirectoryInfo DiKM = new DirectoryInfo(Ljudbordet.Properties.Settings.Default.MusicPath);
                FileInfo[] kmFiles = DiKM.GetFiles("*.mp3");
                if (kmFiles.Length < 1)
                {
                    MessageBox.Show(LocRM.GetString("NoMusic"));
                }
            }
        }

        private void FlashRecorderChk_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.FlashRecorder = FlashRecorderChk.Checked;
                Saved = false;
            }
        }

        private void AutoLanguage_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.AutoLang = AutoLanguage.Checked;
                LanguageComboBox.Enabled = !AutoLanguage.Checked;
                Saved = false;
                SyraNia.ForceRestart = true;
            }
        }

        private void LanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.Language = LanguageComboBox.SelectedItem.ToString();
                Saved = false;
                SyraNia.ForceRestart = true;
            }
        }

        private void CDBurner_CheckedChanged(object sender, EventArgs e)
        {
        }



        private void RecNotActive_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.RecNotActiveWarning = RecNotActive.Checked;
                Saved = false;
            }
        }

        private void RecNotActiveDelay_ValueChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.RecNotActiveDelay = (int)RecNotActiveDelay.Value;
                Saved = false;
            }
        }

        private void MusicPath_TextChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.MusicPath = MusicPath.Text;
                SyraNia.ForceRestart = true;
                Saved = false;
            }
        }

        private void PlayList_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.PlayList = PlayList.Checked;
                if (PlayList.Checked)
                    ResetSong.Checked = false;
                Saved = false;
            }
        }

        private void FilterPiano_TextChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.FilterPiano = FilterPiano.Text;
                Saved = false;

            }
        }

        private void FilterOrchester_TextChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.FilterOrchestral = FilterOrchester.Text;
                Saved = false;
            }
        }

        private void FilterVoice_TextChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.FilterVoice = FilterVoice.Text;
                Saved = false;
            }
        }

        private void WarnRecStop_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.WarnRecStop = WarnRecStop.Checked;
                Saved = false;
            }
        }

        private void NoOfSongs_ValueChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Ljudbordet.Properties.Settings.Default.NoOfSongs = (int)NoOfSongs.Value;
                Saved = false;
            }
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void KMName2_TextChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.KMName2 = KMName2.Text;
            try
            {
                lblName2.Text = String.Format(KMName2.Text, 4);
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("IllegalValue"));
            }
            Saved = false;
        }

        private void KMName3_TextChanged(object sender, EventArgs e)
        {
            Ljudbordet.Properties.Settings.Default.KMName3 = KMName3.Text;
            try
            {
                lblName3.Text = String.Format(KMName3.Text, 4);
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("IllegalValue"));
            }
            Saved = false;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Installningar));
            this.btnSave = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.KMPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.KMName1 = new System.Windows.Forms.TextBox();
            this.DateFormat = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.OneRecorder = new System.Windows.Forms.CheckBox();
            this.HighLight = new System.Windows.Forms.CheckBox();
            this.ResetSong = new System.Windows.Forms.CheckBox();
            this.SetDebug = new System.Windows.Forms.CheckBox();
            this.RecordingsPath = new System.Windows.Forms.TextBox();
            this.TimerSoundFile = new System.Windows.Forms.TextBox();
            this.PlaySound = new System.Windows.Forms.Button();
            this.Day1NameA = new System.Windows.Forms.TextBox();
            this.Day1 = new System.Windows.Forms.ComboBox();
            this.Day1NameB = new System.Windows.Forms.TextBox();
            this.Day2NameA = new System.Windows.Forms.TextBox();
            this.Day2 = new System.Windows.Forms.ComboBox();
            this.Day2NameB = new System.Windows.Forms.TextBox();
            this.Day3NameA = new System.Windows.Forms.TextBox();
            this.Day3 = new System.Windows.Forms.ComboBox();
            this.Day3NameB = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.AutoSignal = new System.Windows.Forms.CheckBox();
            this.Day4 = new System.Windows.Forms.ComboBox();
            this.Day4NameA = new System.Windows.Forms.TextBox();
            this.Day4NameB = new System.Windows.Forms.TextBox();
            this.LanguageComboBox = new System.Windows.Forms.ComboBox();
            this.AutoLanguage = new System.Windows.Forms.CheckBox();
            this.SoundLine = new System.Windows.Forms.ComboBox();
            this.SampleRate = new System.Windows.Forms.ComboBox();
            this.VUmeterType = new System.Windows.Forms.ComboBox();
            this.SoundCard = new System.Windows.Forms.ComboBox();
            this.Day1NameC = new System.Windows.Forms.TextBox();
            this.Day2NameC = new System.Windows.Forms.TextBox();
            this.Day3NameC = new System.Windows.Forms.TextBox();
            this.Day4NameC = new System.Windows.Forms.TextBox();
            this.DateTimeAfter = new System.Windows.Forms.CheckBox();
            this.MusicPath = new System.Windows.Forms.TextBox();
            this.MusicPathBtn = new System.Windows.Forms.Button();
            this.FlashRecorderChk = new System.Windows.Forms.CheckBox();
            this.RecNotActive = new System.Windows.Forms.CheckBox();
            this.RecNotActiveDelay = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.PlayList = new System.Windows.Forms.CheckBox();
            this.AutoDayName = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblName1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.FilterPiano = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.FilterOrchester = new System.Windows.Forms.TextBox();
            this.FilterVoice = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.WarnRecStop = new System.Windows.Forms.CheckBox();
            this.NoOfSongs = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.KMName2 = new System.Windows.Forms.TextBox();
            this.KMName3 = new System.Windows.Forms.TextBox();
            this.lblName2 = new System.Windows.Forms.Label();
            this.lblName3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RecNotActiveDelay)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoOfSongs)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            resources.ApplyResources(this.KMPath, "KMPath");
            this.KMPath.Name = "KMPath";
            this.KMPath.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.KMPath.DoubleClick += new System.EventHandler(this.textBox1_DoubleClick);

            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";

            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";

            resources.ApplyResources(this.KMName1, "KMName1");
            this.KMName1.Name = "KMName1";
            this.KMName1.TextChanged += new System.EventHandler(this.textBox2_TextChanged);

            resources.ApplyResources(this.DateFormat, "DateFormat");
            this.DateFormat.Name = "DateFormat";
            this.DateFormat.TextChanged += new System.EventHandler(this.textBox3_TextChanged);

            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";

            resources.ApplyResources(this.OneRecorder, "OneRecorder");
            this.OneRecorder.Name = "OneRecorder";
            this.OneRecorder.UseVisualStyleBackColor = true;
            this.OneRecorder.CheckedChanged += new System.EventHandler(this.OneRecorder_CheckedChanged);

            resources.ApplyResources(this.HighLight, "HighLight");
            this.HighLight.Name = "HighLight";
            this.HighLight.UseVisualStyleBackColor = true;
            this.HighLight.CheckedChanged += new System.EventHandler(this.HighLight_CheckedChanged);

            resources.ApplyResources(this.ResetSong, "ResetSong");
            this.ResetSong.Name = "ResetSong";
            this.ResetSong.UseVisualStyleBackColor = true;
            this.ResetSong.CheckedChanged += new System.EventHandler(this.ResetSong_CheckedChanged);

            resources.ApplyResources(this.SetDebug, "SetDebug");
            this.SetDebug.Name = "SetDebug";
            this.SetDebug.UseVisualStyleBackColor = true;
            this.SetDebug.CheckStateChanged += new System.EventHandler(this.SetDebug_CheckedChanged);

            resources.ApplyResources(this.RecordingsPath, "RecordingsPath");
            this.RecordingsPath.Name = "RecordingsPath";
            this.RecordingsPath.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            this.RecordingsPath.DoubleClick += new System.EventHandler(this.textBox9_DoubleClick);

            resources.ApplyResources(this.TimerSoundFile, "TimerSoundFile");
            this.TimerSoundFile.Name = "TimerSoundFile";
            this.TimerSoundFile.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.TimerSoundFile.DoubleClick += new System.EventHandler(this.textBox4_DoubleClick);

            resources.ApplyResources(this.PlaySound, "PlaySound");
            this.PlaySound.Name = "PlaySound";
            this.PlaySound.UseVisualStyleBackColor = true;
            this.PlaySound.Click += new System.EventHandler(this.PlaySound_Click);

            resources.ApplyResources(this.Day1NameA, "Day1NameA");
            this.Day1NameA.Name = "Day1NameA";
            this.Day1NameA.TextChanged += new System.EventHandler(this.Day1NameA_TextChanged);

            this.Day1.FormattingEnabled = true;
            resources.ApplyResources(this.Day1, "Day1");
            this.Day1.Name = "Day1";
            this.Day1.SelectedIndexChanged += new System.EventHandler(this.Day1_SelectedIndexChanged);

            resources.ApplyResources(this.Day1NameB, "Day1NameB");
            this.Day1NameB.Name = "Day1NameB";
            this.Day1NameB.TextChanged += new System.EventHandler(this.Day1NameB_TextChanged);

            resources.ApplyResources(this.Day2NameA, "Day2NameA");
            this.Day2NameA.Name = "Day2NameA";
            this.Day2NameA.TextChanged += new System.EventHandler(this.Day2NameA_TextChanged);

            this.Day2.FormattingEnabled = true;
            resources.ApplyResources(this.Day2, "Day2");
            this.Day2.Name = "Day2";
            this.Day2.SelectedIndexChanged += new System.EventHandler(this.Day2_SelectedIndexChanged);

            resources.ApplyResources(this.Day2NameB, "Day2NameB");
            this.Day2NameB.Name = "Day2NameB";
            this.Day2NameB.TextChanged += new System.EventHandler(this.Day2NameB_TextChanged);

            resources.ApplyResources(this.Day3NameA, "Day3NameA");
            this.Day3NameA.Name = "Day3NameA";
            this.Day3NameA.TextChanged += new System.EventHandler(this.Day3NameA_TextChanged);

            this.Day3.FormattingEnabled = true;
            resources.ApplyResources(this.Day3, "Day3");
            this.Day3.Name = "Day3";
            this.Day3.SelectedIndexChanged += new System.EventHandler(this.Day3_SelectedIndexChanged);

            resources.ApplyResources(this.Day3NameB, "Day3NameB");
            this.Day3NameB.Name = "Day3NameB";
            this.Day3NameB.TextChanged += new System.EventHandler(this.Day3NameB_TextChanged);

            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.textBox1_DoubleClick);

            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.textBox9_DoubleClick);

            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.textBox4_DoubleClick);

            resources.ApplyResources(this.AutoSignal, "AutoSignal");
            this.AutoSignal.Name = "AutoSignal";
            this.AutoSignal.UseVisualStyleBackColor = true;
            this.AutoSignal.CheckedChanged += new System.EventHandler(this.AutoSignal_CheckedChanged);

            this.Day4.FormattingEnabled = true;
            resources.ApplyResources(this.Day4, "Day4");
            this.Day4.Name = "Day4";
            this.Day4.SelectedIndexChanged += new System.EventHandler(this.Day4_SelectedIndexChanged);

            resources.ApplyResources(this.Day4NameA, "Day4NameA");
            this.Day4NameA.Name = "Day4NameA";
            this.Day4NameA.TextChanged += new System.EventHandler(this.Day4NameA_TextChanged);

            resources.ApplyResources(this.Day4NameB, "Day4NameB");
            this.Day4NameB.Name = "Day4NameB";
            this.Day4NameB.TextChanged += new System.EventHandler(this.Day4NameB_TextChanged);

            this.LanguageComboBox.FormattingEnabled = true;
            this.LanguageComboBox.Items.AddRange(new object[] {
                resources.GetString("LanguageComboBox.Items"),
                resources.GetString("LanguageComboBox.Items1"),
                resources.GetString("LanguageComboBox.Items2"),
                resources.GetString("LanguageComboBox.Items3"),
                resources.GetString("LanguageComboBox.Items4"),
                resources.GetString("LanguageComboBox.Items5"),
                resources.GetString("LanguageComboBox.Items6"),
                resources.GetString("LanguageComboBox.Items7")});
            resources.ApplyResources(this.LanguageComboBox, "LanguageComboBox");
            this.LanguageComboBox.Name = "LanguageComboBox";
            this.LanguageComboBox.SelectedIndexChanged += new System.EventHandler(this.LanguageComboBox_SelectedIndexChanged);

            resources.ApplyResources(this.AutoLanguage, "AutoLanguage");
            this.AutoLanguage.Name = "AutoLanguage";
            this.AutoLanguage.UseVisualStyleBackColor = true;
            this.AutoLanguage.CheckedChanged += new System.EventHandler(this.AutoLanguage_CheckedChanged);

            this.SoundLine.FormattingEnabled = true;
            resources.ApplyResources(this.SoundLine, "SoundLine");
            this.SoundLine.Name = "SoundLine";
            this.SoundLine.SelectedIndexChanged += new System.EventHandler(this.SoundLine_SelectedIndexChanged_1);

            this.SampleRate.FormattingEnabled = true;
            this.SampleRate.Items.AddRange(new object[] {
                resources.GetString("SampleRate.Items"),
                resources.GetString("SampleRate.Items1"),
                resources.GetString("SampleRate.Items2"),
                resources.GetString("SampleRate.Items3"),
                resources.GetString("SampleRate.Items4"),
                resources.GetString("SampleRate.Items5")});
            resources.ApplyResources(this.SampleRate, "SampleRate");
            this.SampleRate.Name = "SampleRate";
            this.SampleRate.SelectedIndexChanged += new System.EventHandler(this.SampleRate_SelectedIndexChanged);

            this.VUmeterType.FormattingEnabled = true;
            this.VUmeterType.Items.AddRange(new object[] {
                resources.GetString("VUmeterType.Items"),
                resources.GetString("VUmeterType.Items1")});
            resources.ApplyResources(this.VUmeterType, "VUmeterType");
            this.VUmeterType.Name = "VUmeterType";
            this.VUmeterType.SelectedIndexChanged += new System.EventHandler(this.VUmeterType_SelectedIndexChanged);

            this.SoundCard.FormattingEnabled = true;
            resources.ApplyResources(this.SoundCard, "SoundCard");
            this.SoundCard.Name = "SoundCard";
            this.SoundCard.SelectedIndexChanged += new System.EventHandler(this.SoundCard_SelectedIndexChanged);

            resources.ApplyResources(this.Day1NameC, "Day1NameC");
            this.Day1NameC.Name = "Day1NameC";
            this.Day1NameC.TextChanged += new System.EventHandler(this.Day1NameC_TextChanged);

            resources.ApplyResources(this.Day2NameC, "Day2NameC");
            this.Day2NameC.Name = "Day2NameC";
            this.Day2NameC.TextChanged += new System.EventHandler(this.Day2NameC_TextChanged);

            resources.ApplyResources(this.Day3NameC, "Day3NameC");
            this.Day3NameC.Name = "Day3NameC";
            this.Day3NameC.TextChanged += new System.EventHandler(this.Day3NameC_TextChanged);

            resources.ApplyResources(this.Day4NameC, "Day4NameC");
            this.Day4NameC.Name = "Day4NameC";
            this.Day4NameC.TextChanged += new System.EventHandler(this.Day4NameC_TextChanged);

            resources.ApplyResources(this.DateTimeAfter, "DateTimeAfter");
            this.DateTimeAfter.Name = "DateTimeAfter";
            this.DateTimeAfter.UseVisualStyleBackColor = true;
            this.DateTimeAfter.CheckedChanged += new System.EventHandler(this.DateTimeAfter_CheckedChanged);

            resources.ApplyResources(this.MusicPath, "MusicPath");
            this.MusicPath.Name = "MusicPath";
            this.MusicPath.TextChanged += new System.EventHandler(this.MusicPath_TextChanged);

            resources.ApplyResources(this.MusicPathBtn, "MusicPathBtn");
            this.MusicPathBtn.Name = "MusicPathBtn";
            this.MusicPathBtn.UseVisualStyleBackColor = true;
            this.MusicPathBtn.Click += new System.EventHandler(this.MusicPathBtn_Click);

            resources.ApplyResources(this.FlashRecorderChk, "FlashRecorderChk");
            this.FlashRecorderChk.Name = "FlashRecorderChk";
            this.FlashRecorderChk.UseVisualStyleBackColor = true;
            this.FlashRecorderChk.CheckedChanged += new System.EventHandler(this.FlashRecorderChk_CheckedChanged);

            resources.ApplyResources(this.RecNotActive, "RecNotActive");
            this.RecNotActive.Name = "RecNotActive";
            this.RecNotActive.UseVisualStyleBackColor = true;
            this.RecNotActive.CheckedChanged += new System.EventHandler(this.RecNotActive_CheckedChanged);

            resources.ApplyResources(this.RecNotActiveDelay, "RecNotActiveDelay");
            this.RecNotActiveDelay.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.RecNotActiveDelay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.RecNotActiveDelay.Name = "RecNotActiveDelay";
            this.RecNotActiveDelay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.RecNotActiveDelay.ValueChanged += new System.EventHandler(this.RecNotActiveDelay_ValueChanged);

            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";

            resources.ApplyResources(this.PlayList, "PlayList");
            this.PlayList.Name = "PlayList";
            this.PlayList.UseVisualStyleBackColor = true;
            this.PlayList.CheckedChanged += new System.EventHandler(this.PlayList_CheckedChanged);

            resources.ApplyResources(this.AutoDayName, "AutoDayName");
            this.AutoDayName.Name = "AutoDayName";
            this.AutoDayName.UseVisualStyleBackColor = true;
            this.AutoDayName.CheckedChanged += new System.EventHandler(this.AutoDayName_CheckedChanged);

            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";

            resources.ApplyResources(this.lblName1, "lblName1");
            this.lblName1.Name = "lblName1";

            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";

            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";

            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";

            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.LanguageComboBox);
            this.panel1.Controls.Add(this.SetDebug);
            this.panel1.Controls.Add(this.AutoLanguage);
            this.panel1.Controls.Add(this.OneRecorder);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.SoundLine);
            this.panel1.Controls.Add(this.SampleRate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.VUmeterType);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.SoundCard);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";

            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";

            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";

            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";

            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";

            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";

            resources.ApplyResources(this.FilterPiano, "FilterPiano");
            this.FilterPiano.Name = "FilterPiano";
            this.FilterPiano.TextChanged += new System.EventHandler(this.FilterPiano_TextChanged);

            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";

            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";

            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";

            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";

            resources.ApplyResources(this.FilterOrchester, "FilterOrchester");
            this.FilterOrchester.Name = "FilterOrchester";
            this.FilterOrchester.TextChanged += new System.EventHandler(this.FilterOrchester_TextChanged);

            resources.ApplyResources(this.FilterVoice, "FilterVoice");
            this.FilterVoice.Name = "FilterVoice";
            this.FilterVoice.TextChanged += new System.EventHandler(this.FilterVoice_TextChanged);

            this.openFileDialog1.FileName = "openFileDialog1";

            resources.ApplyResources(this.WarnRecStop, "WarnRecStop");
            this.WarnRecStop.Name = "WarnRecStop";
            this.WarnRecStop.UseVisualStyleBackColor = true;
            this.WarnRecStop.CheckedChanged += new System.EventHandler(this.WarnRecStop_CheckedChanged);

            resources.ApplyResources(this.NoOfSongs, "NoOfSongs");
            this.NoOfSongs.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.NoOfSongs.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NoOfSongs.Name = "NoOfSongs";
            this.NoOfSongs.Value = new decimal(new int[] { 138, 0, 0, 0 });
            this.NoOfSongs.ValueChanged += new System.EventHandler(this.NoOfSongs_ValueChanged);

            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.label20.Click += new System.EventHandler(this.label20_Click);

            resources.ApplyResources(this.KMName2, "KMName2");
            this.KMName2.Name = "KMName2";
            this.KMName2.TextChanged += new System.EventHandler(this.KMName2_TextChanged);

            resources.ApplyResources(this.KMName3, "KMName3");
            this.KMName3.Name = "KMName3";
            this.KMName3.TextChanged += new System.EventHandler(this.KMName3_TextChanged);

            resources.ApplyResources(this.lblName2, "lblName2");
            this.lblName2.Name = "lblName2";

            resources.ApplyResources(this.lblName3, "lblName3");
            this.lblName3.Name = "lblName3";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblName3);
            this.Controls.Add(this.lblName2);
            this.Controls.Add(this.KMName3);
            this.Controls.Add(this.KMName2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.NoOfSongs);
            this.Controls.Add(this.WarnRecStop);
            this.Controls.Add(this.FilterVoice);
            this.Controls.Add(this.FilterOrchester);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.FilterPiano);
            this.Controls.Add(this.PlayList);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.RecNotActiveDelay);
            this.Controls.Add(this.RecNotActive);
            this.Controls.Add(this.FlashRecorderChk);
            this.Controls.Add(this.MusicPathBtn);
            this.Controls.Add(this.MusicPath);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DateTimeAfter);
            this.Controls.Add(this.ResetSong);
            this.Controls.Add(this.HighLight);
            this.Controls.Add(this.Day4NameC);
            this.Controls.Add(this.Day3NameC);
            this.Controls.Add(this.Day2NameC);
            this.Controls.Add(this.Day1NameC);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Day4NameB);
            this.Controls.Add(this.Day4NameA);
            this.Controls.Add(this.Day4);
            this.Controls.Add(this.AutoSignal);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.AutoDayName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Day3NameA);
            this.Controls.Add(this.Day3);
            this.Controls.Add(this.Day3NameB);
            this.Controls.Add(this.Day2NameA);
            this.Controls.Add(this.Day2);
            this.Controls.Add(this.Day2NameB);
            this.Controls.Add(this.Day1NameB);
            this.Controls.Add(this.Day1);
            this.Controls.Add(this.Day1NameA);
            this.Controls.Add(this.PlaySound);
            this.Controls.Add(this.TimerSoundFile);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblName1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.RecordingsPath);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.DateFormat);
            this.Controls.Add(this.KMName1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.KMPath);
            this.Controls.Add(this.btnSave);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Installningar";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Installningar_FormClosing);
            this.Load += new System.EventHandler(this.Installningar_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Installningar_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.RecNotActiveDelay)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoOfSongs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox KMPath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox KMName1;
        private System.Windows.Forms.TextBox DateFormat;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox RecordingsPath;
        private System.Windows.Forms.Label lblName1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TimerSoundFile;
        private System.Windows.Forms.Button PlaySound;
        private System.Windows.Forms.TextBox Day1NameA;
        private System.Windows.Forms.ComboBox Day1;
        private System.Windows.Forms.TextBox Day1NameB;
        private System.Windows.Forms.TextBox Day2NameA;
        private System.Windows.Forms.ComboBox Day2;
        private System.Windows.Forms.TextBox Day2NameB;
        private System.Windows.Forms.TextBox Day3NameA;
        private System.Windows.Forms.ComboBox Day3;
        private System.Windows.Forms.TextBox Day3NameB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox AutoDayName;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox AutoSignal;
        private System.Windows.Forms.ComboBox Day4;
        private System.Windows.Forms.TextBox Day4NameA;
        private System.Windows.Forms.TextBox Day4NameB;
        private System.Windows.Forms.CheckBox OneRecorder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox SetDebug;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox SoundLine;
        private System.Windows.Forms.ComboBox SampleRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox VUmeterType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox SoundCard;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Day1NameC;
        private System.Windows.Forms.TextBox Day2NameC;
        private System.Windows.Forms.TextBox Day3NameC;
        private System.Windows.Forms.TextBox Day4NameC;
        private System.Windows.Forms.CheckBox HighLight;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.CheckBox ResetSong;
        private System.Windows.Forms.CheckBox DateTimeAfter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox MusicPath;
        private System.Windows.Forms.Button MusicPathBtn;
        private System.Windows.Forms.CheckBox FlashRecorderChk;
        private System.Windows.Forms.CheckBox AutoLanguage;
        private System.Windows.Forms.ComboBox LanguageComboBox;
        private System.Windows.Forms.CheckBox RecNotActive;
        private System.Windows.Forms.NumericUpDown RecNotActiveDelay;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox PlayList;
        private System.Windows.Forms.TextBox FilterPiano;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox FilterOrchester;
        private System.Windows.Forms.TextBox FilterVoice;
        private System.Windows.Forms.CheckBox WarnRecStop;
        private System.Windows.Forms.NumericUpDown NoOfSongs;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox KMName2;
        private System.Windows.Forms.TextBox KMName3;
        private System.Windows.Forms.Label lblName2;
        private System.Windows.Forms.Label lblName3;
    }
}
