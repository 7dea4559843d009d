/*
 * Runs a main window that plays numbered song files and a folder of background music through the
 * BASS library, and drives two MP3 recorders fed from one sound card input line. The constructor
 * sets up BASS and both recorders. SyraNia_Load then fills the controls while Loading is true,
 * clears Loading, and forces the recorder-name checks that enable the start buttons. After that,
 * timer1_Tick polls everything: it advances the progress bars, notices when playback has ended,
 * moves through the three-entry playlist, and updates the meters, times and level warnings for
 * both recorders. The numbered song and the background music share the single PlayStream handle,
 * and the KMisPlaying and MusicIsPlaying flags tell which of them owns it. Button clicks and the
 * F-key shortcuts call the same handlers, and each shortcut only acts when its button is enabled.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using Un4seen.Bass;
using Tags;

namespace Ljudbordet
	{
	/// <summary>
	/// The form keeps all playback and recording state in its own fields. Several static flags are
	/// public so that other forms can read them. Almost every handler reads or changes the Enabled
	/// and Visible state of controls that other handlers later test as conditions. When changing
	/// one handler, check every place that tests the same control.
	/// </summary>
	public class SyraNia : System.Windows.Forms.Form
		{
		#region Definitioner
			/// <summary>
			/// Container for the timers and image lists created in InitializeComponent; Dispose
			/// releases it.
			/// </summary>
			System.ComponentModel.IContainer components;
			System.Windows.Forms.Button SettingsBtn;
			System.Windows.Forms.NumericUpDown kmSong;
			System.Windows.Forms.Button PlaySongBtn;
			System.Windows.Forms.Button StopSongBtn;
			System.Windows.Forms.Label SongName;
			System.Windows.Forms.Timer timer1;
			System.Windows.Forms.Button rec1StartBtn;
			System.Windows.Forms.Button rec1StopBtn;
			System.Windows.Forms.Button rec2StopBtn;
			System.Windows.Forms.Button rec2StartBtn;
			VU_MeterLibrary.VuMeter vu2Right;
			VU_MeterLibrary.VuMeter vu2Left;
			System.Windows.Forms.TextBox rec1Artist;
			System.Windows.Forms.Label Artist;
			System.Windows.Forms.Label Title;
			System.Windows.Forms.TextBox rec1Title;
			System.Windows.Forms.Label Description;
			System.Windows.Forms.TextBox rec1Description;
			System.Windows.Forms.Label label8;
			System.Windows.Forms.TextBox rec1Name;
			System.Windows.Forms.TextBox rec2Name;
			System.Windows.Forms.Label label5;
			System.Windows.Forms.TextBox rec2Description;
			System.Windows.Forms.Label label6;
			System.Windows.Forms.TextBox rec2Title;
			System.Windows.Forms.Label Title2;
			System.Windows.Forms.Label Artist2;
			System.Windows.Forms.TextBox rec2Artist;
			System.Windows.Forms.GroupBox Recorder1GroupBox;
			System.Windows.Forms.GroupBox Recorder2GroupBox;
			System.Windows.Forms.Button ViewRecordingsBtn;
			System.Windows.Forms.TrackBar rec1Volume;
			System.Windows.Forms.TrackBar rec2Volume;
			System.Windows.Forms.Timer recPeakTimer;
			System.Windows.Forms.Label rec1NoSignalWarning;
			System.Windows.Forms.Label rec2NoSignalWarning;
			System.Windows.Forms.Button TimerBtn;
			VU_MeterLibrary.VuMeter vu1Left;
			VU_MeterLibrary.VuMeter vu1Right;
			System.Windows.Forms.Button ShowLyricsBtn;
			System.Windows.Forms.Label version;
			System.Windows.Forms.ProgressBar playLength;
			System.Windows.Forms.Label RecLevel1High;
			System.Windows.Forms.Label RecLevel1Low;
			System.Windows.Forms.Label RecLevel2High;
			System.Windows.Forms.Label RecLevel2Low;
			System.Windows.Forms.Timer Flash;
			System.Windows.Forms.Label RecordingNotActive;
			System.Windows.Forms.Timer RecNotActiveDelay;
			System.Windows.Forms.TabControl MusicTabCtrl;
			System.Windows.Forms.TabPage tabPage1;
			System.Windows.Forms.TabPage tabPage2;
			System.Windows.Forms.ListBox KMOrchestral;
			System.Windows.Forms.Button StopMusicBtn;
			System.Windows.Forms.Button PlayMusicBtn;
			System.Windows.Forms.CheckBox Continue;
			System.Windows.Forms.CheckBox Random;
			System.Windows.Forms.ProgressBar progressBar1;
			System.Windows.Forms.Label SongLength;
			System.Windows.Forms.TrackBar KMPlayerVolume;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label MusicTitle;
			System.Windows.Forms.Label MusicAlbum;
			System.Windows.Forms.Label KMLength;
			System.Windows.Forms.TextBox ThirdTitle;
			System.Windows.Forms.TextBox SecondTitle;
			System.Windows.Forms.TextBox FirstTitle;
			System.Windows.Forms.NumericUpDown FirstNumber;
			System.Windows.Forms.NumericUpDown ThirdNumber;
			System.Windows.Forms.NumericUpDown SecondNumber;
			System.Windows.Forms.CheckBox ThirdPlayed;
			System.Windows.Forms.CheckBox SecondPlayed;
			System.Windows.Forms.CheckBox FirstPlayed;
			System.Windows.Forms.Label Include;
			System.Windows.Forms.CheckBox Voice;
			System.Windows.Forms.CheckBox Orchestral;
			System.Windows.Forms.CheckBox Piano;
			System.Windows.Forms.Button btnClearlist;
			System.Windows.Forms.Label Recorder1_Time;
			System.Windows.Forms.Label Recorder2_Time;
			System.Windows.Forms.ImageList imageListRecord;
			System.Windows.Forms.ImageList imageListStop;
			System.Windows.Forms.Panel panel1;
			System.Windows.Forms.Button rec1PauseBtn;
			System.Windows.Forms.ImageList imageListPause;
			System.Windows.Forms.Timer ShowRecLength;
			System.Windows.Forms.Timer FlashRecTime;
			System.Windows.Forms.Panel panel2;
			System.Windows.Forms.Button rec2PauseBtn;
			System.Windows.Forms.Label NameTakenRec1;
			System.Windows.Forms.Label NameTakenRec2;
			/// <summary>
			/// Highest VU level seen on recorder 1 since the last reset. It is reset when the
			/// recorder is inactive, when its volume slider moves, and by recPeakTimer_Tick once
			/// the level has been judged sufficient.
			/// </summary>
			int Rec1PeakLevel = 0;
			/// <summary>
			/// Highest VU level seen on recorder 2, kept under the same rules as Rec1PeakLevel.
			/// </summary>
			int Rec2PeakLevel = 0;
			/// <summary>
			/// Thresholds on the same scale as the VU levels. They stay 0 until SyraNia_Load copies
			/// them from the settings, so any level counts as above both until then.
			/// </summary>
			int RecLowLevel = 0;
			int RecHighLevel = 0;
			/// <summary>
			/// Set once a recording on recorder 1 has stopped. From then on, entering an empty name
			/// box no longer fills in a day name automatically.
			/// </summary>
			bool Rec1Finished = false;
			bool Rec2Finished = false;
			/// <summary>
			/// Holds the answer from the stop confirmation; it is true at once when WarnRecStop is
			/// off.
			/// </summary>
			bool stoprec1;
			bool stoprec2;
			/// <summary>
			/// True until SyraNia_Load has filled the controls; change handlers ignore events
			/// meanwhile.
			/// </summary>
			bool Loading = true;
			/// <summary>
			/// A second day name waiting for recorder 1. rec1Name_Enter and SyraNia_Load fill it
			/// only when the matching NameC setting is not empty, and rec1Stop_Click moves it into
			/// rec1Name and then clears it.
			/// </summary>
			string rec3Name;
			/// <summary>
			/// Stays true until the first numbered song has finished or been stopped. While it is
			/// true, timer1_Tick never starts the recording-not-active warning.
			/// </summary>
			bool FirstSong = true;
			
			/// <summary>
			/// File name, without folder, of the selected background track.
			/// KMOrchestral_SelectedIndexChanged sets it, and both PlayMusicBtn_Click and the
			/// auto-continue step in timer1_Tick read it.
			/// </summary>
			string SelectedMusic;
			
			/// <summary>
			/// Full path of the song file for kmSong, found by trying the KMName1, KMName2 and
			/// KMName3 patterns in that order under KMPath.
			/// </summary>
			string Playfile;
			/// <summary>
			/// Paths resolved for the three playlist entries; each is null when none of the three
			/// patterns exists for its number.
			/// </summary>
			string Playfile1;
			string Playfile2;
			string Playfile3;
			
			/// <summary>
			/// The only handle used for audible playback, whether a numbered song or a background
			/// track. timer1_Tick reads its state to detect the end of playback, so the two kinds
			/// of playback must not overlap.
			/// </summary>
			int PlayStream;
			/// <summary>
			/// Short-lived handles opened only to read tags and length; each is freed in the same
			/// handler that created it.
			/// </summary>
			int PlayStream0;
			int PlayStream1;
			int PlayStream2;
			int PlayStream3;
			
			/// <summary>
			/// When true, a message box shows the BASS error code after each checked call. It is
			/// copied from the Debug setting in SyraNia_Load, which runs after the constructor, so
			/// the constructor's checks only fire if the flag was already true.
			/// </summary>
			public static bool Debugflag = false;
			/// <summary>
			/// Only read here: while it is false and sound is active, timer1_Tick enables the
			/// lyrics button again.
			/// </summary>
			public static bool LyrFormOn = false;
			/// <summary>
			/// Set when a song starts if the ResetSong setting is on. timer1_Tick consumes it when
			/// the song ends by setting kmSong to 0.
			/// </summary>
			public static bool ResetSong = false;
			/// <summary>
			/// Mirrors the PlayList setting. It is refreshed in SyraNia_Load and after the settings
			/// dialog, and it decides whether songs are written into and read from the three
			/// playlist entries.
			/// </summary>
			public static bool PlayList = false;
			public static int SyraNiaForm = SyraNiaForm.GetHashCode();
			/// <summary>
			/// Title and lyrics of the song in kmSong, taken from its TIT2 and USLT tags by
			/// kmSong_ValueChanged_1. PlaySong_Click shows the lyrics button only when SongText is
			/// longer than 5 characters.
			/// </summary>
			public static string SongTitle;
			public static string SongText;
			/// <summary>
			/// KMisPlaying is true from PlaySong_Click until the song stops; MusicIsPlaying is true
			/// from PlayMusicBtn_Click until background music stops.
			/// </summary>
			public static bool KMisPlaying = false;
			public static bool MusicIsPlaying = false;
			/// <summary>
			/// While true, F2 to F4 on the song tab show a message instead of acting; while false,
			/// timer1_Tick keeps TimerBtn enabled.
			/// </summary>
			public static bool TimerFormOn = false;
			/// <summary>
			/// Checked right after the settings dialog closes; when true, the user is told to
			/// restart and this form closes.
			/// </summary>
			public static bool ForceRestart = false;
			
			/// <summary>
			/// Tag readers and writers reused for each file that is tagged or read.
			/// </summary>
			Tags.ID3.ID3v2 TagID3v2;
			Tags.ID3.ID3v1 TagID3v1;
			
			/// <summary>
			/// Both recorders are built in the constructor for the same configured sound card and
			/// record the same input line.
			/// </summary>
			RecordMP3 rec1;
			RecordMP3 rec2;
			
			/// <summary>
			/// Picks random list indices for the Random option; Next(0, n) returns 0 to n-1.
			/// </summary>
			System.Random Mixlist = new System.Random();
			/// <summary>
			/// Supplies the localized message and label strings by key.
			/// </summary>
			System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("Ljudbordet.Ljudbordet", typeof(SyraNia).Assembly);
		#endregion
		#region Huvudkod
			//--- Konstruktor ---
			public SyraNia()
				{
				// Setting the UI culture before InitializeComponent makes the localized resources
				// load in that language. If the stored culture name is invalid, the exception is
				// swallowed and the default culture stays.
				try {if (!Properties.Settings.Default.AutoLang) Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language);} catch {}//Adjust for a valid culture on Linux
				
				InitializeComponent();//Activate components defined in SyraNia.Designer.cs
				
				//---Register the BASS library---
				BassNet.Registration("registrant@mail.example", "YOUR-BASS-REGISTRATION-KEY");
				// Only reports when Debugflag is already true, as noted on that field.
				if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS Registration, SyraNia, Init");
				// Output runs at 44100 Hz; the recording side is initialized separately below.
				Bass.BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero);//-1 is primary sound driver, which is the sound card on Windows.
				if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_Init, SyraNia, Init");
				// Sets a 5000 ms playback buffer.
				Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_BUFFER, 5000);//Bass.BASS_Init failed in Windows on opening song with music on not optimal driver.
				
				//---Initialize recording sound card---
				Bass.BASS_RecordInit(-1);
				if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_RecordInit, SyraNia, Init");
				
				//---Activate recorders---
				rec1 = new RecordMP3(Properties.Settings.Default.SoundCard);
				// The two recorders are separate objects; rec1Start_Click and rec2Start_Click
				// decide whether both may run at once.
				rec2 = new RecordMP3(Properties.Settings.Default.SoundCard);
				
				//---Set start-conditions---
				StopSongBtn.Enabled = false;
				// timer1 gets no Interval in InitializeComponent, so it ticks at the Windows Forms
				// default of 100 ms. It starts before Load, and its handler only reads controls
				// that InitializeComponent has already created.
				timer1.Start();
				
				// The progress bar and lyrics button appear only while a song plays.
				playLength.Visible = false;
				ShowLyricsBtn.Visible = false;
				
				// Play and record start disabled. The forced name checks at the end of
				// SyraNia_Load and kmSong_ValueChanged_1 enable them.
				PlaySongBtn.Enabled = false;
				// A recorder start button is enabled only by a successful name check in
				// rec1Name_TextChanged or rec2Name_TextChanged.
				rec1StartBtn.Enabled = false;
				rec2StartBtn.Enabled = false;
				}
			
			//--- When settings button is clicked ---
			void SettingsBtn_Click(object sender, System.EventArgs e)
				{
				// The dialog is modal; stopping the timers keeps ticks from changing controls
				// while it is open.
				timer1.Stop();recPeakTimer.Stop();RecNotActiveDelay.Stop();//Stop timer while SyraNia is disabled.
				
				Installningar InstForm = new Installningar();//Show the settings-form.
				InstForm.ShowDialog(this);
				// Close runs SyraNia_FormClosing, which saves the settings.
				if (ForceRestart) {MessageBox.Show(LocRM.GetString("Restart"));this.Close();}
				
				kmSong.Maximum = Properties.Settings.Default.NoOfSongs;//Available song count may have changed and these values are modified by the user in the settings-form.
				FirstNumber.Maximum = kmSong.Maximum;
				SecondNumber.Maximum = kmSong.Maximum;
				ThirdNumber.Maximum = kmSong.Maximum;
				
				RecordingNotActive.Visible = false;
				// The setting is in seconds, so a value of 10 gives 10000 ms. RecNotActiveDelay is
				// not restarted here; timer1_Tick starts it again when its conditions hold.
				RecNotActiveDelay.Interval = (Properties.Settings.Default.RecNotActiveDelay) * 1000;
				timer1.Start();recPeakTimer.Start();
				
				// The nine playlist controls are hidden or shown together; PlayList below then
				// switches the playlist logic on or off to match.
				if (Properties.Settings.Default.PlayList == false)//Playlist was turned off.
					{
					FirstNumber.Visible = false;
					FirstTitle.Visible = false;
					FirstPlayed.Visible = false;
					SecondNumber.Visible = false;
					SecondTitle.Visible = false;
					SecondPlayed.Visible = false;
					ThirdNumber.Visible = false;
					ThirdTitle.Visible = false;
					ThirdPlayed.Visible = false;
					}
				else//Playlist was turned on.
					{
					FirstNumber.Visible = true;
					FirstTitle.Visible = true;
					FirstPlayed.Visible = true;
					SecondNumber.Visible = true;
					SecondTitle.Visible = true;
					SecondPlayed.Visible = true;
					ThirdNumber.Visible = true;
					ThirdTitle.Visible = true;
					ThirdPlayed.Visible = true;
					}
				// Until this line PlayList keeps its previous value, so the playlist logic changes
				// only from here on.
				PlayList = Properties.Settings.Default.PlayList;
				}
			
			//--- When playSession button is clicked ---
			void PlaySong_Click(object sender, System.EventArgs e)
				{
				//---Calculate filename---
				if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, kmSong.Value))) {Playfile = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, kmSong.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, kmSong.Value))) {Playfile = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, kmSong.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, kmSong.Value))) {Playfile = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, kmSong.Value);}
				
				//---Initialize song---
				PlayStream = Bass.BASS_StreamCreateFile(Playfile, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
				
				//---Send it to the soundcard---
				Bass.BASS_ChannelPlay(PlayStream, false);
				// The stream is created and played even when no pattern matched. This check
				// reports any error only in debug mode.
				if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_ChannelPlay, SyraNia, PlaySong");
				
				//---Adjust volume---
				Bass.BASS_ChannelSetAttribute(PlayStream, BASSAttribute.BASS_ATTRIB_VOLUME, 1);
				
				//---Adjust GUI---
 				kmSong.Enabled = false;
 				// Disables only the first unplayed entry, because that entry holds the song now
 				// playing; played entries are already disabled and later ones stay editable.
 				if (PlayList)
	 				{
					// Example: with FirstPlayed checked and SecondPlayed not, SecondNumber is
					// disabled.
					if (!FirstPlayed.Checked) FirstNumber.Enabled = false;
					else if (!SecondPlayed.Checked) SecondNumber.Enabled = false;
					else if (!ThirdPlayed.Checked) ThirdNumber.Enabled = false;
	 				}
 				// StopSong_Click or the end-of-playback step in timer1_Tick re-enables these
 				// controls.
 				PlaySongBtn.Enabled = false;
				StopSongBtn.Enabled = true;
				// Hidden so the playlist cannot be cleared while its current entry plays;
				// timer1_Tick also keeps it hidden while KMisPlaying is true.
				btnClearlist.Visible = false;
				
				//---Show lyrics button if the song has lyrics---
				if (SongText.Length > 5) ShowLyricsBtn.Visible = true;
				
				// From now on timer1_Tick fills playLength and watches for the stream to stop.
				KMisPlaying = true;
				
 				// The static is set only when the setting is on; timer1_Tick consumes it when the
 				// song ends.
 				if (Properties.Settings.Default.ResetSong) ResetSong = true;
 				// playLength runs from 0 to 1000 and is filled by timer1_Tick.
 				playLength.Visible = true;
				}
			//--- When stopSession button is clicked ---
			void StopSong_Click(object sender, System.EventArgs e)
				{
				//---Send command to soundcard---
				Bass.BASS_ChannelStop(PlayStream);
				// Reports BASS errors only in debug mode.
				if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_ChannelStop, SyraNia, StopSong");
				
				//---Rewind song to beginning---
				Bass.BASS_ChannelSetPosition(PlayStream, 0);
				// Rewinding keeps the stream reusable from its start.
				if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_ChannelSetPosition, SyraNia, StopSong");
				
				
				//---This code segment only running when a song is playing.---
				if (KMisPlaying)
					{
					//---Adjust GUI---
					kmSong.Enabled = true;
					
					//---Move to next number in playlist---
					if (PlayList && playLength.Value > 900)//If only paused, Length is low.
						{
						// Reached only with the playlist on, and when more than 900 of the 1000
						// progress steps have passed, that is over 90 percent of the file bytes.
						// Stopping earlier leaves the entry unplayed so it can be started again.
						if (!FirstPlayed.Checked)//Neither song was played.
							{
							// Marking the first entry played and copying SecondNumber into kmSong
							// raises kmSong_ValueChanged_1, which reloads the title, length and
							// lyrics for the next song. That handler writes the value back into
							// the first unplayed entry, which is now SecondNumber, so it does not
							// change.
							FirstPlayed.Checked = true;
							// If SecondNumber is 0, kmSong becomes 0 and the play button is
							// disabled.
							kmSong.Value = SecondNumber.Value;
							FirstNumber.Enabled = false;
							}
						else if (!SecondPlayed.Checked) //Song from FirstNumber was played.
							{
							SecondPlayed.Checked = true;
							kmSong.Value = ThirdNumber.Value;
							SecondNumber.Enabled = false;
							}
						else if (!ThirdPlayed.Checked) //Other two songs were played.
							{
							ThirdPlayed.Checked = true;
							// After the third entry there is no next song, so kmSong becomes 0 and
							// the label shows the SongZero text.
							kmSong.Value = 0;
							ThirdNumber.Enabled = false;
							}
						}
					// Re-enables only the entry that now comes next. Example: after the second
					// song is marked, ThirdNumber is enabled.
					if (PlayList)
						{
						if (!FirstPlayed.Checked) FirstNumber.Enabled = true;//Enable control only when not playing.
						else if (!SecondPlayed.Checked) SecondNumber.Enabled = true;
						else if (!ThirdPlayed.Checked)ThirdNumber.Enabled = true;
						}
					
					//---Adjust GUI---
					MusicTabCtrl.Enabled = true;
					PlaySongBtn.Enabled = true;
					btnClearlist.Visible = true;
					StopSongBtn.Enabled = false;
					playLength.Visible = false;
					ShowLyricsBtn.Visible = false;
					ShowLyricsBtn.Enabled = false;
					
					
					// Clearing FirstSong lets timer1_Tick show the recording-not-active warning
					// from now on.
					KMisPlaying = false;
					FirstSong = false;
					// Returning here keeps the background-music branch below from running for a
					// stopped song.
					return;
					}
				//---End of code segment---
				
				//---This code segment only running when non-session music is playing.---
				if (MusicIsPlaying)
					{
					//---Play song on uninterupted fields---
					if (kmSong.Value > 0)PlaySongBtn.Enabled = true;
					
					//---Adjust GUI---					
					StopSongBtn.Enabled = false;
					// This branch is reached when background music is stopped with the song-tab
					// stop button; its controls are reset like in StopMusicBtn_Click.
					MusicIsPlaying = false;
					//MusicTab --- Enable all theme controls only if there are no theme music to play
					if (KMOrchestral.Items.Count > 0) PlayMusicBtn.Enabled = true;
					else PlayMusicBtn.Enabled = false;
					// Without a running track the music selectors become usable again.
					StopMusicBtn.Enabled = false;
					Piano.Enabled = true;
					Orchestral.Enabled = true;
					Voice.Enabled = true;
					// Clears the music progress bar, which timer1_Tick fills from 0 to 1000.
					progressBar1.Value = 0;
					
					
					//---Adjust GUI---
					MusicIsPlaying = false;
					// With Random on, a new track is chosen; setting SelectedIndex raises
					// KMOrchestral_SelectedIndexChanged, which updates SelectedMusic and the
					// labels.
					if (Random.Checked) KMOrchestral.SelectedIndex = (Mixlist.Next(0, KMOrchestral.Items.Count));
					KMOrchestral.Enabled = true;
					}
				//---End of code segment---
				}
			//--- When SyraNia is closing ---
			void SyraNia_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
				{
				//---Save settings---
				Properties.Settings.Default.Save();
				// Turns debug reports off for the rest of the shutdown, and stops the timers so no
				// tick runs on a closing form.
				Debugflag = false;
				timer1.Stop();recPeakTimer.Stop();Flash.Stop();
				}
			
			//--- Timer for peaklevel meter to controll SyraNia ---
			void timer1_Tick(object sender, System.EventArgs e)
				{
				//---Check text format---
				if (kmSong.Value < 0) kmSong.Value = 0;
				
				//If performing a session at the moment...
				if (KMisPlaying && MusicTabCtrl.SelectedIndex == 0)
					{
					// The progress comes from the byte position in the file, not from time.
					// Example: 4,000,000 of 5,000,000 bytes gives (4,000,000 / 5,000,000) * 1000 =
					// 800.
					long FileLen = Bass.BASS_StreamGetFilePosition(PlayStream, BASSStreamFilePosition.BASS_FILEPOS_END);
					long FileCurPos = Bass.BASS_StreamGetFilePosition(PlayStream, BASSStreamFilePosition.BASS_FILEPOS_CURRENT);
					
					// playLength has Maximum 1000, so the result fits its range; StopSong_Click
					// reads values above 900 as a nearly finished song.
					playLength.Value = (int)(((float)FileCurPos / (float)FileLen) * 1000);
					}
				
				//If music playing at the moment and we are on playsession TabPage...
				if (MusicIsPlaying && MusicTabCtrl.SelectedIndex == 0) this.StopSongBtn.Enabled = true;
				
				//If kmSong playing at the moment and we are on music TabPage...
				if (Bass.BASS_ChannelIsActive(PlayStream) == BASSActive.BASS_ACTIVE_PLAYING && MusicTabCtrl.SelectedIndex == 1)
					{
					// Fills the music-tab bar the same way from the shared PlayStream handle.
					long FileLen = Bass.BASS_StreamGetFilePosition(PlayStream, BASSStreamFilePosition.BASS_FILEPOS_END);
					long FileCurPos = Bass.BASS_StreamGetFilePosition(PlayStream, BASSStreamFilePosition.BASS_FILEPOS_CURRENT);
					
					// progressBar1 also has Maximum 1000.
					progressBar1.Value = (int)(((float)FileCurPos / (float)FileLen) * 1000);
					}
				
				//Check state of session/music sound from soundcard...
				if (Bass.BASS_ChannelIsActive(PlayStream) == BASSActive.BASS_ACTIVE_STOPPED)
					{
					// A stopped stream while KMisPlaying is still true means the song ran to its
					// end, since StopSong_Click clears the flag itself.
					if (KMisPlaying)
					{
					// Runs before the playlist step, so with the playlist on, the advance below
					// sets kmSong to the next entry's number afterwards.
					if (ResetSong)
						{
						kmSong.Value = 0;
						ResetSong = false;
						}
					//---Move to next number in playlist---
					if (PlayList)
						{
						// At the real end no 90 percent test is needed, so the next entry follows
						// whenever the playlist is on.
						if (KMisPlaying)
							{
							if (!FirstPlayed.Checked)//Neither song was played.
								{
								// Same advance as in StopSong_Click: mark the current entry
								// played, load the next number into kmSong and lock the finished
								// entry.
								FirstPlayed.Checked = true;
								kmSong.Value = SecondNumber.Value;
								FirstNumber.Enabled = false;
								}
							else if (!SecondPlayed.Checked) //Song from FirstNumber was played.
								{
								SecondPlayed.Checked = true;
								kmSong.Value = ThirdNumber.Value;
								SecondNumber.Enabled = false;
								}
							else if (!ThirdPlayed.Checked) //Other two songs were played.
								{
								ThirdPlayed.Checked = true;
								kmSong.Value = 0;
								ThirdNumber.Enabled = false;
								}
							}
						}
						
						// Resets the song controls just as a manual stop does.
						kmSong.Enabled = true;
						MusicTabCtrl.Enabled = true;
						// Play is possible again only when a song number is selected.
						if (kmSong.Value > 0)
							PlaySongBtn.Enabled = true;
						else
							PlaySongBtn.Enabled = false;
						StopSongBtn.Enabled = false;
						playLength.Visible = false;
						ShowLyricsBtn.Visible = false;
						ShowLyricsBtn.Enabled = false;
						
						// Clearing FirstSong turns on the recording-not-active logic further down
						// in this handler.
						if (KMisPlaying)
							{
							FirstSong = false;
							}
						KMisPlaying = false;
						}
					
					// A stopped background track is freed before a following one is created on the
					// same PlayStream field.
					if (MusicIsPlaying)
						{
						Bass.BASS_StreamFree(PlayStream);
						// Continues only while a stop button is still enabled, that is, while the
						// track counts as running and was not stopped by hand.
						if (Continue.Checked && (StopMusicBtn.Enabled || StopSongBtn.Enabled))//Continue is enabled and we are on non-session music.
							{
							// Random keeps the same list. If the same index is drawn again, no
							// change event fires, but SelectedMusic already names that file.
							if (Random.Checked) KMOrchestral.SelectedIndex =(Mixlist.Next(0, KMOrchestral.Items.Count));
							else
								{	
								// Moves on in list order and wraps around. Example: with 5
								// entries, index 4 goes to 0.
								if (KMOrchestral.SelectedIndex < (KMOrchestral.Items.Count - 1)) KMOrchestral.SelectedIndex++;
								else KMOrchestral.SelectedIndex = 0;
								}
							// SelectedMusic was updated by the SelectedIndexChanged event raised
							// just above.
							PlayStream = Bass.BASS_StreamCreateFile(Properties.Settings.Default.MusicPath + @"\" + SelectedMusic, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
							Bass.BASS_ChannelPlay(PlayStream, false);
							// The slider runs 0 to 100 and BASS volume 0 to 1, so 75 becomes 0.75.
							Bass.BASS_ChannelSetAttribute(PlayStream, BASSAttribute.BASS_ATTRIB_VOLUME, KMPlayerVolume.Value / 100f);
							}
						else //Continue is not enabled.
							{
							// Without Continue the music stops and all music controls are
							// restored, as in StopMusicBtn_Click.
							MusicIsPlaying = false;
							//MusicTab
							if (KMOrchestral.Items.Count > 0) PlayMusicBtn.Enabled = true;
							else PlayMusicBtn.Enabled = false;
							StopMusicBtn.Enabled = false;
							// Song-tab buttons are adjusted only when that tab is shown.
							if (MusicTabCtrl.SelectedIndex == 0)
								{
								if (kmSong.Value > 0) PlaySongBtn.Enabled = true;
								else PlaySongBtn.Enabled = false;
								StopSongBtn.Enabled = false;
								}
							// The category boxes are locked during playback because
							// Piano_CheckedChanged rebuilds the list.
							Piano.Enabled = true;
							Orchestral.Enabled = true;
							Voice.Enabled = true;
							KMOrchestral.Enabled = true;
							}
						}
					
					}
				else//Sound is active.
					{
					// The lyrics button is enabled again only while no lyrics window is open.
					if (LyrFormOn == false)
						ShowLyricsBtn.Enabled = true;						
					}
				
				//--- --- --- ---
				if (!(KMisPlaying || FirstSong))
					{
					// Any running recorder clears the warning at once.
					if (!(rec2.IsActive()|| rec1.IsActive()))
						{
						if (rec1StartBtn.Enabled || rec2StartBtn.Enabled) RecNotActiveDelay.Start();
						else {RecordingNotActive.Visible = false;RecNotActiveDelay.Stop();}
						}
					else {RecordingNotActive.Visible = false;RecNotActiveDelay.Stop();}
					}
				else {RecordingNotActive.Visible = false;RecNotActiveDelay.Stop();}
				//--- --- --- ---
				
				if (rec1.IsActive())
					{
						// Level and peak are read only while the recorder runs; the peak keeps the
						// higher of the two channels.
						vu1Left.Level = rec1.VULeft();
						vu1Right.Level = rec1.VURight();
						if (vu1Left.Level > Rec1PeakLevel) Rec1PeakLevel = vu1Left.Level;
						if (vu1Right.Level > Rec1PeakLevel) Rec1PeakLevel = vu1Right.Level;
						
						// RecTime gives seconds. Example: 3725 s gives 3725/3600 = 1, (3725 %
						// 3600)/60 = 2 and 3725 % 60 = 5, shown as 01:02:05.
						double t = rec1.RecTime();
						Recorder1_Time.Text = (((int)t / 3600)).ToString("00") + ":" + (((int)t % 3600 / 60)).ToString("00") + ":" + (((int)t % 60)).ToString("00");
					}
				else
					{
					// Once the recorder has stopped, the last time stays on screen until
					// ShowRecLength fires after 20 s and resets it to zero.
					if (Recorder1_Time.Text != "00:00:00") {ShowRecLength.Enabled = true;}
					// While recorder 1 is idle its controls return to the idle state on every
					// tick; the peak reset makes a new recording start its level check fresh.
					rec1Name.Enabled = true;
					rec1StopBtn.Enabled = false;
					rec1StopBtn.ImageIndex = 0;
					rec1PauseBtn.Enabled = false;
					RecLevel1High.Visible = false;RecLevel1Low.Visible = false;
					rec1NoSignalWarning.Visible = false;
					// Without this reset the low or high warning of an earlier take would carry
					// over.
					Rec1PeakLevel = 0;
					}
				
				if (rec2.IsActive())
					{
						// Recorder 2 is handled in the same way as recorder 1.
						vu2Left.Level = rec2.VULeft();
						vu2Right.Level = rec2.VURight();
						if (vu2Left.Level > Rec2PeakLevel) Rec2PeakLevel = vu2Left.Level;
						if (vu2Right.Level > Rec2PeakLevel) Rec2PeakLevel = vu2Right.Level;
						
						// Same hh:mm:ss conversion as for recorder 1.
						double t = rec2.RecTime();
						Recorder2_Time.Text = (((int)t / 3600)).ToString("00") + ":" + (((int)t % 3600 / 60)).ToString("00") + ":" + (((int)t % 60)).ToString("00");
					}
				else
					{
					// Resets recorder 2 to idle on every tick, like recorder 1.
					if (Recorder2_Time.Text != "00:00:00") {ShowRecLength.Enabled = true;}
					rec2Name.Enabled = true;
					rec2StopBtn.Enabled = false;
					rec2StopBtn.ImageIndex = 0;
					rec2PauseBtn.Enabled = false;
					RecLevel2High.Visible = false;RecLevel2Low.Visible = false;
					rec2NoSignalWarning.Visible = false;
					Rec2PeakLevel = 0;
					}
				
				//---Obtain the level set on input line---
				float volume =0;
				// Reads back the current level of the configured input line into volume.
				Bass.BASS_RecordGetInput(Properties.Settings.Default.SoundInputLine, ref volume);
				
				// A negative value means no valid level was returned, so the sliders keep their
				// positions. Both sliders show the same line, so a move on one slider shows up on
				// the other at the next tick.
				if (volume >= 0)//Do not do this if data are corrupt.
					{
					rec1Volume.Value = (int)(volume * 100);//Adjust to the default slider level.
					rec2Volume.Value = (int)(volume * 100);//Adjust to the default slider level.
					}
				
				//---Adjust level warnings---
				if (Rec1PeakLevel > RecLowLevel) {RecLevel1High.Visible = false;}
				// A peak above RecHighLevel shows the too-high warning and hides the too-low one.
				if (Rec1PeakLevel > RecHighLevel) {RecLevel1High.Visible = true;RecLevel1Low.Visible = false;}
				// For recorder 2 this also hides the no-signal warning once the peak passes
				// RecLowLevel.
				if (Rec2PeakLevel > RecLowLevel) {RecLevel2High.Visible = false;rec2NoSignalWarning.Visible = false;}
				if (Rec2PeakLevel > RecHighLevel) {RecLevel2High.Visible = true;RecLevel2Low.Visible = false;}
				// The single | operator evaluates all four comparisons. Calling Stop and then
				// Start restarts recPeakTimer's 5 s window, so its low-level check waits while the
				// signal is loud.
				if (vu1Left.Level > RecHighLevel | vu1Right.Level > RecHighLevel | vu2Left.Level > RecHighLevel | vu2Right.Level > RecHighLevel) {recPeakTimer.Stop();recPeakTimer.Start();}
				//--- --- --- ---
				
				if (TimerFormOn == false) TimerBtn.Enabled = true;
				// The clear button is hidden when all three entries are 0; otherwise it is shown
				// only while no song plays.
				if (FirstNumber.Value + SecondNumber.Value + ThirdNumber.Value == 0)
					{
					btnClearlist.Visible = false;
					}
				else
					{
					btnClearlist.Visible = !KMisPlaying;
					}
			}
			
			//--- When the recStartBtn button is clicked ---
			void rec1Start_Click(object sender, System.EventArgs e)
				{
				//Choose line for record.
				if (!Properties.Settings.Default.OneRecorder || !rec2.IsActive())
					{
					// When OneRecorder is set, recorder 1 starts only while recorder 2 is idle. A
					// volume of -1 switches the input line on and leaves its level as it is.
					Bass.BASS_RecordSetInput(Properties.Settings.Default.SoundInputLine, BASSInput.BASS_INPUT_ON, -1);
					if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_RecordSetInput, SyraNia, rec1Start");
					
					//Use the objects defined in recorder class.
					rec1.Initialize();
					// The file is recPath plus the checked name plus .mp3; rec1Name_TextChanged
					// has already ruled out an existing file, a clash with recorder 2 and invalid
					// characters.
					rec1.Encode(Properties.Settings.Default.recPath + @"\" + rec1Name.Text + ".mp3", Properties.Settings.Default.SampleRate);
					// Keep this order: Initialize, then Encode with the target file, then
					// StartRecording.
					rec1.StartRecording();

					//Adjust GUI-controls
					rec1StartBtn.Enabled = false;
					// imageListRecord holds the disabled, normal and pressed images at indices 0,
					// 1 and 2.
					rec1StartBtn.ImageIndex = 2;
					rec1Name.Enabled = false;
					rec1StopBtn.Enabled = true;
					// Stop button image 1 is the normal one.
					rec1StopBtn.ImageIndex = 1;
					rec1PauseBtn.Enabled = true;
					// The pause button's ImageIndex doubles as the pause state: 1 means running
					// and 2 means paused. The stop, pause and time-flash handlers all read it.
					rec1PauseBtn.ImageIndex = 1;

					//Very important! Reset timer in order to staart peak-reading from started recorder. 
					recPeakTimer.Start();
					// Flash keeps running from here on to blink the level warnings.
					Flash.Start();
					// Settings and the recordings list stay locked while any recorder runs; a stop
					// handler unlocks them only when the other recorder is idle.
					SettingsBtn.Enabled = false;
					ViewRecordingsBtn.Enabled = false;
					}
				}
			
			//--- When the recStopBtn button is clicked ---
			void rec1Stop_Click(object sender, System.EventArgs e)
				{
				// Without WarnRecStop the recording stops at once. Otherwise the Yes/No box has No
				// as its default button.
				stoprec1 = false;
				if (!(Properties.Settings.Default.WarnRecStop)) stoprec1 = true;
				else if (MessageBox.Show(LocRM.GetString("SureToStop"), LocRM.GetString("Stop"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes) stoprec1 = true;
				
				if (stoprec1)
					{
					//Restart recording if paused
					if (rec1PauseBtn.ImageIndex == 2)
						{
						// A paused recorder is resumed before Stop.
						rec1.Resume();
						rec1PauseBtn.ImageIndex = 1;
						}
					
					// The file must be finished before its tags are written below.
					rec1.Stop();
					
					//Resetting GUI
					vu1Left.Level = 0;
					vu1Right.Level = 0;

					// The ID3v2 frames take the full texts: TIT2 for the title, TPE1 for the
					// artist, TALB for the description.
					TagID3v2 = new Tags.ID3.ID3v2(Properties.Settings.Default.recPath + @"\" + rec1Name.Text + ".mp3", true);
					TagID3v2.SetTextFrame("TIT2",rec1Title.Text);
					TagID3v2.SetTextFrame("TPE1",rec1Artist.Text);
					TagID3v2.SetTextFrame("TALB",rec1Description.Text);
					TagID3v2.HaveTag = true;
					TagID3v2.Save();
					// The ID3v1 tag is written after ID3v2 into the same file, with fixed field
					// lengths.
					TagID3v1 = new Tags.ID3.ID3v1(Properties.Settings.Default.recPath + @"\" + rec1Name.Text + ".mp3", true);
					TagID3v1.HaveTag = true;
					// Math.Min keeps Substring in range. A 40-character title keeps its first 30,
					// and an empty field stays empty.
					TagID3v1.Title = rec1Title.Text.Substring(0, Math.Min(30, rec1Title.Text.Length));
					TagID3v1.Artist = rec1Artist.Text.Substring(0, Math.Min(30, rec1Artist.Text.Length));
					// The comment field is cut to 28 characters, not 30.
					TagID3v1.Comment = rec1Description.Text.Substring(0, Math.Min(28, rec1Description.Text.Length));
					TagID3v1.Save();
				
					rec1StartBtn.ImageIndex = 0;
					rec1PauseBtn.ImageIndex = 0;
					rec1PauseBtn.Enabled = false;
					// Setting the name raises rec1Name_TextChanged, which checks the queued name
					// at once. An empty rec3Name leaves the start button disabled.
					rec1Name.Text = rec3Name;
					// Clearing it means the queued name is used only once.
					rec3Name = "";
					rec1Title.Text = "";
					rec1Artist.Text = "";
					rec1Description.Text = "";
					rec1NoSignalWarning.Visible = false;
					
					// From now on rec1Name_Enter no longer fills in a day name.
					Rec1Finished = true;
					
					// Settings and the recordings list are unlocked only when the other recorder
					// is idle too.
					if (!rec2.IsActive())
						{
						SettingsBtn.Enabled = true;
						ViewRecordingsBtn.Enabled = true;
						}
					}
				}
			
			//--- When the recStartBtn button is clicked ---
			void rec2Start_Click(object sender, System.EventArgs e)
				{
				//Choose line for record.
				if (!Properties.Settings.Default.OneRecorder || !rec1.IsActive())
					{
					// Same start sequence as recorder 1, with the OneRecorder test against
					// recorder 1.
					Bass.BASS_RecordSetInput(Properties.Settings.Default.SoundInputLine, BASSInput.BASS_INPUT_ON, -1);
					if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_RecordSetInput, SyraNia, rec2Start");
					
					//Use the objects defined in recorder class.
					rec2.Initialize();
					// The file path is built like recorder 1's, from rec2Name.
					rec2.Encode(Properties.Settings.Default.recPath + @"\" + rec2Name.Text + ".mp3", Properties.Settings.Default.SampleRate);
					rec2.StartRecording();

					//Adjust GUI-controls
					rec2StartBtn.Enabled = false;
					rec2StartBtn.ImageIndex = 2;
					rec2Name.Enabled = false;
					rec2StopBtn.Enabled = true;
					rec2StopBtn.ImageIndex = 1;
					rec2PauseBtn.Enabled = true;
					// Pause image 1 marks the recording as running, as for recorder 1.
					rec2PauseBtn.ImageIndex = 1;

					//Very important! Reset timer in order to start peak-reading from started recorder. 
					recPeakTimer.Start();
					// Flash starts the warning blinking for this recorder too.
					Flash.Start();
					SettingsBtn.Enabled = false;
					ViewRecordingsBtn.Enabled = false;
					}
				}
			
			//--- When the recStopBtn button is clicked ---
			void rec2Stop_Click(object sender, System.EventArgs e)
				{
				// Same confirmation rule as rec1Stop_Click.
				stoprec2 = false;
				if (!(Properties.Settings.Default.WarnRecStop)) stoprec2 = true;
				else if (MessageBox.Show(LocRM.GetString("SureToStop"), LocRM.GetString("Stop"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes) stoprec2 = true;
				
				if (stoprec2)
					{
					//Restart recording if paused
					if (rec2PauseBtn.ImageIndex == 2)
						{
						// A paused recorder 2 is resumed before it stops.
						rec2.Resume();
						rec2PauseBtn.ImageIndex = 1;
						}
					
					// Stops recorder 2 before its file is tagged.
					rec2.Stop();
					
					//Resetting GUI
					vu2Left.Level = 0;
					vu2Right.Level = 0;

					// Same tagging as for recorder 1, applied to rec2's file.
					TagID3v2 = new Tags.ID3.ID3v2(Properties.Settings.Default.recPath + @"\" + rec2Name.Text + ".mp3", true);
					TagID3v2.SetTextFrame("TIT2",rec2Title.Text);
					TagID3v2.SetTextFrame("TPE1",rec2Artist.Text);
					TagID3v2.SetTextFrame("TALB",rec2Description.Text);
					TagID3v2.HaveTag = true;
					TagID3v2.Save();
					TagID3v1 = new Tags.ID3.ID3v1(Properties.Settings.Default.recPath + @"\" + rec2Name.Text + ".mp3", true);
					TagID3v1.HaveTag = true;
					// Same length limits as for recorder 1: 30, 30 and 28 characters.
					TagID3v1.Title = rec2Title.Text.Substring(0, Math.Min(30, rec2Title.Text.Length));
					TagID3v1.Artist = rec2Artist.Text.Substring(0, Math.Min(30, rec2Artist.Text.Length));
					TagID3v1.Comment = rec2Description.Text.Substring(0, Math.Min(28, rec2Description.Text.Length));
					TagID3v1.Save();
					
					// Recorder 2 has no queued name, so the box is left empty; the TextChanged
					// check then disables its start button.
					rec2Name.Text = "";
					rec2Title.Text = "";
					rec2Artist.Text = "";
					rec2Description.Text = "";
					rec2NoSignalWarning.Visible = false;
					
					// Stops rec2Name_Enter from filling in a name again.
					Rec2Finished = true;
				
					rec2StartBtn.ImageIndex = 0;
					rec2PauseBtn.ImageIndex = 0;
					rec2PauseBtn.Enabled = false;
					
					// The shared buttons are unlocked only when recorder 1 is idle too.
					if (!rec1.IsActive())
						{
						SettingsBtn.Enabled = true;
						ViewRecordingsBtn.Enabled = true;
						}
					}
				}
			
			//--- When the recName textbox is entered---
			void rec1Name_Enter(object sender, System.EventArgs e)
				{
				// Focus colour from the settings; rec1Name_Leave restores the window colour.
				rec1Name.BackColor = Properties.Settings.Default.Highlight;
				// A name is filled in only into an empty box and only before the first finished
				// recording.
				if (rec1Name.Text == "" && !Rec1Finished)
					{
					if (!Properties.Settings.Default.DateTimeAfter)
						{
						// The Day settings count from 1 while DayOfWeek counts Sunday as 0.
						// Example: Day1 = 3 gives 3 - 1 = 2, which is Tuesday. The first of the
						// four day slots that matches wins.
						if (Properties.Settings.Default.Day1 - 1 == (int)DateTime.Now.DayOfWeek)
							{
							// recName is a format string applied to the current time, followed by
							// a space and the day's first name.
							rec1Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day1NameA;
							// An empty NameC queues nothing, and rec3Name keeps whatever value it
							// had.
							if (Properties.Settings.Default.Day1NameC != "") rec3Name = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day1NameC;
							}
						else if (Properties.Settings.Default.Day2 - 1 == (int)DateTime.Now.DayOfWeek)
							{
							rec1Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day2NameA;
							if (Properties.Settings.Default.Day2NameC != "") rec3Name = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day2NameC;
							}
						else if (Properties.Settings.Default.Day3 - 1 == (int)DateTime.Now.DayOfWeek)
							{
							rec1Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day3NameA;
							if (Properties.Settings.Default.Day3NameC != "") rec3Name = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day3NameC;
							}
						else if (Properties.Settings.Default.Day4 - 1 == (int)DateTime.Now.DayOfWeek)
							{
							rec1Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day4NameA;
							if (Properties.Settings.Default.Day4NameC != "") rec3Name = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day4NameC;
							}
						}
					else
						{
						// With DateTimeAfter on, the name comes first and the formatted time
						// follows it.
						if (Properties.Settings.Default.Day1 - 1 == (int)DateTime.Now.DayOfWeek)
							{
							rec1Name.Text = Properties.Settings.Default.Day1NameA + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
							if (Properties.Settings.Default.Day1NameC != "") rec3Name = Properties.Settings.Default.Day1NameC + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
							}
						else if (Properties.Settings.Default.Day2 - 1 == (int)DateTime.Now.DayOfWeek)
							{
							rec1Name.Text = Properties.Settings.Default.Day2NameA + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
							if (Properties.Settings.Default.Day2NameC != "") rec3Name = Properties.Settings.Default.Day2NameC + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
							}
						else if (Properties.Settings.Default.Day3 - 1 == (int)DateTime.Now.DayOfWeek)
							{
							rec1Name.Text = Properties.Settings.Default.Day3NameA + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
							if (Properties.Settings.Default.Day3NameC != "") rec3Name = Properties.Settings.Default.Day3NameC + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
							}
						else if (Properties.Settings.Default.Day4 - 1 == (int)DateTime.Now.DayOfWeek)
							{
							rec1Name.Text = Properties.Settings.Default.Day4NameA + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
							if (Properties.Settings.Default.Day4NameC != "") rec3Name = Properties.Settings.Default.Day4NameC + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
							}
						}
					rec1Name.Select(rec1Name.Text.Length, 0);//move cursor to end of textbox
					}
				}
			/// <summary>
			/// Recorder 2 uses the NameB texts and has no queued name.
			/// </summary>
			void rec2Name_Enter(object sender, System.EventArgs e)
				{
				// Focus colour for recorder 2's name box; rec2Name_Leave restores it.
				rec2Name.BackColor = Properties.Settings.Default.Highlight;
				// Auto-fill is blocked here by Rec2Finished, like Rec1Finished for recorder 1.
				if (rec2Name.Text == "" && !Rec2Finished)
					{
					if (!Properties.Settings.Default.DateTimeAfter)
						{
						if (Properties.Settings.Default.Day1 - 1 == (int)DateTime.Now.DayOfWeek) rec2Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day1NameB;
						else if (Properties.Settings.Default.Day2 - 1 == (int)DateTime.Now.DayOfWeek) rec2Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day2NameB;
						else if (Properties.Settings.Default.Day3 - 1 == (int)DateTime.Now.DayOfWeek) rec2Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day3NameB;
						else if (Properties.Settings.Default.Day4 - 1 == (int)DateTime.Now.DayOfWeek) rec2Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day4NameB;
						}
					else
						{
						if (Properties.Settings.Default.Day1 - 1 == (int)DateTime.Now.DayOfWeek) rec2Name.Text = Properties.Settings.Default.Day1NameB + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
						else if (Properties.Settings.Default.Day2 - 1 == (int)DateTime.Now.DayOfWeek) rec2Name.Text = Properties.Settings.Default.Day2NameB + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
						else if (Properties.Settings.Default.Day3 - 1 == (int)DateTime.Now.DayOfWeek) rec2Name.Text = Properties.Settings.Default.Day3NameB + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
						else if (Properties.Settings.Default.Day4 - 1 == (int)DateTime.Now.DayOfWeek) rec2Name.Text = Properties.Settings.Default.Day4NameB + " " + String.Format(Properties.Settings.Default.recName, DateTime.Now);
						}
					rec2Name.Select(rec2Name.Text.Length, 0);//move cursor to end of textbox
					}
				}
			
			//--- When the recName textbox is changed---
			void rec1Name_TextChanged(object sender, System.EventArgs e)
				{
				// Skipped while the form loads. SyraNia_Load forces one check per name once
				// loading is done.
				if (!Loading)
					{
					// An empty name is never valid.
					bool IDisValid = rec1Name.Text.Length > 0;//Start value
					if (IDisValid) //Check existing file with same name as current.
						{
						// A name that would overwrite an existing recording is rejected.
						if (System.IO.File.Exists(Properties.Settings.Default.recPath + @"\" + rec1Name.Text + ".mp3"))
							{
							NameTakenRec1.Text = LocRM.GetString("NameTaken1");
							IDisValid = false;
							}
						// Both recorders would write to the same file, so a shared name is
						// rejected.
						if (rec1Name.Text == rec2Name.Text && rec1Name.Text.Length > 0)
							{
							NameTakenRec1.Text = LocRM.GetString("NameTaken2");
							IDisValid = false;
							}
						// Each assignment to Text inside the loop raises this handler again, so
						// the nested call checks the shortened text. Characters are removed one at
						// a time, first occurrence first. Example: "a:b" becomes "ab".
						if (rec1Name.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
							{
							MessageBox.Show(LocRM.GetString("IllegalChar"));
							while (rec1Name.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
								{
								rec1Name.Text = rec1Name.Text.Remove(rec1Name.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()), 1);
								rec1Name.Select(rec1Name.Text.Length, 0);
								}
							// After cleaning, the outcome depends only on whether any text is
							// left.
							IDisValid = rec1Name.Text.Length > 0;
							}
						}
					// A valid name enables Start with its normal image and clears the message.
					if (IDisValid)
						{
						rec1StartBtn.Enabled = true;
						rec1StartBtn.ImageIndex = 1;
						NameTakenRec1.Text = "";
						rec1Name.ForeColor = SystemColors.ControlText;
						}
					else
						{
						// An invalid name disables Start and turns the text red; the message set
						// above stays.
						rec1StartBtn.Enabled = false;
						rec1StartBtn.ImageIndex = 0;
						rec1Name.ForeColor = Color.Red;
						}
					}
				}
			void rec2Name_TextChanged(object sender, System.EventArgs e)
				{
				// Same checks as rec1Name_TextChanged, but with NameTaken3 for the clash with
				// recorder 1.
				if(!Loading)
					{
					bool IDisValid = rec2Name.Text.Length > 0;//Start value
					if (IDisValid) //Check existing file with same name as current.
						{
						// An existing file with this name blocks recorder 2 as well.
						if (System.IO.File.Exists(Properties.Settings.Default.recPath + @"\" + rec2Name.Text + ".mp3"))
							{
							NameTakenRec2.Text = LocRM.GetString("NameTaken1");
							IDisValid = false;
							}
						// Compares with recorder 1's name, the mirror of the check in
						// rec1Name_TextChanged.
						if (rec2Name.Text == rec1Name.Text && rec2Name.Text.Length > 0)
							{
							NameTakenRec2.Text = LocRM.GetString("NameTaken3");
							IDisValid = false;
							}
						// Strips invalid characters one at a time, re-raising this handler, as for
						// recorder 1.
						if (rec2Name.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
							{
							MessageBox.Show(LocRM.GetString("IllegalChar"));
							while (rec2Name.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
								{
								rec2Name.Text = rec2Name.Text.Remove(rec2Name.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()), 1);
								rec2Name.Select(rec2Name.Text.Length, 0);
								}
							IDisValid = rec2Name.Text.Length > 0;
							}
						}
					// Valid: recorder 2 may start.
					if (IDisValid)
						{
						rec2StartBtn.Enabled = true;
						rec2StartBtn.ImageIndex = 1;
						NameTakenRec2.Text = "";
						rec2Name.ForeColor = SystemColors.ControlText;
						}
					else
						{
						// Invalid: start blocked and text red.
						rec2StartBtn.Enabled = false;
						rec2StartBtn.ImageIndex = 0;
						rec2Name.ForeColor = Color.Red;
						}
					}
				}
			
			//--- When the Recordings-button recordingsBtn button is clicked ---
			void ViewRecordingsBtn_Click(object sender, System.EventArgs e)
				{
				// The recordings window is modal; this form waits until it closes.
				Inspelningar ViewRecordingsForm = new Inspelningar();//Show the recordings-form.
				ViewRecordingsForm.ShowDialog(this);
				}
			
			//--- For things to be done when the windows is opened ---
			void SyraNia_Load(object sender, System.EventArgs e)
				{
				// While Loading is true, the name and category change handlers return at once.
				Loading = true;
				//Adjust text-format
				rec1StartBtn.Text = "";
				// Image 0 is the disabled image in each list, since nothing can run yet.
				rec1StartBtn.ImageIndex = 0;
				rec1StopBtn.Text = "";
				rec1StopBtn.ImageIndex = 0;
				rec1PauseBtn.Text = "";
				rec1PauseBtn.ImageIndex = 0;
				rec2StartBtn.Text = "";
				rec2StartBtn.ImageIndex = 0;
				rec2StopBtn.Text = "";
				rec2StopBtn.ImageIndex = 0;
				rec2PauseBtn.Text = "";
				rec2PauseBtn.ImageIndex = 0;
				
				//---Obtain debug-information---
				Debugflag = Properties.Settings.Default.Debug;
				
				// The stored size is restored every time the form opens.
				Size = Properties.Settings.Default.WindowsSize;//Restore window size to what it was when program was closed.
				// A stored position of (0, 0) counts as unset, so the window keeps its default
				// position.
				if (Properties.Settings.Default.WindowPosition.X != 0 || Properties.Settings.Default.WindowPosition.Y != 0) Location = Properties.Settings.Default.WindowPosition;
				
				// A VUmeter value of 0 selects the dial style with 8 + 8 + 2 LEDs, meters side by
				// side at x 12 and 127. Any other value gives bars with 15 + 15 + 2 LEDs, stacked
				// at y 89 and 115.
				if (Properties.Settings.Default.VUmeter == 0)//Analog meter
					{
					vu1Left.AnalogMeter = true;vu1Left.Led1Count = 8;vu1Left.Led2Count = 8;vu1Left.Led3Count = 2;vu1Left.Location = new System.Drawing.Point(12, 72);vu1Left.LedSize = new System.Drawing.Size(2, 8);vu1Left.LedSpace = 3;vu1Left.Size = new System.Drawing.Size(108, 86);
					vu1Right.AnalogMeter = true;vu1Right.Led1Count = 8;vu1Right.Led2Count = 8;vu1Right.Led3Count = 2;vu1Right.Location = new System.Drawing.Point(127, 72);vu1Right.LedSize = new System.Drawing.Size(2, 8);vu1Right.LedSpace = 3;vu1Right.Size = new System.Drawing.Size(108, 86);
					vu2Left.AnalogMeter = true;vu2Left.Led1Count = 8;vu2Left.Led2Count = 8;vu2Left.Led3Count = 2;vu2Left.Location = new System.Drawing.Point(12, 72);vu2Left.LedSize = new System.Drawing.Size(2, 8);vu2Left.LedSpace = 3;vu2Left.Size = new System.Drawing.Size(108, 86);
					vu2Right.AnalogMeter = true;vu2Right.Led1Count = 8;vu2Right.Led2Count = 8;vu2Right.Led3Count = 2;vu2Right.Location = new System.Drawing.Point(127, 72);vu2Right.LedSize = new System.Drawing.Size(2, 8);vu2Right.LedSpace = 3;vu2Right.Size = new System.Drawing.Size(108, 86);
					}
				else
					{
					vu1Left.AnalogMeter = false;vu1Left.Led1Count = 15;vu1Left.Led2Count = 15;vu1Left.Led3Count = 2;vu1Left.Location = new System.Drawing.Point(12, 89);vu1Left.LedSize = new System.Drawing.Size(6, 14);vu1Left.LedSpace = 1;vu1Left.Size = new System.Drawing.Size(219, 20);
					vu1Right.AnalogMeter = false;vu1Right.Led1Count = 15;vu1Right.Led2Count = 15;vu1Right.Led3Count = 2;vu1Right.Location = new System.Drawing.Point(12, 115);vu1Right.LedSize = new System.Drawing.Size(6, 14);vu1Right.LedSpace = 1;vu1Right.Size = new System.Drawing.Size(219, 20);
					vu2Left.AnalogMeter = false;vu2Left.Led1Count = 15;vu2Left.Led2Count = 15;vu2Left.Led3Count = 2;vu2Left.Location = new System.Drawing.Point(12, 89);vu2Left.LedSize = new System.Drawing.Size(6, 14);vu2Left.LedSpace = 1;vu2Left.Size = new System.Drawing.Size(219, 20);
					vu2Right.AnalogMeter = false;vu2Right.Led1Count = 15;vu2Right.Led2Count = 15;vu2Right.Led3Count = 2;vu2Right.Location = new System.Drawing.Point(12, 115);vu2Right.LedSize = new System.Drawing.Size(6, 14);vu2Right.LedSpace = 1;vu2Right.Size = new System.Drawing.Size(219, 20);
					}	
				
				//---If recPath is empty then use the documents folder---
 				if (Properties.Settings.Default.recPath == "")
	 				{
 					// An empty recording folder becomes the user's documents folder and is saved
 					// at once.
 					Properties.Settings.Default.recPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					Properties.Settings.Default.Save();
	 				}
				
				// With AutoDayName on, both names are filled in at start-up with the same day
				// matching as rec1Name_Enter. Their checks wait for the forced TextChanged events
				// below.
				if (Properties.Settings.Default.AutoDayName)
					{
					if (!Properties.Settings.Default.DateTimeAfter)
						{
						if (Properties.Settings.Default.Day1 - 1 == (int)DateTime.Now.DayOfWeek) {rec1Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day1NameA;rec2Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day1NameB; if (Properties.Settings.Default.Day1NameC != "") rec3Name = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day1NameC;}
						else if (Properties.Settings.Default.Day2 - 1 == (int)DateTime.Now.DayOfWeek) {rec1Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day2NameA;rec2Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day2NameB; if (Properties.Settings.Default.Day2NameC != "") rec3Name = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day2NameC;}
						else if (Properties.Settings.Default.Day3 - 1 == (int)DateTime.Now.DayOfWeek) {rec1Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day3NameA;rec2Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day3NameB; if (Properties.Settings.Default.Day3NameC != "") rec3Name = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day3NameC;}
						else if (Properties.Settings.Default.Day4 - 1 == (int)DateTime.Now.DayOfWeek) {rec1Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day4NameA;rec2Name.Text = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day4NameB; if (Properties.Settings.Default.Day4NameC != "") rec3Name = String.Format(Properties.Settings.Default.recName, DateTime.Now) + " " + Properties.Settings.Default.Day4NameC;}
						}
					else
						{
						if (Properties.Settings.Default.Day1 - 1 == (int)DateTime.Now.DayOfWeek) {rec1Name.Text = Properties.Settings.Default.Day1NameA + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now);rec2Name.Text = Properties.Settings.Default.Day1NameB + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now); if (Properties.Settings.Default.Day1NameC != "") rec3Name = Properties.Settings.Default.Day1NameC + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now);}
						else if (Properties.Settings.Default.Day2 - 1 == (int)DateTime.Now.DayOfWeek) {rec1Name.Text = Properties.Settings.Default.Day2NameA + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now);rec2Name.Text = Properties.Settings.Default.Day2NameB + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now); if (Properties.Settings.Default.Day2NameC != "") rec3Name = Properties.Settings.Default.Day2NameC + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now);}
						else if (Properties.Settings.Default.Day3 - 1 == (int)DateTime.Now.DayOfWeek) {rec1Name.Text = Properties.Settings.Default.Day3NameA + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now);rec2Name.Text = Properties.Settings.Default.Day3NameB + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now); if (Properties.Settings.Default.Day3NameC != "") rec3Name = Properties.Settings.Default.Day3NameC + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now);}
						else if (Properties.Settings.Default.Day4 - 1 == (int)DateTime.Now.DayOfWeek) {rec1Name.Text = Properties.Settings.Default.Day4NameA + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now);rec2Name.Text = Properties.Settings.Default.Day4NameB + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now); if (Properties.Settings.Default.Day4NameC != "") rec3Name = Properties.Settings.Default.Day4NameC + " "  + String.Format(Properties.Settings.Default.recName, DateTime.Now);}
						}
					}
				
				//---Fill the music selection-box---
				try
					{
					// Everything in this block runs inside the try, so any failure, such as a
					// missing music folder, removes the music tab.
					KMOrchestral.Enabled = false;
	 				PlayMusicBtn.Enabled = false;
					// Loading is still true, so setting the three category boxes does not rebuild
					// the list through Piano_CheckedChanged.
					KMPlayerVolume.Value = Properties.Settings.Default.KMPlayerVolume;
					Piano.Checked = Properties.Settings.Default.IncludePiano;
					Orchestral.Checked = Properties.Settings.Default.IncludeOrchester;
					Voice.Checked = Properties.Settings.Default.IncludeVoice;
					
					// Files are added piano first, then orchestral, then voice; a file that
					// matches two filters appears twice.
					KMOrchestral.Items.Clear();
					DirectoryInfo dir = new DirectoryInfo(Properties.Settings.Default.MusicPath);
					if (Piano.Checked) foreach (FileInfo fil in dir.GetFiles(Properties.Settings.Default.FilterPiano)) KMOrchestral.Items.Add(fil.Name);
					if (Orchestral.Checked) foreach (FileInfo fil in dir.GetFiles(Properties.Settings.Default.FilterOrchestral)) KMOrchestral.Items.Add(fil.Name);
					if (Voice.Checked) foreach (FileInfo fil in dir.GetFiles(Properties.Settings.Default.FilterVoice)) KMOrchestral.Items.Add(fil.Name);
					// With no matching file, the list and the play button stay disabled.
					if (KMOrchestral.Items.Count > 0) 
						{
						// Selecting an entry raises KMOrchestral_SelectedIndexChanged, which sets
						// SelectedMusic and shows the length and tags.
						KMOrchestral.SelectedIndex = 0;
		 				KMOrchestral.Enabled = true;
						PlayMusicBtn.Enabled = true;
						// Checking Random can raise Random_CheckedChanged, which already picks a
						// random entry; the line below then picks again.
						Random.Checked = Properties.Settings.Default.MusicRandom;
						Continue.Checked = Properties.Settings.Default.MusicCont;
						if (Random.Checked) KMOrchestral.SelectedIndex = (Mixlist.Next(0, KMOrchestral.Items.Count));//Obtain next song in the list.
						}
					}
 				catch
 					{
 					// Without a usable music folder the background-music tab is removed entirely.
 					this.MusicTabCtrl.TabPages.Remove(this.tabPage2);
 					}
				
				// Only hiding is needed here, because the controls start visible.
				if (Properties.Settings.Default.PlayList == false)//Playlist was turned off.
					{
					FirstNumber.Visible = false;
					FirstTitle.Visible = false;
					FirstPlayed.Visible = false;
					SecondNumber.Visible = false;
					SecondTitle.Visible = false;
					SecondPlayed.Visible = false;
					ThirdNumber.Visible = false;
					ThirdTitle.Visible = false;
					ThirdPlayed.Visible = false;
					}
				// The length label stays empty until a song number is chosen.
				KMLength.Text = "";
				kmSong.Maximum = Properties.Settings.Default.NoOfSongs;//Available song count have changed and this value is modified by the user in the settings-form.
				// The playlist entries share kmSong's maximum, so their range checks match.
				FirstNumber.Maximum = kmSong.Maximum;
				SecondNumber.Maximum = kmSong.Maximum;
				ThirdNumber.Maximum = kmSong.Maximum;
				// Loading must be false before the forced events below, or the name checks would
				// be skipped.
				Loading = false;
				
				//---Force textchanged event in order to activate the name check---
				string name = rec1Name.Text;
				// TextChanged fires only on a real change, so appending a space and restoring the
				// text raises it twice and leaves the original name checked. This also works for
				// an empty name.
				rec1Name.Text += " ";
				rec1Name.Text = name;
				name = rec2Name.Text;
				rec2Name.Text += " ";
				rec2Name.Text = name;
				
				//---Shows current version---
				version.Text = Application.ProductVersion.ToString();
				
				// These thresholds are used by timer1_Tick and recPeakTimer_Tick.
				RecLowLevel = Properties.Settings.Default.RecLowLevel;
				RecHighLevel = Properties.Settings.Default.RecHighLevel;
				// The setting is in seconds; multiplying by 1000 gives milliseconds.
				RecNotActiveDelay.Interval = (Properties.Settings.Default.RecNotActiveDelay) * 1000;
				// The playlist logic becomes active only now, after the controls are filled.
				PlayList = Properties.Settings.Default.PlayList;
				}
			//--- When recordvolume is modified by the rec1Volume slider ---
			void rec1Volume_Scroll(object sender, System.EventArgs e)
				{
				//Choose line for record.
				Bass.BASS_RecordSetInput(Properties.Settings.Default.SoundInputLine, BASSInput.BASS_INPUT_ON, (float)(rec1Volume.Value / 100f));
				// The slider runs 0 to 100 and the line level 0 to 1, so 40 becomes 0.4. Both
				// recorders share this line, so the level applies to both.
				if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_RecordSetInput, SyraNia, rec1Volume");

				//Force the recordingpeak to be reread
				Rec1PeakLevel = 0;
				// Peak and warnings are cleared so the new level is judged from scratch.
				recPeakTimer.Start();
				// The high and low warnings of recorder 1 are hidden until the next reading.
				RecLevel1High.Visible = false;RecLevel1Low.Visible = false;
				rec1NoSignalWarning.Visible = false;
				}
			void rec2Volume_Scroll(object sender, System.EventArgs e)
				{
				//Choose line for record.
				Bass.BASS_RecordSetInput(Properties.Settings.Default.SoundInputLine, BASSInput.BASS_INPUT_ON, (float)(rec2Volume.Value / 100f));
				// Recorder 2's slider sets the same input line as recorder 1's.
				if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_RecordSetInput, SyraNia, rec2Volume");

				//Force the recordingpeak to be reread
				Rec2PeakLevel = 0;
				// Recorder 2's peak and warnings are cleared in the same way.
				recPeakTimer.Start();
				RecLevel2High.Visible = false;RecLevel2Low.Visible = false;
				rec2NoSignalWarning.Visible = false;
				}
			
			//--- Timer to ensure that a new peak value is read every 5 seconds if recorder is active ---
			void recPeakTimer_Tick(object sender, System.EventArgs e)
				{
				// recPeakTimer runs every 5000 ms and judges the peak gathered by timer1_Tick
				// since the last reset.
				if (rec1.IsActive())
					{
					// A peak under 300, on the VU scale whose maximum is 36000, counts as no
					// signal.
					if (Rec1PeakLevel < 300) {rec1NoSignalWarning.Visible = true; RecLevel1High.Visible = false;}
					else
						{
						rec1NoSignalWarning.Visible = false;
						// Too low: the warning shows and the peak is kept, so it stays until a
						// louder peak arrives. Example: with RecLowLevel 5000, a peak of 2000
						// shows the low warning. A sufficient level hides it and resets the peak
						// for the next 5 s window.
						if (Rec1PeakLevel < RecLowLevel) {RecLevel1Low.Visible = true; RecLevel1High.Visible = false;}
						else {RecLevel1Low.Visible = false;Rec1PeakLevel = 0;}
						}
					}
				
				if (rec2.IsActive())
					{
					// Recorder 2 is judged by the same rules.
					if (Rec2PeakLevel < 300) {rec2NoSignalWarning.Visible = true; RecLevel2High.Visible = false;}
					else
						{
						rec2NoSignalWarning.Visible = false;
						// Same low-level test and peak reset for recorder 2.
						if (Rec2PeakLevel < RecLowLevel) {RecLevel2Low.Visible = true; RecLevel2High.Visible = false;}
						else {RecLevel2Low.Visible = false;Rec2PeakLevel = 0;}
						}
					}
				}
			
			//--- When the timebtn button is clicked ---
			void TimerBtn_Click(object sender, System.EventArgs e)
				{
				// The timing window is modeless; TimerBtn stays disabled until timer1_Tick sees
				// TimerFormOn false.
				Tidtagare TW = new Tidtagare();
				TimerBtn.Enabled = false;
				// Show, not ShowDialog, so this form keeps running its timers while the timing
				// window is open.
				TW.Show(this);//Not dialoge, due to that timer will no start in this form.
				}
			
			//--- --- ---
			void SyraNia_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
				{
				// Only keys pressed without Shift, Ctrl or Alt count. KeyPreview is set in
				// InitializeComponent, so the form gets keys before the focused control.
				if (e.Modifiers == 0)
					{
					// F2 plays: the song on tab 0, background music on tab 1. As with every
					// shortcut, it acts only when the matching button is enabled.
					if (e.KeyCode == Keys.F2)
						{
						if (MusicTabCtrl.SelectedIndex == 0)
							{
							e.Handled = true;
							// An open timing window blocks F2 to F4 on the song tab.
							if (TimerFormOn == true)
								{
								MessageBox.Show(LocRM.GetString("TimerFormOn"));
								return;
								}
							else if (PlaySongBtn.Enabled == true)
								{
								PlaySong_Click(this, null);
								}
							}
						// On the music tab, F2 plays only when the play button is enabled.
						if (MusicTabCtrl.SelectedIndex == 1)
							{
							if (PlayMusicBtn.Enabled == true)
								{
								PlayMusicBtn_Click(this, null);
								}
							}
						}
					// F3 stops, following the same tab rules as F2.
					if (e.KeyCode == Keys.F3)
						{
						if (MusicTabCtrl.SelectedIndex == 0)
							{
							e.Handled = true;
							if (TimerFormOn == true)
								{
								MessageBox.Show(LocRM.GetString("TimerFormOn"));
								return;
								}
							else if (StopSongBtn.Enabled == true)
								{
								StopSong_Click(this, null);
								}
							}
						if (MusicTabCtrl.SelectedIndex == 1)
							{
							if (StopMusicBtn.Enabled == true)
								{
								StopMusicBtn_Click(this, null);
								}
							}
						}
					// F4 opens the lyrics, on the song tab only.
					if (e.KeyCode == Keys.F4)
						{
						if (MusicTabCtrl.SelectedIndex == 0)
							{
							e.Handled = true;
							if (TimerFormOn == true)
								{
								MessageBox.Show(LocRM.GetString("TimerFormOn"));
								return;
								}
							else if (ShowLyricsBtn.Enabled == true)
								{
								ShowLyricsBtn_Click(this, null);
								}
							}
						}
					// F5 to F8 start and stop the recorders on either tab.
					if (e.KeyCode == Keys.F5)
						{
						e.Handled = true;
						if (rec1StartBtn.Enabled == true)
							{
							rec1Start_Click(this, null);
							}
						}
					if (e.KeyCode == Keys.F6)
						{
						e.Handled = true;
						if (rec1StopBtn.Enabled == true)
							{
							rec1Stop_Click(this, null);
							}
						}
					if (e.KeyCode == Keys.F7)
						{
						e.Handled = true;
						if (rec2StartBtn.Enabled == true)
							{
							rec2Start_Click(this, null);
							}
						}
					if (e.KeyCode == Keys.F8)
						{
						e.Handled = true;
						if (rec2StopBtn.Enabled == true)
							{
							rec2Stop_Click(this, null);
							}
						}
					// F9 opens the recordings list.
					if (e.KeyCode == Keys.F9)
						{
						e.Handled = true;
						if (ViewRecordingsBtn.Enabled == true)
							{
							ViewRecordingsBtn_Click(this, null);
							}
						}
					// F10 opens the timing window.
					if (e.KeyCode == Keys.F10)
						{
						e.Handled = true;
						if (TimerBtn.Enabled == true)
							{
							TimerBtn_Click(this, null);
							}
						}
					// F12 is marked handled and does nothing else.
					if (e.KeyCode == Keys.F12)
						{
						e.Handled = true;
						}
					}
				}
			
			//--- --- ---
			void ShowLyricsBtn_Click(object sender, System.EventArgs e)
				{
				// The lyrics window is modeless; timer1_Tick enables the button again while
				// LyrFormOn is false and sound is active.
				LyricsForm LyrForm = new LyricsForm();//Show the Lyrics-form.
				LyrForm.Show(this);//Not dialoge, due to that Lyrics will no start in this form.
				ShowLyricsBtn.Enabled = false;
				}
			
            //--- When window size is changed ---
			void SyraNia_ResizeEnd(object sender, System.EventArgs e)
                {
				// ResizeEnd also fires after the user moves the window. The values reach disk
				// through the Save in SyraNia_FormClosing.
				Properties.Settings.Default.WindowsSize = this.Size;
				// The position is stored with the size so SyraNia_Load can restore both.
				Properties.Settings.Default.WindowPosition = this.Location;
                }
			
			//--- --- ---
			void rec1Name_Leave(object sender, System.EventArgs e)
				{
				// The Leave handlers restore the normal window colour after the focus colour set
				// in the Enter handlers.
				rec1Name.BackColor = System.Drawing.SystemColors.Window;
				}
			void rec2Name_Leave(object sender, System.EventArgs e)
				{
				rec2Name.BackColor = System.Drawing.SystemColors.Window;
				}
			void rec1Artist_Enter(object sender, System.EventArgs e)
				{
				// Each Enter handler applies the Highlight colour from the settings to its own
				// box.
				rec1Artist.BackColor = Properties.Settings.Default.Highlight;
				}
			void rec1Title_Enter(object sender, System.EventArgs e)
				{
				rec1Title.BackColor = Properties.Settings.Default.Highlight;
				}
			void rec1Description_Enter(object sender, System.EventArgs e)
				{
				rec1Description.BackColor = Properties.Settings.Default.Highlight;
				}
			void rec2Artist_Enter(object sender, System.EventArgs e)
				{
				rec2Artist.BackColor = Properties.Settings.Default.Highlight;
				}
			void rec2Title_Enter(object sender, System.EventArgs e)
				{
				rec2Title.BackColor = Properties.Settings.Default.Highlight;
				}
			void rec2Description_Enter(object sender, System.EventArgs e)
				{
				rec2Description.BackColor = Properties.Settings.Default.Highlight;
				}
			void kmSong_Enter(object sender, System.EventArgs e)
				{
				kmSong.BackColor = Properties.Settings.Default.Highlight;
				// With the value 0, its digit is selected so typing replaces it.
				if (kmSong.Value == 0) kmSong.Select(0, 1);
				}
			
			//--- --- ---
			void rec1Artist_Leave(object sender, System.EventArgs e)
				{
				rec1Artist.BackColor = System.Drawing.SystemColors.Window;
				}
			void rec1Title_Leave(object sender, System.EventArgs e)
				{
				rec1Title.BackColor = System.Drawing.SystemColors.Window;
				}
			void rec1Description_Leave(object sender, System.EventArgs e)
				{
				rec1Description.BackColor = System.Drawing.SystemColors.Window;
				}
			void rec2Artist_Leave(object sender, System.EventArgs e)
				{
				rec2Artist.BackColor = System.Drawing.SystemColors.Window;
				}
			void rec2Title_Leave(object sender, System.EventArgs e)
				{
				rec2Title.BackColor = System.Drawing.SystemColors.Window;
				}
			void rec2Description_Leave(object sender, System.EventArgs e)
				{
				rec2Description.BackColor = System.Drawing.SystemColors.Window;
				}
			void kmSong_Leave(object sender, System.EventArgs e)
				{
				kmSong.BackColor = System.Drawing.SystemColors.Window;
				}
			//--- --- ---
			void kmSong_Click(object sender, System.EventArgs e)
				{
				// A click on 0 selects the digit in the same way as entering the box.
				if (kmSong.Value == 0) kmSong.Select(0, 1);
				}
			
			//--- --- ---
			void Flash_Tick(object sender, System.EventArgs e)
				{
				// Flash ticks every 350 ms. With FlashRecorder on, a recorder's group box
				// alternates between Control and Highlight while its high or low warning shows;
				// otherwise it stays Control.
				if (Properties.Settings.Default.FlashRecorder == true)
					{
					if (RecLevel1High.Visible == true || RecLevel1Low.Visible == true)
						{
						if (Recorder1GroupBox.BackColor == SystemColors.Control)
							{
							Recorder1GroupBox.BackColor = SystemColors.Highlight;
							}
						else
							{
							Recorder1GroupBox.BackColor = SystemColors.Control;
							}
						}
					else
						{
						Recorder1GroupBox.BackColor = SystemColors.Control;
						}
					
					// Recorder 2's group box blinks by the same rule.
					if (RecLevel2High.Visible == true || RecLevel2Low.Visible == true)
						{
						if (Recorder2GroupBox.BackColor == SystemColors.Control)
							{
							Recorder2GroupBox.BackColor = SystemColors.Highlight;
							}
						else
							{
							Recorder2GroupBox.BackColor = SystemColors.Control;
							}
						}
					else
						{
						Recorder2GroupBox.BackColor = SystemColors.Control;
						}
					}
				// The not-active text blinks by switching its colour between red and the
				// background colour, whatever FlashRecorder says.
				if (RecordingNotActive.Visible == true)
					{
					if (RecordingNotActive.ForeColor == Color.Red)
						{
						RecordingNotActive.ForeColor = SystemColors.Control;
						}
					else
						{
						RecordingNotActive.ForeColor = Color.Red;
						}
					}
				}
			
			void CDBurner_Click(object sender, System.EventArgs e)
				{
				}
			
			//--- --- ---
			void RecNotActiveDelay_Tick(object sender, System.EventArgs e)
				{
				// Fires once after the delay. The warning appears only when the
				// RecNotActiveWarning setting is on, and stopping the timer makes it fire once per
				// start.
				RecordingNotActive.Visible = Properties.Settings.Default.RecNotActiveWarning;
				// Flash must run for the warning to blink.
				Flash.Start();
				// Stopping the timer makes the delay one-shot until timer1_Tick starts it again.
				RecNotActiveDelay.Stop();
				}
			
			//--- When the MusicTabCtrl.SelectedIndex is changed ---
			void MusicTabCtrl_SelectedIndexChanged(object sender, System.EventArgs e)
				{
				//Update settings when its safe to do so.
				if (MusicTabCtrl.SelectedIndex == 0 && !KMisPlaying)
					{
					// Music settings are saved when the user returns to the song tab with no song
					// playing.
					Properties.Settings.Default.MusicCont = Continue.Checked;
					Properties.Settings.Default.MusicRandom = Random.Checked;
					Properties.Settings.Default.KMPlayerVolume = KMPlayerVolume.Value;
					Properties.Settings.Default.Save();
					// Re-running the kmSong handler refreshes the title and length, and enables
					// Play only when no background music runs.
					kmSong_ValueChanged_1(this, null);
					}
				//Kick user when a song is playing.
				if (MusicTabCtrl.SelectedIndex == 1 && KMisPlaying)
					{
					// The music tab is refused while a song plays, because both kinds of playback
					// share PlayStream.
					MusicTabCtrl.SelectedIndex = 0;
					}
				}
			
			//--- When the PlayMusicBtn button is clicked ---
			void PlayMusicBtn_Click(object sender, System.EventArgs e)
				{
				//---Initialize song---
				PlayStream = Bass.BASS_StreamCreateFile(Properties.Settings.Default.MusicPath + @"\" + SelectedMusic, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
				//---Send it to the soundcard---
				Bass.BASS_ChannelPlay(PlayStream, false);
				
				//---Adjust GUI---
				PlayMusicBtn.Enabled = false;
				
				// timer1 may have been stopped by the settings dialog, so it is started here too.
				timer1.Start();//Needed to detect when song is finished and start next song in list.
				StopMusicBtn.Enabled = true;
				Piano.Enabled = false;
				Orchestral.Enabled = false;
				Voice.Enabled = false;
				// The category and list controls stay locked until the music stops.
				KMOrchestral.Enabled = false;
				
				//Setting the variable to inform; This form is in charge of all music!
				MusicIsPlaying = true;
				
				// Volume is applied after play starts: slider value / 100, so 50 gives 0.5.
				Bass.BASS_ChannelSetAttribute(PlayStream, BASSAttribute.BASS_ATTRIB_VOLUME, KMPlayerVolume.Value / 100f);
				}
			//--- When the StopMusicBtn button is clicked ---
			void StopMusicBtn_Click(object sender, System.EventArgs e)
				{
				//---Send command to soundcard---
				Bass.BASS_ChannelStop(PlayStream);
				// The stream is freed here; the next play creates a new one from SelectedMusic.
				Bass.BASS_StreamFree(PlayStream);
				
				//---Adjust GUI---
				//MusicTab --- Enable all theme controls only if there are theme music to play
				if (KMOrchestral.Items.Count > 0) PlayMusicBtn.Enabled = true;
				else PlayMusicBtn.Enabled = false;
				// The stop button is disabled until the next track starts.
				StopMusicBtn.Enabled = false;
				Piano.Enabled = true;
				Orchestral.Enabled = true;
				Voice.Enabled = true;
				// Clears the music progress bar.
				progressBar1.Value = 0;
				
				//Setting the variable to inform; This form is NOT in charge of all music!
				MusicIsPlaying = false;
				
				// With Random on, the next play starts from a freshly drawn entry.
				if (Random.Checked) KMOrchestral.SelectedIndex =(Mixlist.Next(0, KMOrchestral.Items.Count));//Obtain next song in the list.
				KMOrchestral.Enabled = true;
				}
			//--- When player volume is changed ---
			void KMPlayerVolume_Scroll(object sender, System.EventArgs e)
				{
				// A volume change is applied only to a playing stream; a new stream takes the
				// slider value when it starts.
				if (Bass.BASS_ChannelIsActive(PlayStream) == BASSActive.BASS_ACTIVE_PLAYING)
					{
					Bass.BASS_ChannelSetAttribute(PlayStream, BASSAttribute.BASS_ATTRIB_VOLUME, KMPlayerVolume.Value / 100f);
					}
				// The volume is saved on every scroll step.
				Properties.Settings.Default.KMPlayerVolume = KMPlayerVolume.Value;
				Properties.Settings.Default.Save();
				}
			
			//--- --- ---
			void KMOrchestral_DoubleClick(object sender, System.EventArgs e)
				{
				// A double-click plays only when the play button would.
				if(PlayMusicBtn.Enabled == true)
					{
					PlayMusicBtn_Click(this, null);
					}
				}
			//--- --- ---
			void KMOrchestral_SelectedIndexChanged(object sender, System.EventArgs e)
				{
				// The temporary stream is used only for length and tags, and is freed at the end.
				// Items.Clear in Piano_CheckedChanged can raise this with no entry selected.
				if (KMOrchestral.SelectedIndex < 0) return;
				// The item text is the bare file name added by the list-building code.
				SelectedMusic = KMOrchestral.Items[KMOrchestral.SelectedIndex].ToString();
				//--- --- --- --- --- --- --- --- Ta reda på längden på filen ... --- --- --- --- --- --- --- --- ---	
				int MusicStream = Bass.BASS_StreamCreateFile(Properties.Settings.Default.MusicPath + @"\" + SelectedMusic, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
				// The length is in bytes and is converted to seconds. The format is mm:ss with
				// minutes not capped, so 245.7 s shows 04:05 and 3700 s shows 61:40.
				double Secs = Bass.BASS_ChannelBytes2Seconds(MusicStream, Bass.BASS_ChannelGetLength(MusicStream));
				SongLength.Text = (((int)Secs) / 60).ToString("00") + ":" + ((int)Secs - (((int)Secs) / 60) * 60).ToString("00");
				//---id3---
				TagID3v2 = new Tags.ID3.ID3v2(Properties.Settings.Default.MusicPath + @"\" + SelectedMusic, true);
				// Album and title come from the TALB and TIT2 ID3v2 frames.
				MusicAlbum.Text = TagID3v2.GetTextFrame("TALB");
				MusicTitle.Text = TagID3v2.GetTextFrame("TIT2");
				// The temporary stream is freed once length and tags are read.
				Bass.BASS_StreamFree(MusicStream);
				}
			//--- --- ---
			void FirstNumber_ValueChanged(object sender, System.EventArgs e)
				{
				//---Calculate filename---
				if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, FirstNumber.Value))) {Playfile1 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, FirstNumber.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, FirstNumber.Value))) {Playfile1 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, FirstNumber.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, FirstNumber.Value))) {Playfile1 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, FirstNumber.Value);}
				else Playfile1 = null;
				
				// Only numbers from 1 to kmSong.Maximum are looked up.
				if (FirstNumber.Value > 0 && FirstNumber.Value <= kmSong.Maximum)
					{
					try
						{
						// Opened only to read the title; freed below.
						PlayStream1 = Bass.BASS_StreamCreateFile(Playfile1, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
						if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_StreamCreateFile, SyraNia, Return from settings");
						string[] tags = Bass.BASS_ChannelGetTagsID3V2(PlayStream1);
						if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_ChannelGetTagsID3V2, SyraNia, Return from settings");
						if (tags == null && PlayStream1 != 0) tags = new string[0];//An open file without an ID3v2 tag.
						FirstTitle.Text = "";
						// BASS returns each frame as "NAME=value". Dropping 5 characters from
						// "TIT2=Hymn" leaves "Hymn".
						foreach(string S in tags)
							{
							if(S.StartsWith("TIT2=")) FirstTitle.Text = S.Remove(0, 5);
							}
						// Frees the temporary stream.
						Bass.BASS_StreamFree(PlayStream1);
						}
					catch
						{
						// Any exception while opening or reading the file leads here, for example
						// when no file was opened and no tag array comes back. The message is
						// shown and the entry cleared.
						MessageBox.Show(LocRM.GetString("NoKMSongs"));
						// Setting 0 raises this handler again, and the else branch then clears the
						// title.
						FirstNumber.Value = 0;
						}
					}
				else
					{
					// 0 or a number above the maximum clears the entry; setting 0 when the value
					// is already 0 raises no event.
					FirstNumber.Value = 0;
					FirstTitle.Text = "";
					}
				// kmSong always follows the first entry, which raises kmSong_ValueChanged_1 for
				// the song's details.
				kmSong.Value = FirstNumber.Value;
				}
			void SecondNumber_ValueChanged(object sender, System.EventArgs e)
				{
				//---Calculate filename---
				if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, SecondNumber.Value))) {Playfile2 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, SecondNumber.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, SecondNumber.Value))) {Playfile2 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, SecondNumber.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, SecondNumber.Value))) {Playfile2 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, SecondNumber.Value);}
				else Playfile2 = null;
				
				// Same lookup as for the first entry, for the second entry.
				if (SecondNumber.Value > 0 && SecondNumber.Value <= kmSong.Maximum)
					{
					try
						{
						// Temporary stream for the second entry's title.
						PlayStream2 = Bass.BASS_StreamCreateFile(Playfile2, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
						if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_StreamCreateFile, SyraNia, Return from settings");
						string[] tags = Bass.BASS_ChannelGetTagsID3V2(PlayStream2);
						if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_ChannelGetTagsID3V2, SyraNia, Return from settings");
						if (tags == null && PlayStream2 != 0) tags = new string[0];//An open file without an ID3v2 tag.
						SecondTitle.Text = "";
						foreach(string S in tags)
							{
							if(S.StartsWith("TIT2=")) SecondTitle.Text = S.Remove(0, 5);
							}
						// Frees the second entry's temporary stream.
						Bass.BASS_StreamFree(PlayStream2);
						}
					catch
						{
						MessageBox.Show(LocRM.GetString("NoKMSongs"));
						SecondNumber.Value = 0;
						}
					}
				else
					{
					// Out of range: the entry and its title are cleared.
					SecondNumber.Value = 0;
					SecondTitle.Text = "";
					}
				
				// kmSong follows the second entry only when it is the current one: first entry
				// played, nothing playing and kmSong editable.
				if (!KMisPlaying && FirstPlayed.Checked && kmSong.Enabled)
					{
					kmSong.Value = SecondNumber.Value;
					}
				}
			void ThirdNumber_ValueChanged(object sender, System.EventArgs e)
				{
				//---Calculate filename---
				if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, ThirdNumber.Value))) {Playfile3 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, ThirdNumber.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, ThirdNumber.Value))) {Playfile3 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, ThirdNumber.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, ThirdNumber.Value))) {Playfile3 = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, ThirdNumber.Value);}
				else Playfile3 = null;
				
				// Same lookup as for the first entry, for the third entry.
				if (ThirdNumber.Value > 0 && ThirdNumber.Value <= kmSong.Maximum)
					{
					try
						{
						// Temporary stream for the third entry's title.
						PlayStream3 = Bass.BASS_StreamCreateFile(Playfile3, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
						if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_StreamCreateFile, SyraNia, Return from settings");
						string[] tags = Bass.BASS_ChannelGetTagsID3V2(PlayStream3);
						if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_ChannelGetTagsID3V2, SyraNia, Return from settings");
						if (tags == null && PlayStream3 != 0) tags = new string[0];//An open file without an ID3v2 tag.
						ThirdTitle.Text = "";
						foreach(string S in tags)
							{
							if(S.StartsWith("TIT2=")) ThirdTitle.Text = S.Remove(0, 5);
							}
						// Frees the third entry's temporary stream.
						Bass.BASS_StreamFree(PlayStream3);
						}
					catch
						{
						MessageBox.Show(LocRM.GetString("NoKMSongs"));
						ThirdNumber.Value = 0;
						}
					}
				else
					{
					// Out of range: the third entry and its title are cleared.
					ThirdNumber.Value = 0;
					ThirdTitle.Text = "";
					}
				// kmSong follows the third entry only when the second has been played.
				if (!KMisPlaying && SecondPlayed.Checked && kmSong.Enabled)
					{
					kmSong.Value = ThirdNumber.Value;
					}
				}
			//--- --- ---
			void FirstNumber_Enter(object sender, System.EventArgs e)
				{
				// Focus colour; a 0 is selected so typing replaces it.
				FirstNumber.BackColor = Properties.Settings.Default.Highlight;
				if (FirstNumber.Value == 0) FirstNumber.Select(0, 1);
				}
			void SecondNumber_Enter(object sender, System.EventArgs e)
				{
				SecondNumber.BackColor = Properties.Settings.Default.Highlight;
				if (SecondNumber.Value == 0) SecondNumber.Select(0, 1);
				}
			void ThirdNumber_Enter(object sender, System.EventArgs e)
				{
				ThirdNumber.BackColor = Properties.Settings.Default.Highlight;
				if (ThirdNumber.Value == 0) ThirdNumber.Select(0, 1);
				}
			//--- --- ---
			void FirstNumber_Click(object sender, System.EventArgs e)
				{
				// A click on a 0 selects the digit, like entering the box.
				if (FirstNumber.Value == 0) FirstNumber.Select(0, 1);
				}
			void SecondNumber_Click(object sender, System.EventArgs e)
				{
				if (SecondNumber.Value == 0) SecondNumber.Select(0, 1);
				}
			void ThirdNumber_Click(object sender, System.EventArgs e)
				{
				if (ThirdNumber.Value == 0) ThirdNumber.Select(0, 1);
				}
			//--- --- ---
			void FirstNumber_Leave(object sender, System.EventArgs e)
				{
				// Restores the normal colour after the focus highlight.
				FirstNumber.BackColor = System.Drawing.SystemColors.Window;
				}
			void SecondNumber_Leave(object sender, System.EventArgs e)
				{
				SecondNumber.BackColor = System.Drawing.SystemColors.Window;
				}
			void ThirdNumber_Leave(object sender, System.EventArgs e)
				{
				ThirdNumber.BackColor = System.Drawing.SystemColors.Window;
				}
			//--- --- ---
			void Piano_CheckedChanged(object sender, System.EventArgs e)
				{
				// Shared by all three category boxes. It stores all three states, then rebuilds
				// the list from the music folder.
				if (!Loading)
					{
					Properties.Settings.Default.IncludePiano = Piano.Checked;
					Properties.Settings.Default.IncludeOrchester = Orchestral.Checked;
					Properties.Settings.Default.IncludeVoice = Voice.Checked;
					Properties.Settings.Default.Save();
					// Clearing the list can raise SelectedIndexChanged with no selection, which
					// that handler ignores.
					KMOrchestral.Items.Clear();
					DirectoryInfo dir = new DirectoryInfo(Properties.Settings.Default.MusicPath);
					if (Piano.Checked) foreach (FileInfo fil in dir.GetFiles(Properties.Settings.Default.FilterPiano)) KMOrchestral.Items.Add(fil.Name);
					if (Orchestral.Checked) foreach (FileInfo fil in dir.GetFiles(Properties.Settings.Default.FilterOrchestral)) KMOrchestral.Items.Add(fil.Name);
					if (Voice.Checked) foreach (FileInfo fil in dir.GetFiles(Properties.Settings.Default.FilterVoice)) KMOrchestral.Items.Add(fil.Name);
					if (KMOrchestral.Items.Count > 0)
						{
						// Selecting the first entry shows its details; with Random on another
						// entry is drawn.
						KMOrchestral.SelectedIndex = 0;
			 			KMOrchestral.Enabled = true;
						PlayMusicBtn.Enabled = true;
						if (Random.Checked) KMOrchestral.SelectedIndex = (Mixlist.Next(0, KMOrchestral.Items.Count));
						}
					else
						{
						// With no files, play is disabled and the labels are cleared.
						PlayMusicBtn.Enabled = false;
						MusicAlbum.Text = "";
						MusicTitle.Text = "";
						}
					}
				}
			//--- --- ---
			void btnClearlist_Click(object sender, System.EventArgs e)
				{
				// Each zero raises that entry's ValueChanged handler, and the first one also sets
				// kmSong to 0. The Played marks are cleared afterwards, so the list starts again
				// at the first entry.
				FirstNumber.Value = 0;
				SecondNumber.Value = 0;
				ThirdNumber.Value = 0;
				FirstNumber.Enabled = true;
				SecondNumber.Enabled = true;
				ThirdNumber.Enabled = true;
				FirstPlayed.Checked = false;
				SecondPlayed.Checked = false;
				ThirdPlayed.Checked = false;
				}
			
			//--- When rec1 record is paused or unpaused ---
			void rec1PauseBtn_Click(object sender, System.EventArgs e)
				{
				// The pause image index doubles as the state: 1 pauses the recording and 2 resumes
				// it.
				if (rec1.IsActive())
					{
					if (rec1PauseBtn.ImageIndex == 1)
						{
						rec1.Pause();
						rec1PauseBtn.ImageIndex = 2;
						}
					else if (rec1PauseBtn.ImageIndex == 2)
						{
						rec1.Resume();
						rec1PauseBtn.ImageIndex = 1;
						}
					}
				}
			
			//--- --- ---
			void ShowRecLength_Tick(object sender, System.EventArgs e)
				{
				// Fires once, 20 s after a recording stopped, and resets only the display of idle
				// recorders.
				if (!rec1.IsActive()) Recorder1_Time.Text = "00:00:00";
				if (!rec2.IsActive()) Recorder2_Time.Text = "00:00:00";
				ShowRecLength.Enabled = false;
				}
			//--- --- ---
			void FlashRecTime_Tick(object sender, System.EventArgs e)
				{
				// FlashRecTime runs every 500 ms from start-up. It blinks the time of a paused
				// recorder by toggling Enabled; otherwise the label stays enabled.
				if (rec1PauseBtn.ImageIndex == 2) {Recorder1_Time.Enabled = !Recorder1_Time.Enabled;} else {Recorder1_Time.Enabled = true;}	
				if (rec2PauseBtn.ImageIndex == 2) {Recorder2_Time.Enabled = !Recorder2_Time.Enabled;} else {Recorder2_Time.Enabled = true;}				
				}

			//--- When rec2 record is paused or unpaused ---
			void rec2PauseBtn_Click(object sender, System.EventArgs e)
				{
				// Pause or resume for recorder 2, using the same image-index state.
				if (rec2.IsActive())
					{
					if (rec2PauseBtn.ImageIndex == 1)
						{
						rec2.Pause();
						rec2PauseBtn.ImageIndex = 2;
						}
					else if (rec2PauseBtn.ImageIndex == 2)
						{
						rec2.Resume();
						rec2PauseBtn.ImageIndex = 1;
						}
					}
				}
			
			//--- --- ---
			void kmSong_ValueChanged_1(object sender, System.EventArgs e)
				{
				//---Calculate filename---
				if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, kmSong.Value))) {Playfile = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName1, kmSong.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, kmSong.Value))) {Playfile = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName2, kmSong.Value);}
				else if (File.Exists(Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, kmSong.Value))) {Playfile = Properties.Settings.Default.KMPath + @"\" + String.Format(Properties.Settings.Default.KMName3, kmSong.Value);}
				else Playfile = null;
				
				// Only numbers from 1 to the maximum are looked up; 0 shows the SongZero text.
				if (kmSong.Value > 0 && kmSong.Value <= kmSong.Maximum)
					{
					try
					{
					
					//---Compile ID tags---
					PlayStream0 = Bass.BASS_StreamCreateFile(Playfile, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
					// In debug mode, reports errors from opening the file.
					if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_StreamCreateFile, SyraNia, Return from settings");
					string[] tags = Bass.BASS_ChannelGetTagsID3V2(PlayStream0);
					if (Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_ChannelGetTagsID3V2, SyraNia, Return from settings");
					// An open file without an ID3v2 tag gives no tag array, and so no title or
					// lyrics. With no file open, foreach throws and the catch below resets the number.
					if (tags == null && PlayStream0 != 0) tags = new string[0];
					// Title, lyrics and label are cleared first, so a file without tags shows
					// nothing.
					SongText = "";
					SongName.Text = "";SongTitle = "";
					// TIT2 gives the title and USLT the lyrics; 5 characters are removed for the
					// "NAME=" prefix.
					foreach(string S in tags)
						{
						if (S.StartsWith("TIT2=")) {SongName.Text = S.Remove(0, 5);SongTitle = SongName.Text;}
						if (S.StartsWith("USLT=")) {SongText = S.Remove(0, 5);}
						}
					// Same mm:ss length format as in KMOrchestral_SelectedIndexChanged.
					double Secs = Bass.BASS_ChannelBytes2Seconds(PlayStream0, Bass.BASS_ChannelGetLength(PlayStream0));
					KMLength.Text = (((int)Secs) / 60).ToString("00") + ":" + ((int)Secs - (((int)Secs) / 60) * 60).ToString("00");
					// The temporary stream is freed; PlaySong_Click opens its own.
					Bass.BASS_StreamFree(PlayStream0);
					
					// A song cannot start while background music owns PlayStream.
					if (MusicIsPlaying) PlaySongBtn.Enabled = false;
					else PlaySongBtn.Enabled = true;
					
					}
					catch
						{
						// Setting 0 raises this handler again, and the else branch then shows the
						// SongZero text.
						PlaySongBtn.Enabled = false;
						MessageBox.Show(LocRM.GetString("NoKMSongs"));
						kmSong.Value = 0;
						}
					}
				else
					{
					// Without a valid number there is no length and no play.
					KMLength.Text = "";
					PlaySongBtn.Enabled = false;
					SongName.Text = LocRM.GetString("SongZero");
					}
				
				//Save song-number to the current playlist entry.
				if (PlayList)
					{
					// The number goes into the first unplayed entry. That raises the entry's
					// ValueChanged, which for FirstNumber sets kmSong to the value it already has,
					// so no loop follows.
					if (!FirstPlayed.Checked) {FirstNumber.Value = kmSong.Value;}
					else if (!SecondPlayed.Checked) {SecondNumber.Value = kmSong.Value;}
					else if (!ThirdPlayed.Checked) {ThirdNumber.Value = kmSong.Value;}
					}
				}
			
			//--- --- ---
			void button1_Click(object sender, System.EventArgs e)
				{
				}

			/// <summary>
			/// Turning Random on draws a new entry at once.
			/// </summary>
			void Random_CheckedChanged(object sender, System.EventArgs e)
				{
				if (Random.Checked) KMOrchestral.SelectedIndex =(Mixlist.Next(0, KMOrchestral.Items.Count));
				}
			
			//--- ---
			#region Windows Form Designer generated code
			
			protected override void Dispose(bool disposing)
			{
				// Releases the timers and image lists held in components.
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			}
        
			/// <summary>
			/// Builds the controls and wires all event handlers. Fixed intervals: recPeakTimer 5000
			/// ms, Flash 350 ms, RecNotActiveDelay 5000 ms (replaced from the settings in Load),
			/// ShowRecLength 20000 ms, and FlashRecTime 500 ms, enabled from the start. Both
			/// progress bars have Maximum 1000 and the VU meters LevelMax 36000. Voice, Orchestral
			/// and Piano all use Piano_CheckedChanged.
			/// </summary>
			void InitializeComponent()
				{
					this.components = new System.ComponentModel.Container();
					System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyraNia));
					this.SettingsBtn = new System.Windows.Forms.Button();
					this.kmSong = new System.Windows.Forms.NumericUpDown();
					this.PlaySongBtn = new System.Windows.Forms.Button();
					this.StopSongBtn = new System.Windows.Forms.Button();
					this.SongName = new System.Windows.Forms.Label();
					this.timer1 = new System.Windows.Forms.Timer(this.components);
					this.rec1StartBtn = new System.Windows.Forms.Button();
					this.imageListRecord = new System.Windows.Forms.ImageList(this.components);
					this.rec1StopBtn = new System.Windows.Forms.Button();
					this.imageListStop = new System.Windows.Forms.ImageList(this.components);
					this.rec2StopBtn = new System.Windows.Forms.Button();
					this.rec2StartBtn = new System.Windows.Forms.Button();
					this.vu2Right = new VU_MeterLibrary.VuMeter();
					this.vu2Left = new VU_MeterLibrary.VuMeter();
					this.rec1Artist = new System.Windows.Forms.TextBox();
					this.Artist = new System.Windows.Forms.Label();
					this.Title = new System.Windows.Forms.Label();
					this.rec1Title = new System.Windows.Forms.TextBox();
					this.Description = new System.Windows.Forms.Label();
					this.rec1Description = new System.Windows.Forms.TextBox();
					this.label8 = new System.Windows.Forms.Label();
					this.rec1Name = new System.Windows.Forms.TextBox();
					this.rec2Name = new System.Windows.Forms.TextBox();
					this.label5 = new System.Windows.Forms.Label();
					this.rec2Description = new System.Windows.Forms.TextBox();
					this.label6 = new System.Windows.Forms.Label();
					this.rec2Title = new System.Windows.Forms.TextBox();
					this.Title2 = new System.Windows.Forms.Label();
					this.Artist2 = new System.Windows.Forms.Label();
					this.rec2Artist = new System.Windows.Forms.TextBox();
					this.playLength = new System.Windows.Forms.ProgressBar();
					this.ShowLyricsBtn = new System.Windows.Forms.Button();
					this.Recorder1GroupBox = new System.Windows.Forms.GroupBox();
					this.NameTakenRec1 = new System.Windows.Forms.Label();
					this.panel1 = new System.Windows.Forms.Panel();
					this.Recorder1_Time = new System.Windows.Forms.Label();
					this.rec1PauseBtn = new System.Windows.Forms.Button();
					this.imageListPause = new System.Windows.Forms.ImageList(this.components);
					this.RecordingNotActive = new System.Windows.Forms.Label();
					this.RecLevel1High = new System.Windows.Forms.Label();
					this.RecLevel1Low = new System.Windows.Forms.Label();
					this.vu1Right = new VU_MeterLibrary.VuMeter();
					this.vu1Left = new VU_MeterLibrary.VuMeter();
					this.rec1NoSignalWarning = new System.Windows.Forms.Label();
					this.rec1Volume = new System.Windows.Forms.TrackBar();
					this.Recorder2GroupBox = new System.Windows.Forms.GroupBox();
					this.NameTakenRec2 = new System.Windows.Forms.Label();
					this.panel2 = new System.Windows.Forms.Panel();
					this.Recorder2_Time = new System.Windows.Forms.Label();
					this.rec2PauseBtn = new System.Windows.Forms.Button();
					this.RecLevel2High = new System.Windows.Forms.Label();
					this.RecLevel2Low = new System.Windows.Forms.Label();
					this.rec2NoSignalWarning = new System.Windows.Forms.Label();
					this.rec2Volume = new System.Windows.Forms.TrackBar();
					this.ViewRecordingsBtn = new System.Windows.Forms.Button();
					this.recPeakTimer = new System.Windows.Forms.Timer(this.components);
					this.TimerBtn = new System.Windows.Forms.Button();
					this.version = new System.Windows.Forms.Label();
					this.Flash = new System.Windows.Forms.Timer(this.components);
					this.RecNotActiveDelay = new System.Windows.Forms.Timer(this.components);
					this.MusicTabCtrl = new System.Windows.Forms.TabControl();
					this.tabPage1 = new System.Windows.Forms.TabPage();
					this.btnClearlist = new System.Windows.Forms.Button();
					this.ThirdPlayed = new System.Windows.Forms.CheckBox();
					this.SecondPlayed = new System.Windows.Forms.CheckBox();
					this.FirstPlayed = new System.Windows.Forms.CheckBox();
					this.ThirdNumber = new System.Windows.Forms.NumericUpDown();
					this.SecondNumber = new System.Windows.Forms.NumericUpDown();
					this.FirstNumber = new System.Windows.Forms.NumericUpDown();
					this.ThirdTitle = new System.Windows.Forms.TextBox();
					this.SecondTitle = new System.Windows.Forms.TextBox();
					this.FirstTitle = new System.Windows.Forms.TextBox();
					this.KMLength = new System.Windows.Forms.Label();
					this.tabPage2 = new System.Windows.Forms.TabPage();
					this.Include = new System.Windows.Forms.Label();
					this.Voice = new System.Windows.Forms.CheckBox();
					this.Orchestral = new System.Windows.Forms.CheckBox();
					this.Piano = new System.Windows.Forms.CheckBox();
					this.MusicTitle = new System.Windows.Forms.Label();
					this.MusicAlbum = new System.Windows.Forms.Label();
					this.label1 = new System.Windows.Forms.Label();
					this.KMPlayerVolume = new System.Windows.Forms.TrackBar();
					this.SongLength = new System.Windows.Forms.Label();
					this.progressBar1 = new System.Windows.Forms.ProgressBar();
					this.Continue = new System.Windows.Forms.CheckBox();
					this.Random = new System.Windows.Forms.CheckBox();
					this.StopMusicBtn = new System.Windows.Forms.Button();
					this.PlayMusicBtn = new System.Windows.Forms.Button();
					this.KMOrchestral = new System.Windows.Forms.ListBox();
					this.ShowRecLength = new System.Windows.Forms.Timer(this.components);
					this.FlashRecTime = new System.Windows.Forms.Timer(this.components);
					((System.ComponentModel.ISupportInitialize)(this.kmSong)).BeginInit();
					this.Recorder1GroupBox.SuspendLayout();
					this.panel1.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.rec1Volume)).BeginInit();
					this.Recorder2GroupBox.SuspendLayout();
					this.panel2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.rec2Volume)).BeginInit();
					this.MusicTabCtrl.SuspendLayout();
					this.tabPage1.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.ThirdNumber)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.SecondNumber)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.FirstNumber)).BeginInit();
					this.tabPage2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.KMPlayerVolume)).BeginInit();
					this.SuspendLayout();
					// 
					// SettingsBtn
					// 
					resources.ApplyResources(this.SettingsBtn, "SettingsBtn");
					this.SettingsBtn.Name = "SettingsBtn";
					this.SettingsBtn.TabStop = false;
					this.SettingsBtn.UseVisualStyleBackColor = true;
					this.SettingsBtn.Click += new System.EventHandler(this.SettingsBtn_Click);
					// 
					// kmSong
					// 
					resources.ApplyResources(this.kmSong, "kmSong");
					this.kmSong.Name = "kmSong";
					this.kmSong.ValueChanged += new System.EventHandler(this.kmSong_ValueChanged_1);
					this.kmSong.Click += new System.EventHandler(this.kmSong_Click);
					this.kmSong.Enter += new System.EventHandler(this.kmSong_Enter);
					this.kmSong.Leave += new System.EventHandler(this.kmSong_Leave);
					// 
					// PlaySongBtn
					// 
					resources.ApplyResources(this.PlaySongBtn, "PlaySongBtn");
					this.PlaySongBtn.Name = "PlaySongBtn";
					this.PlaySongBtn.UseVisualStyleBackColor = true;
					this.PlaySongBtn.Click += new System.EventHandler(this.PlaySong_Click);
					// 
					// StopSongBtn
					// 
					resources.ApplyResources(this.StopSongBtn, "StopSongBtn");
					this.StopSongBtn.Name = "StopSongBtn";
					this.StopSongBtn.UseVisualStyleBackColor = true;
					this.StopSongBtn.Click += new System.EventHandler(this.StopSong_Click);
					// 
					// SongName
					// 
					resources.ApplyResources(this.SongName, "SongName");
					this.SongName.Name = "SongName";
					// 
					// timer1
					// 
					this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
					// 
					// rec1StartBtn
					// 
					resources.ApplyResources(this.rec1StartBtn, "rec1StartBtn");
					this.rec1StartBtn.ImageList = this.imageListRecord;
					this.rec1StartBtn.Name = "rec1StartBtn";
					this.rec1StartBtn.TabStop = false;
					this.rec1StartBtn.UseVisualStyleBackColor = true;
					this.rec1StartBtn.Click += new System.EventHandler(this.rec1Start_Click);
					// 
					// imageListRecord
					// 
					this.imageListRecord.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListRecord.ImageStream")));
					this.imageListRecord.TransparentColor = System.Drawing.Color.Transparent;
					this.imageListRecord.Images.SetKeyName(0, "Record Disabled.png");
					this.imageListRecord.Images.SetKeyName(1, "Record Normal.png");
					this.imageListRecord.Images.SetKeyName(2, "Record Pressed.png");
					// 
					// rec1StopBtn
					// 
					resources.ApplyResources(this.rec1StopBtn, "rec1StopBtn");
					this.rec1StopBtn.ImageList = this.imageListStop;
					this.rec1StopBtn.Name = "rec1StopBtn";
					this.rec1StopBtn.TabStop = false;
					this.rec1StopBtn.UseVisualStyleBackColor = true;
					this.rec1StopBtn.Click += new System.EventHandler(this.rec1Stop_Click);
					// 
					// imageListStop
					// 
					this.imageListStop.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStop.ImageStream")));
					this.imageListStop.TransparentColor = System.Drawing.Color.Transparent;
					this.imageListStop.Images.SetKeyName(0, "Stop Disabled.png");
					this.imageListStop.Images.SetKeyName(1, "Stop Normal.png");
					this.imageListStop.Images.SetKeyName(2, "Stop Pressed.png");
					this.imageListStop.Images.SetKeyName(3, "Stop Normal.png");
					// 
					// rec2StopBtn
					// 
					resources.ApplyResources(this.rec2StopBtn, "rec2StopBtn");
					this.rec2StopBtn.ImageList = this.imageListStop;
					this.rec2StopBtn.Name = "rec2StopBtn";
					this.rec2StopBtn.TabStop = false;
					this.rec2StopBtn.UseVisualStyleBackColor = true;
					this.rec2StopBtn.Click += new System.EventHandler(this.rec2Stop_Click);
					// 
					// rec2StartBtn
					// 
					resources.ApplyResources(this.rec2StartBtn, "rec2StartBtn");
					this.rec2StartBtn.ImageList = this.imageListRecord;
					this.rec2StartBtn.Name = "rec2StartBtn";
					this.rec2StartBtn.TabStop = false;
					this.rec2StartBtn.UseVisualStyleBackColor = true;
					this.rec2StartBtn.Click += new System.EventHandler(this.rec2Start_Click);
					// 
					// vu2Right
					// 
					this.vu2Right.AnalogMeter = true;
					this.vu2Right.BackColor = System.Drawing.Color.White;
					resources.ApplyResources(this.vu2Right, "vu2Right");
					this.vu2Right.DialBackground = System.Drawing.Color.White;
					this.vu2Right.DialTextNegative = System.Drawing.Color.Red;
					this.vu2Right.DialTextPositive = System.Drawing.Color.Black;
					this.vu2Right.DialTextZero = System.Drawing.Color.DarkGreen;
					this.vu2Right.Led1ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
					this.vu2Right.Led1ColorOn = System.Drawing.Color.LimeGreen;
					this.vu2Right.Led1Count = 6;
					this.vu2Right.Led2ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
					this.vu2Right.Led2ColorOn = System.Drawing.Color.Yellow;
					this.vu2Right.Led2Count = 6;
					this.vu2Right.Led3ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
					this.vu2Right.Led3ColorOn = System.Drawing.Color.Red;
					this.vu2Right.Led3Count = 4;
					this.vu2Right.LedSize = new System.Drawing.Size(3, 8);
					this.vu2Right.LedSpace = 3;
					this.vu2Right.Level = 0;
					this.vu2Right.LevelMax = 36000;
					this.vu2Right.MeterScale = VU_MeterLibrary.MeterScale.Linear;
					this.vu2Right.Name = "vu2Right";
					this.vu2Right.NeedleColor = System.Drawing.Color.Black;
					this.vu2Right.PeakHold = true;
					this.vu2Right.Peakms = ((short)(1000));
					this.vu2Right.PeakNeedleColor = System.Drawing.Color.Red;
					this.vu2Right.ShowDialOnly = true;
					this.vu2Right.ShowLedPeak = true;
					this.vu2Right.ShowTextInDial = true;
					this.vu2Right.TextInDial = new string[] {
        "-20",
        "-11",
        "-8",
        "-5",
        "-3",
        "0",
        "+2"};
					this.vu2Right.UseLedLight = true;
					this.vu2Right.VerticalBar = false;
					this.vu2Right.VuText = "Right";
					// 
					// vu2Left
					// 
					this.vu2Left.AnalogMeter = true;
					this.vu2Left.BackColor = System.Drawing.Color.White;
					resources.ApplyResources(this.vu2Left, "vu2Left");
					this.vu2Left.DialBackground = System.Drawing.Color.White;
					this.vu2Left.DialTextNegative = System.Drawing.Color.Red;
					this.vu2Left.DialTextPositive = System.Drawing.Color.Black;
					this.vu2Left.DialTextZero = System.Drawing.Color.DarkGreen;
					this.vu2Left.Led1ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
					this.vu2Left.Led1ColorOn = System.Drawing.Color.LimeGreen;
					this.vu2Left.Led1Count = 6;
					this.vu2Left.Led2ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
					this.vu2Left.Led2ColorOn = System.Drawing.Color.Yellow;
					this.vu2Left.Led2Count = 6;
					this.vu2Left.Led3ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
					this.vu2Left.Led3ColorOn = System.Drawing.Color.Red;
					this.vu2Left.Led3Count = 4;
					this.vu2Left.LedSize = new System.Drawing.Size(3, 8);
					this.vu2Left.LedSpace = 3;
					this.vu2Left.Level = 0;
					this.vu2Left.LevelMax = 36000;
					this.vu2Left.MeterScale = VU_MeterLibrary.MeterScale.Linear;
					this.vu2Left.Name = "vu2Left";
					this.vu2Left.NeedleColor = System.Drawing.Color.Black;
					this.vu2Left.PeakHold = true;
					this.vu2Left.Peakms = ((short)(1000));
					this.vu2Left.PeakNeedleColor = System.Drawing.Color.Red;
					this.vu2Left.ShowDialOnly = true;
					this.vu2Left.ShowLedPeak = true;
					this.vu2Left.ShowTextInDial = true;
					this.vu2Left.TextInDial = new string[] {
        "-20",
        "-11",
        "-8",
        "-5",
        "-3",
        "0",
        "+2"};
					this.vu2Left.UseLedLight = true;
					this.vu2Left.VerticalBar = false;
					this.vu2Left.VuText = "Left";
					// 
					// rec1Artist
					// 
					resources.ApplyResources(this.rec1Artist, "rec1Artist");
					this.rec1Artist.Name = "rec1Artist";
					this.rec1Artist.Enter += new System.EventHandler(this.rec1Artist_Enter);
					this.rec1Artist.Leave += new System.EventHandler(this.rec1Artist_Leave);
					// 
					// Artist
					// 
					resources.ApplyResources(this.Artist, "Artist");
					this.Artist.Name = "Artist";
					// 
					// Title
					// 
					resources.ApplyResources(this.Title, "Title");
					this.Title.Name = "Title";
					// 
					// rec1Title
					// 
					resources.ApplyResources(this.rec1Title, "rec1Title");
					this.rec1Title.Name = "rec1Title";
					this.rec1Title.Enter += new System.EventHandler(this.rec1Title_Enter);
					this.rec1Title.Leave += new System.EventHandler(this.rec1Title_Leave);
					// 
					// Description
					// 
					resources.ApplyResources(this.Description, "Description");
					this.Description.Name = "Description";
					// 
					// rec1Description
					// 
					resources.ApplyResources(this.rec1Description, "rec1Description");
					this.rec1Description.Name = "rec1Description";
					this.rec1Description.Enter += new System.EventHandler(this.rec1Description_Enter);
					this.rec1Description.Leave += new System.EventHandler(this.rec1Description_Leave);
					// 
					// label8
					// 
					resources.ApplyResources(this.label8, "label8");
					this.label8.Name = "label8";
					// 
					// rec1Name
					// 
					resources.ApplyResources(this.rec1Name, "rec1Name");
					this.rec1Name.Name = "rec1Name";
					this.rec1Name.TextChanged += new System.EventHandler(this.rec1Name_TextChanged);
					this.rec1Name.Enter += new System.EventHandler(this.rec1Name_Enter);
					this.rec1Name.Leave += new System.EventHandler(this.rec1Name_Leave);
					// 
					// rec2Name
					// 
					resources.ApplyResources(this.rec2Name, "rec2Name");
					this.rec2Name.Name = "rec2Name";
					this.rec2Name.TextChanged += new System.EventHandler(this.rec2Name_TextChanged);
					this.rec2Name.Enter += new System.EventHandler(this.rec2Name_Enter);
					this.rec2Name.Leave += new System.EventHandler(this.rec2Name_Leave);
					// 
					// label5
					// 
					resources.ApplyResources(this.label5, "label5");
					this.label5.Name = "label5";
					// 
					// rec2Description
					// 
					resources.ApplyResources(this.rec2Description, "rec2Description");
					this.rec2Description.Name = "rec2Description";
					this.rec2Description.Enter += new System.EventHandler(this.rec2Description_Enter);
					this.rec2Description.Leave += new System.EventHandler(this.rec2Description_Leave);
					// 
					// label6
					// 
					resources.ApplyResources(this.label6, "label6");
					this.label6.Name = "label6";
					// 
					// rec2Title
					// 
					resources.ApplyResources(this.rec2Title, "rec2Title");
					this.rec2Title.Name = "rec2Title";
					this.rec2Title.Enter += new System.EventHandler(this.rec2Title_Enter);
					this.rec2Title.Leave += new System.EventHandler(this.rec2Title_Leave);
					// 
					// Title2
					// 
					resources.ApplyResources(this.Title2, "Title2");
					this.Title2.Name = "Title2";
					// 
					// Artist2
					// 
					resources.ApplyResources(this.Artist2, "Artist2");
					this.Artist2.Name = "Artist2";
					// 
					// rec2Artist
					// 
					resources.ApplyResources(this.rec2Artist, "rec2Artist");
					this.rec2Artist.Name = "rec2Artist";
					this.rec2Artist.Enter += new System.EventHandler(this.rec2Artist_Enter);
					this.rec2Artist.Leave += new System.EventHandler(this.rec2Artist_Leave);
					// 
					// playLength
					// 
					resources.ApplyResources(this.playLength, "playLength");
					this.playLength.Maximum = 1000;
					this.playLength.Name = "playLength";
					this.playLength.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
					// 
					// ShowLyricsBtn
					// 
					resources.ApplyResources(this.ShowLyricsBtn, "ShowLyricsBtn");
					this.ShowLyricsBtn.Name = "ShowLyricsBtn";
					this.ShowLyricsBtn.UseVisualStyleBackColor = true;
					this.ShowLyricsBtn.Click += new System.EventHandler(this.ShowLyricsBtn_Click);
					// 
					// Recorder1GroupBox
					// 
					resources.ApplyResources(this.Recorder1GroupBox, "Recorder1GroupBox");
					this.Recorder1GroupBox.BackColor = System.Drawing.SystemColors.Control;
					this.Recorder1GroupBox.Controls.Add(this.NameTakenRec1);
					this.Recorder1GroupBox.Controls.Add(this.panel1);
					this.Recorder1GroupBox.Controls.Add(this.rec1PauseBtn);
					this.Recorder1GroupBox.Controls.Add(this.RecordingNotActive);
					this.Recorder1GroupBox.Controls.Add(this.RecLevel1High);
					this.Recorder1GroupBox.Controls.Add(this.RecLevel1Low);
					this.Recorder1GroupBox.Controls.Add(this.vu1Right);
					this.Recorder1GroupBox.Controls.Add(this.vu1Left);
					this.Recorder1GroupBox.Controls.Add(this.rec1NoSignalWarning);
					this.Recorder1GroupBox.Controls.Add(this.rec1Volume);
					this.Recorder1GroupBox.Controls.Add(this.rec1Name);
					this.Recorder1GroupBox.Controls.Add(this.label8);
					this.Recorder1GroupBox.Controls.Add(this.rec1Description);
					this.Recorder1GroupBox.Controls.Add(this.Description);
					this.Recorder1GroupBox.Controls.Add(this.rec1Title);
					this.Recorder1GroupBox.Controls.Add(this.Title);
					this.Recorder1GroupBox.Controls.Add(this.Artist);
					this.Recorder1GroupBox.Controls.Add(this.rec1Artist);
					this.Recorder1GroupBox.Controls.Add(this.rec1StopBtn);
					this.Recorder1GroupBox.Controls.Add(this.rec1StartBtn);
					this.Recorder1GroupBox.Name = "Recorder1GroupBox";
					this.Recorder1GroupBox.TabStop = false;
					// 
					// NameTakenRec1
					// 
					resources.ApplyResources(this.NameTakenRec1, "NameTakenRec1");
					this.NameTakenRec1.Name = "NameTakenRec1";
					// 
					// panel1
					// 
					resources.ApplyResources(this.panel1, "panel1");
					this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.panel1.Controls.Add(this.Recorder1_Time);
					this.panel1.Name = "panel1";
					// 
					// Recorder1_Time
					// 
					resources.ApplyResources(this.Recorder1_Time, "Recorder1_Time");
					this.Recorder1_Time.Name = "Recorder1_Time";
					// 
					// rec1PauseBtn
					// 
					resources.ApplyResources(this.rec1PauseBtn, "rec1PauseBtn");
					this.rec1PauseBtn.ImageList = this.imageListPause;
					this.rec1PauseBtn.Name = "rec1PauseBtn";
					this.rec1PauseBtn.TabStop = false;
					this.rec1PauseBtn.UseVisualStyleBackColor = true;
					this.rec1PauseBtn.Click += new System.EventHandler(this.rec1PauseBtn_Click);
					// 
					// imageListPause
					// 
					this.imageListPause.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPause.ImageStream")));
					this.imageListPause.TransparentColor = System.Drawing.Color.Transparent;
					this.imageListPause.Images.SetKeyName(0, "Pause Disabled.png");
					this.imageListPause.Images.SetKeyName(1, "Pause Normal.png");
					this.imageListPause.Images.SetKeyName(2, "Pause Pressed.png");
					// 
					// RecordingNotActive
					// 
					resources.ApplyResources(this.RecordingNotActive, "RecordingNotActive");
					this.RecordingNotActive.BackColor = System.Drawing.Color.Transparent;
					this.RecordingNotActive.ForeColor = System.Drawing.Color.Red;
					this.RecordingNotActive.Name = "RecordingNotActive";
					// 
					// RecLevel1High
					// 
					resources.ApplyResources(this.RecLevel1High, "RecLevel1High");
					this.RecLevel1High.ForeColor = System.Drawing.Color.Red;
					this.RecLevel1High.Name = "RecLevel1High";
					// 
					// RecLevel1Low
					// 
					resources.ApplyResources(this.RecLevel1Low, "RecLevel1Low");
					this.RecLevel1Low.ForeColor = System.Drawing.Color.Red;
					this.RecLevel1Low.Name = "RecLevel1Low";
					// 
					// vu1Right
					// 
					this.vu1Right.AnalogMeter = true;
					this.vu1Right.BackColor = System.Drawing.Color.White;
					resources.ApplyResources(this.vu1Right, "vu1Right");
					this.vu1Right.DialBackground = System.Drawing.Color.White;
					this.vu1Right.DialTextNegative = System.Drawing.Color.Red;
					this.vu1Right.DialTextPositive = System.Drawing.Color.Black;
					this.vu1Right.DialTextZero = System.Drawing.Color.DarkGreen;
					this.vu1Right.Led1ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
					this.vu1Right.Led1ColorOn = System.Drawing.Color.LimeGreen;
					this.vu1Right.Led1Count = 6;
					this.vu1Right.Led2ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
					this.vu1Right.Led2ColorOn = System.Drawing.Color.Yellow;
					this.vu1Right.Led2Count = 6;
					this.vu1Right.Led3ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
					this.vu1Right.Led3ColorOn = System.Drawing.Color.Red;
					this.vu1Right.Led3Count = 4;
					this.vu1Right.LedSize = new System.Drawing.Size(3, 8);
					this.vu1Right.LedSpace = 3;
					this.vu1Right.Level = 0;
					this.vu1Right.LevelMax = 36000;
					this.vu1Right.MeterScale = VU_MeterLibrary.MeterScale.Linear;
					this.vu1Right.Name = "vu1Right";
					this.vu1Right.NeedleColor = System.Drawing.Color.Black;
					this.vu1Right.PeakHold = true;
					this.vu1Right.Peakms = ((short)(1000));
					this.vu1Right.PeakNeedleColor = System.Drawing.Color.Red;
					this.vu1Right.ShowDialOnly = true;
					this.vu1Right.ShowLedPeak = true;
					this.vu1Right.ShowTextInDial = true;
					this.vu1Right.TextInDial = new string[] {
        "-20",
        "-11",
        "-8",
        "-5",
        "-3",
        "0",
        "+2"};
					this.vu1Right.UseLedLight = true;
					this.vu1Right.VerticalBar = false;
					this.vu1Right.VuText = "Right";
					// 
					// vu1Left
					// 
					this.vu1Left.AnalogMeter = true;
					this.vu1Left.BackColor = System.Drawing.Color.White;
					resources.ApplyResources(this.vu1Left, "vu1Left");
					this.vu1Left.DialBackground = System.Drawing.Color.White;
					this.vu1Left.DialTextNegative = System.Drawing.Color.Red;
					this.vu1Left.DialTextPositive = System.Drawing.Color.Black;
					this.vu1Left.DialTextZero = System.Drawing.Color.DarkGreen;
					this.vu1Left.Led1ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
					this.vu1Left.Led1ColorOn = System.Drawing.Color.LimeGreen;
					this.vu1Left.Led1Count = 6;
					this.vu1Left.Led2ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
					this.vu1Left.Led2ColorOn = System.Drawing.Color.Yellow;
					this.vu1Left.Led2Count = 6;
					this.vu1Left.Led3ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
					this.vu1Left.Led3ColorOn = System.Drawing.Color.Red;
					this.vu1Left.Led3Count = 4;
					this.vu1Left.LedSize = new System.Drawing.Size(3, 8);
					this.vu1Left.LedSpace = 3;
					this.vu1Left.Level = 0;
					this.vu1Left.LevelMax = 36000;
					this.vu1Left.MeterScale = VU_MeterLibrary.MeterScale.Linear;
					this.vu1Left.Name = "vu1Left";
					this.vu1Left.NeedleColor = System.Drawing.Color.Black;
					this.vu1Left.PeakHold = true;
					this.vu1Left.Peakms = ((short)(1000));
					this.vu1Left.PeakNeedleColor = System.Drawing.Color.Red;
					this.vu1Left.ShowDialOnly = true;
					this.vu1Left.ShowLedPeak = true;
					this.vu1Left.ShowTextInDial = true;
					this.vu1Left.TextInDial = new string[] {
        "-20",
        "-11",
        "-8",
        "-5",
        "-3",
        "0",
        "+2"};
					this.vu1Left.UseLedLight = true;
					this.vu1Left.VerticalBar = false;
					this.vu1Left.VuText = "Left";
					// 
					// rec1NoSignalWarning
					// 
					resources.ApplyResources(this.rec1NoSignalWarning, "rec1NoSignalWarning");
					this.rec1NoSignalWarning.ForeColor = System.Drawing.Color.Red;
					this.rec1NoSignalWarning.Name = "rec1NoSignalWarning";
					// 
					// rec1Volume
					// 
					resources.ApplyResources(this.rec1Volume, "rec1Volume");
					this.rec1Volume.Maximum = 100;
					this.rec1Volume.Name = "rec1Volume";
					this.rec1Volume.TabStop = false;
					this.rec1Volume.TickFrequency = 10;
					this.rec1Volume.TickStyle = System.Windows.Forms.TickStyle.Both;
					this.rec1Volume.Scroll += new System.EventHandler(this.rec1Volume_Scroll);
					// 
					// Recorder2GroupBox
					// 
					resources.ApplyResources(this.Recorder2GroupBox, "Recorder2GroupBox");
					this.Recorder2GroupBox.Controls.Add(this.NameTakenRec2);
					this.Recorder2GroupBox.Controls.Add(this.panel2);
					this.Recorder2GroupBox.Controls.Add(this.rec2PauseBtn);
					this.Recorder2GroupBox.Controls.Add(this.RecLevel2High);
					this.Recorder2GroupBox.Controls.Add(this.RecLevel2Low);
					this.Recorder2GroupBox.Controls.Add(this.rec2NoSignalWarning);
					this.Recorder2GroupBox.Controls.Add(this.rec2Volume);
					this.Recorder2GroupBox.Controls.Add(this.rec2Name);
					this.Recorder2GroupBox.Controls.Add(this.label5);
					this.Recorder2GroupBox.Controls.Add(this.rec2Description);
					this.Recorder2GroupBox.Controls.Add(this.label6);
					this.Recorder2GroupBox.Controls.Add(this.rec2Title);
					this.Recorder2GroupBox.Controls.Add(this.Title2);
					this.Recorder2GroupBox.Controls.Add(this.Artist2);
					this.Recorder2GroupBox.Controls.Add(this.rec2Artist);
					this.Recorder2GroupBox.Controls.Add(this.vu2Right);
					this.Recorder2GroupBox.Controls.Add(this.vu2Left);
					this.Recorder2GroupBox.Controls.Add(this.rec2StopBtn);
					this.Recorder2GroupBox.Controls.Add(this.rec2StartBtn);
					this.Recorder2GroupBox.Name = "Recorder2GroupBox";
					this.Recorder2GroupBox.TabStop = false;
					// 
					// NameTakenRec2
					// 
					resources.ApplyResources(this.NameTakenRec2, "NameTakenRec2");
					this.NameTakenRec2.Name = "NameTakenRec2";
					// 
					// panel2
					// 
					resources.ApplyResources(this.panel2, "panel2");
					this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.panel2.Controls.Add(this.Recorder2_Time);
					this.panel2.Name = "panel2";
					// 
					// Recorder2_Time
					// 
					resources.ApplyResources(this.Recorder2_Time, "Recorder2_Time");
					this.Recorder2_Time.Name = "Recorder2_Time";
					// 
					// rec2PauseBtn
					// 
					resources.ApplyResources(this.rec2PauseBtn, "rec2PauseBtn");
					this.rec2PauseBtn.ImageList = this.imageListPause;
					this.rec2PauseBtn.Name = "rec2PauseBtn";
					this.rec2PauseBtn.TabStop = false;
					this.rec2PauseBtn.UseVisualStyleBackColor = true;
					this.rec2PauseBtn.Click += new System.EventHandler(this.rec2PauseBtn_Click);
					// 
					// RecLevel2High
					// 
					resources.ApplyResources(this.RecLevel2High, "RecLevel2High");
					this.RecLevel2High.ForeColor = System.Drawing.Color.Red;
					this.RecLevel2High.Name = "RecLevel2High";
					// 
					// RecLevel2Low
					// 
					resources.ApplyResources(this.RecLevel2Low, "RecLevel2Low");
					this.RecLevel2Low.ForeColor = System.Drawing.Color.Red;
					this.RecLevel2Low.Name = "RecLevel2Low";
					// 
					// rec2NoSignalWarning
					// 
					resources.ApplyResources(this.rec2NoSignalWarning, "rec2NoSignalWarning");
					this.rec2NoSignalWarning.BackColor = System.Drawing.SystemColors.Control;
					this.rec2NoSignalWarning.ForeColor = System.Drawing.Color.Red;
					this.rec2NoSignalWarning.Name = "rec2NoSignalWarning";
					// 
					// rec2Volume
					// 
					resources.ApplyResources(this.rec2Volume, "rec2Volume");
					this.rec2Volume.Maximum = 100;
					this.rec2Volume.Name = "rec2Volume";
					this.rec2Volume.TabStop = false;
					this.rec2Volume.TickFrequency = 10;
					this.rec2Volume.TickStyle = System.Windows.Forms.TickStyle.Both;
					this.rec2Volume.Scroll += new System.EventHandler(this.rec2Volume_Scroll);
					// 
					// ViewRecordingsBtn
					// 
					resources.ApplyResources(this.ViewRecordingsBtn, "ViewRecordingsBtn");
					this.ViewRecordingsBtn.Name = "ViewRecordingsBtn";
					this.ViewRecordingsBtn.UseVisualStyleBackColor = true;
					this.ViewRecordingsBtn.Click += new System.EventHandler(this.ViewRecordingsBtn_Click);
					// 
					// recPeakTimer
					// 
					this.recPeakTimer.Interval = 5000;
					this.recPeakTimer.Tick += new System.EventHandler(this.recPeakTimer_Tick);
					// 
					// TimerBtn
					// 
					resources.ApplyResources(this.TimerBtn, "TimerBtn");
					this.TimerBtn.Name = "TimerBtn";
					this.TimerBtn.UseVisualStyleBackColor = true;
					this.TimerBtn.Click += new System.EventHandler(this.TimerBtn_Click);
					// 
					// version
					// 
					resources.ApplyResources(this.version, "version");
					this.version.Name = "version";
					// 
					// Flash
					// 
					this.Flash.Interval = 350;
					this.Flash.Tick += new System.EventHandler(this.Flash_Tick);
					// 
					// RecNotActiveDelay
					// 
					this.RecNotActiveDelay.Interval = 5000;
					this.RecNotActiveDelay.Tick += new System.EventHandler(this.RecNotActiveDelay_Tick);
					// 
					// MusicTabCtrl
					// 
					resources.ApplyResources(this.MusicTabCtrl, "MusicTabCtrl");
					this.MusicTabCtrl.Controls.Add(this.tabPage1);
					this.MusicTabCtrl.Controls.Add(this.tabPage2);
					this.MusicTabCtrl.Name = "MusicTabCtrl";
					this.MusicTabCtrl.SelectedIndex = 0;
					this.MusicTabCtrl.SelectedIndexChanged += new System.EventHandler(this.MusicTabCtrl_SelectedIndexChanged);
					// 
					// tabPage1
					// 
					resources.ApplyResources(this.tabPage1, "tabPage1");
					this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
					this.tabPage1.Controls.Add(this.btnClearlist);
					this.tabPage1.Controls.Add(this.ThirdPlayed);
					this.tabPage1.Controls.Add(this.SecondPlayed);
					this.tabPage1.Controls.Add(this.FirstPlayed);
					this.tabPage1.Controls.Add(this.ThirdNumber);
					this.tabPage1.Controls.Add(this.SecondNumber);
					this.tabPage1.Controls.Add(this.FirstNumber);
					this.tabPage1.Controls.Add(this.ThirdTitle);
					this.tabPage1.Controls.Add(this.SecondTitle);
					this.tabPage1.Controls.Add(this.FirstTitle);
					this.tabPage1.Controls.Add(this.KMLength);
					this.tabPage1.Controls.Add(this.playLength);
					this.tabPage1.Controls.Add(this.kmSong);
					this.tabPage1.Controls.Add(this.ShowLyricsBtn);
					this.tabPage1.Controls.Add(this.PlaySongBtn);
					this.tabPage1.Controls.Add(this.SongName);
					this.tabPage1.Controls.Add(this.StopSongBtn);
					this.tabPage1.Name = "tabPage1";
					// 
					// btnClearlist
					// 
					resources.ApplyResources(this.btnClearlist, "btnClearlist");
					this.btnClearlist.Name = "btnClearlist";
					this.btnClearlist.UseVisualStyleBackColor = true;
					this.btnClearlist.Click += new System.EventHandler(this.btnClearlist_Click);
					// 
					// ThirdPlayed
					// 
					resources.ApplyResources(this.ThirdPlayed, "ThirdPlayed");
					this.ThirdPlayed.Name = "ThirdPlayed";
					this.ThirdPlayed.TabStop = false;
					this.ThirdPlayed.UseVisualStyleBackColor = true;
					// 
					// SecondPlayed
					// 
					resources.ApplyResources(this.SecondPlayed, "SecondPlayed");
					this.SecondPlayed.Name = "SecondPlayed";
					this.SecondPlayed.TabStop = false;
					this.SecondPlayed.UseVisualStyleBackColor = true;
					// 
					// FirstPlayed
					// 
					resources.ApplyResources(this.FirstPlayed, "FirstPlayed");
					this.FirstPlayed.Name = "FirstPlayed";
					this.FirstPlayed.TabStop = false;
					this.FirstPlayed.UseVisualStyleBackColor = true;
					// 
					// ThirdNumber
					// 
					resources.ApplyResources(this.ThirdNumber, "ThirdNumber");
					this.ThirdNumber.Name = "ThirdNumber";
					this.ThirdNumber.ValueChanged += new System.EventHandler(this.ThirdNumber_ValueChanged);
					this.ThirdNumber.Click += new System.EventHandler(this.ThirdNumber_Click);
					this.ThirdNumber.Enter += new System.EventHandler(this.ThirdNumber_Enter);
					this.ThirdNumber.Leave += new System.EventHandler(this.ThirdNumber_Leave);
					// 
					// SecondNumber
					// 
					resources.ApplyResources(this.SecondNumber, "SecondNumber");
					this.SecondNumber.Name = "SecondNumber";
					this.SecondNumber.ValueChanged += new System.EventHandler(this.SecondNumber_ValueChanged);
					this.SecondNumber.Click += new System.EventHandler(this.SecondNumber_Click);
					this.SecondNumber.Enter += new System.EventHandler(this.SecondNumber_Enter);
					this.SecondNumber.Leave += new System.EventHandler(this.SecondNumber_Leave);
					// 
					// FirstNumber
					// 
					resources.ApplyResources(this.FirstNumber, "FirstNumber");
					this.FirstNumber.Name = "FirstNumber";
					this.FirstNumber.ValueChanged += new System.EventHandler(this.FirstNumber_ValueChanged);
					this.FirstNumber.Click += new System.EventHandler(this.FirstNumber_Click);
					this.FirstNumber.Enter += new System.EventHandler(this.FirstNumber_Enter);
					this.FirstNumber.Leave += new System.EventHandler(this.FirstNumber_Leave);
					// 
					// ThirdTitle
					// 
					resources.ApplyResources(this.ThirdTitle, "ThirdTitle");
					this.ThirdTitle.Name = "ThirdTitle";
					this.ThirdTitle.ReadOnly = true;
					this.ThirdTitle.TabStop = false;
					// 
					// SecondTitle
					// 
					resources.ApplyResources(this.SecondTitle, "SecondTitle");
					this.SecondTitle.Name = "SecondTitle";
					this.SecondTitle.ReadOnly = true;
					this.SecondTitle.TabStop = false;
					// 
					// FirstTitle
					// 
					resources.ApplyResources(this.FirstTitle, "FirstTitle");
					this.FirstTitle.Name = "FirstTitle";
					this.FirstTitle.ReadOnly = true;
					this.FirstTitle.TabStop = false;
					// 
					// KMLength
					// 
					resources.ApplyResources(this.KMLength, "KMLength");
					this.KMLength.Name = "KMLength";
					// 
					// tabPage2
					// 
					resources.ApplyResources(this.tabPage2, "tabPage2");
					this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
					this.tabPage2.Controls.Add(this.Include);
					this.tabPage2.Controls.Add(this.Voice);
					this.tabPage2.Controls.Add(this.Orchestral);
					this.tabPage2.Controls.Add(this.Piano);
					this.tabPage2.Controls.Add(this.MusicTitle);
					this.tabPage2.Controls.Add(this.MusicAlbum);
					this.tabPage2.Controls.Add(this.label1);
					this.tabPage2.Controls.Add(this.KMPlayerVolume);
					this.tabPage2.Controls.Add(this.SongLength);
					this.tabPage2.Controls.Add(this.progressBar1);
					this.tabPage2.Controls.Add(this.Continue);
					this.tabPage2.Controls.Add(this.Random);
					this.tabPage2.Controls.Add(this.StopMusicBtn);
					this.tabPage2.Controls.Add(this.PlayMusicBtn);
					this.tabPage2.Controls.Add(this.KMOrchestral);
					this.tabPage2.Name = "tabPage2";
					// 
					// Include
					// 
					resources.ApplyResources(this.Include, "Include");
					this.Include.Name = "Include";
					// 
					// Voice
					// 
					resources.ApplyResources(this.Voice, "Voice");
					this.Voice.Name = "Voice";
					this.Voice.UseVisualStyleBackColor = true;
					this.Voice.CheckedChanged += new System.EventHandler(this.Piano_CheckedChanged);
					// 
					// Orchestral
					// 
					resources.ApplyResources(this.Orchestral, "Orchestral");
					this.Orchestral.Name = "Orchestral";
					this.Orchestral.UseVisualStyleBackColor = true;
					this.Orchestral.CheckedChanged += new System.EventHandler(this.Piano_CheckedChanged);
					// 
					// Piano
					// 
					resources.ApplyResources(this.Piano, "Piano");
					this.Piano.Name = "Piano";
					this.Piano.UseVisualStyleBackColor = true;
					this.Piano.CheckedChanged += new System.EventHandler(this.Piano_CheckedChanged);
					// 
					// MusicTitle
					// 
					resources.ApplyResources(this.MusicTitle, "MusicTitle");
					this.MusicTitle.Name = "MusicTitle";
					// 
					// MusicAlbum
					// 
					resources.ApplyResources(this.MusicAlbum, "MusicAlbum");
					this.MusicAlbum.Name = "MusicAlbum";
					// 
					// label1
					// 
					resources.ApplyResources(this.label1, "label1");
					this.label1.Name = "label1";
					// 
					// KMPlayerVolume
					// 
					resources.ApplyResources(this.KMPlayerVolume, "KMPlayerVolume");
					this.KMPlayerVolume.Maximum = 100;
					this.KMPlayerVolume.Name = "KMPlayerVolume";
					this.KMPlayerVolume.TickFrequency = 10;
					this.KMPlayerVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
					this.KMPlayerVolume.Scroll += new System.EventHandler(this.KMPlayerVolume_Scroll);
					// 
					// SongLength
					// 
					resources.ApplyResources(this.SongLength, "SongLength");
					this.SongLength.Name = "SongLength";
					// 
					// progressBar1
					// 
					resources.ApplyResources(this.progressBar1, "progressBar1");
					this.progressBar1.Maximum = 1000;
					this.progressBar1.Name = "progressBar1";
					// 
					// Continue
					// 
					resources.ApplyResources(this.Continue, "Continue");
					this.Continue.Name = "Continue";
					this.Continue.UseVisualStyleBackColor = true;
					// 
					// Random
					// 
					resources.ApplyResources(this.Random, "Random");
					this.Random.Name = "Random";
					this.Random.UseVisualStyleBackColor = true;
					this.Random.CheckedChanged += new System.EventHandler(this.Random_CheckedChanged);
					// 
					// StopMusicBtn
					// 
					resources.ApplyResources(this.StopMusicBtn, "StopMusicBtn");
					this.StopMusicBtn.Name = "StopMusicBtn";
					this.StopMusicBtn.UseVisualStyleBackColor = true;
					this.StopMusicBtn.Click += new System.EventHandler(this.StopMusicBtn_Click);
					// 
					// PlayMusicBtn
					// 
					resources.ApplyResources(this.PlayMusicBtn, "PlayMusicBtn");
					this.PlayMusicBtn.Name = "PlayMusicBtn";
					this.PlayMusicBtn.UseVisualStyleBackColor = true;
					this.PlayMusicBtn.Click += new System.EventHandler(this.PlayMusicBtn_Click);
					// 
					// KMOrchestral
					// 
					resources.ApplyResources(this.KMOrchestral, "KMOrchestral");
					this.KMOrchestral.FormattingEnabled = true;
					this.KMOrchestral.Name = "KMOrchestral";
					this.KMOrchestral.SelectedIndexChanged += new System.EventHandler(this.KMOrchestral_SelectedIndexChanged);
					this.KMOrchestral.DoubleClick += new System.EventHandler(this.KMOrchestral_DoubleClick);
					// 
					// ShowRecLength
					// 
					this.ShowRecLength.Interval = 20000;
					this.ShowRecLength.Tick += new System.EventHandler(this.ShowRecLength_Tick);
					// 
					// FlashRecTime
					// 
					this.FlashRecTime.Enabled = true;
					this.FlashRecTime.Interval = 500;
					this.FlashRecTime.Tick += new System.EventHandler(this.FlashRecTime_Tick);
					// 
					// SyraNia
					// 
					resources.ApplyResources(this, "$this");
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.Controls.Add(this.version);
					this.Controls.Add(this.MusicTabCtrl);
					this.Controls.Add(this.TimerBtn);
					this.Controls.Add(this.ViewRecordingsBtn);
					this.Controls.Add(this.Recorder2GroupBox);
					this.Controls.Add(this.Recorder1GroupBox);
					this.Controls.Add(this.SettingsBtn);
					this.KeyPreview = true;
					this.Name = "SyraNia";
					this.Tag = "";
					this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SyraNia_FormClosing);
					this.Load += new System.EventHandler(this.SyraNia_Load);
					this.ResizeEnd += new System.EventHandler(this.SyraNia_ResizeEnd);
					this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SyraNia_KeyUp);
					((System.ComponentModel.ISupportInitialize)(this.kmSong)).EndInit();
					this.Recorder1GroupBox.ResumeLayout(false);
					this.Recorder1GroupBox.PerformLayout();
					this.panel1.ResumeLayout(false);
					this.panel1.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.rec1Volume)).EndInit();
					this.Recorder2GroupBox.ResumeLayout(false);
					this.Recorder2GroupBox.PerformLayout();
					this.panel2.ResumeLayout(false);
					this.panel2.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.rec2Volume)).EndInit();
					this.MusicTabCtrl.ResumeLayout(false);
					this.tabPage1.ResumeLayout(false);
					this.tabPage1.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.ThirdNumber)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.SecondNumber)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.FirstNumber)).EndInit();
					this.tabPage2.ResumeLayout(false);
					this.tabPage2.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.KMPlayerVolume)).EndInit();
					this.ResumeLayout(false);

				}
			#endregion
		#endregion
		}//SyraNia
	}//namespace
