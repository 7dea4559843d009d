/*
 * Start fixes EndTime as the current time plus Minutes. On each tick the 200 ms CountDown timer
 * works out the time left from the clock rather than by counting ticks, so late ticks cause no
 * drift. Start and Stop take turns being enabled, and a run that reaches zero switches them back
 * just as Stop does. Changing Minutes during a run leaves EndTime as it is, so only the next run
 * uses the new value. At zero a BASS stream is opened on the DingDong file and played, and its
 * handle is kept in PlayStream so that Stop can halt it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Un4seen.Bass;

namespace Ljudbordet
{
    /// <summary>
    /// Timer window: counts down the minutes set with + and -, and at zero plays the signal sound
    /// of the DingDong setting when AutoSignal is set. SyraNia.TimerFormOn is set while it is open.
    /// </summary>
    public class Tidtagare : System.Windows.Forms.Form
    {
        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("Ljudbordet.Ljudbordet", typeof(SyraNia).Assembly);

        System.ComponentModel.IContainer components;
        System.Windows.Forms.Label TimeLeft;
        System.Windows.Forms.Label SetTime;
        System.Windows.Forms.Button DecreaseBtn;
        System.Windows.Forms.Button IncreaseBtn;
        System.Windows.Forms.Button StartBtn;
        System.Windows.Forms.Button StopBtn;
        System.Windows.Forms.Timer CountDown;

        /// <summary>
        /// DecreaseBtn never takes this below 1, and IncreaseBtn has no upper bound.
        /// </summary>
        int Minutes = 5;
        DateTime EndTime;
        int PlayStream;

        public Tidtagare()
        {
            InitializeComponent();
            DecreaseBtn.Text = LocRM.GetString("Decrease");
            IncreaseBtn.Text = LocRM.GetString("Increase");
            StopBtn.Text = LocRM.GetString("Stop");
            ShowTime(TimeSpan.FromMinutes(Minutes));
        }

        //--- Shows the time left and the minutes set ---
        void ShowTime(TimeSpan left)
        {
            // Rounding up shows 0:00 only at the very end: 59.2 seconds left gives 60, shown as
            // 1:00, and 0.1 seconds gives 0:01.
            int seconds = (int)Math.Ceiling(left.TotalSeconds);
            TimeLeft.Text = (seconds / 60).ToString() + ":" + (seconds % 60).ToString("00");
            SetTime.Text = LocRM.GetString("Of") + " " + Minutes.ToString() + " " + LocRM.GetString(Minutes == 1 ? "Minute" : "Minutes") + ")";
        }

        void DecreaseBtn_Click(object sender, System.EventArgs e)
        {
            if (Minutes > 1) Minutes--;
            // During a run the next tick redraws the display, so only a stopped timer is redrawn
            // here.
            if (!CountDown.Enabled) ShowTime(TimeSpan.FromMinutes(Minutes));
        }

        void IncreaseBtn_Click(object sender, System.EventArgs e)
        {
            Minutes++;
            if (!CountDown.Enabled) ShowTime(TimeSpan.FromMinutes(Minutes));
        }

        void StartBtn_Click(object sender, System.EventArgs e)
        {
            EndTime = DateTime.Now.AddMinutes(Minutes);
            CountDown.Start();
            StartBtn.Enabled = false;
            StopBtn.Enabled = true;
        }

        void StopBtn_Click(object sender, System.EventArgs e)
        {
            CountDown.Stop();
            Bass.BASS_ChannelStop(PlayStream);
            // Shows the full set time again, not the point where the countdown stopped.
            ShowTime(TimeSpan.FromMinutes(Minutes));
            StartBtn.Enabled = true;
            StopBtn.Enabled = false;
        }

        //--- Counts down, and signals at zero ---
        void CountDown_Tick(object sender, System.EventArgs e)
        {
            TimeSpan left = EndTime - DateTime.Now;
            // The first tick at or past EndTime ends the run.
            if (left > TimeSpan.Zero)
            {
                ShowTime(left);
                return;
            }
            CountDown.Stop();
            ShowTime(TimeSpan.Zero);
            StartBtn.Enabled = true;
            StopBtn.Enabled = false;
            if (Properties.Settings.Default.AutoSignal)
            {
                if (!File.Exists(Properties.Settings.Default.DingDong))
                {
                    MessageBox.Show(LocRM.GetString("NoSound"));
                    return;
                }
                // Each signal opens a new stream and replaces PlayStream, so Stop reaches only the
                // latest one.
                PlayStream = Bass.BASS_StreamCreateFile(Properties.Settings.Default.DingDong, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
                Bass.BASS_ChannelPlay(PlayStream, false);
                // Shown only when SyraNia.Debugflag is set. If creating the stream returned 0,
                // BASS_ChannelPlay fails as well, and its error code is the one shown.
                if (SyraNia.Debugflag) if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\nBASS_ChannelPlay, Tidtagare, CountDown");
            }
        }

        void Tidtagare_Load(object sender, System.EventArgs e)
        {
            SyraNia.TimerFormOn = true;
        }

        void Tidtagare_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            CountDown.Stop();
            SyraNia.TimerFormOn = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimeLeft = new System.Windows.Forms.Label();
            this.SetTime = new System.Windows.Forms.Label();
            this.DecreaseBtn = new System.Windows.Forms.Button();
            this.IncreaseBtn = new System.Windows.Forms.Button();
            this.StartBtn = new System.Windows.Forms.Button();
            this.StopBtn = new System.Windows.Forms.Button();
            this.CountDown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // TimeLeft
            // 
            this.TimeLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold);
            this.TimeLeft.Location = new System.Drawing.Point(12, 9);
            this.TimeLeft.Name = "TimeLeft";
            this.TimeLeft.Size = new System.Drawing.Size(236, 60);
            this.TimeLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetTime
            // 
            this.SetTime.Location = new System.Drawing.Point(12, 72);
            this.SetTime.Name = "SetTime";
            this.SetTime.Size = new System.Drawing.Size(236, 20);
            this.SetTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DecreaseBtn
            // 
            this.DecreaseBtn.Location = new System.Drawing.Point(12, 100);
            this.DecreaseBtn.Name = "DecreaseBtn";
            this.DecreaseBtn.Size = new System.Drawing.Size(50, 30);
            this.DecreaseBtn.TabIndex = 0;
            this.DecreaseBtn.UseVisualStyleBackColor = true;
            this.DecreaseBtn.Click += new System.EventHandler(this.DecreaseBtn_Click);
            // 
            // IncreaseBtn
            // 
            this.IncreaseBtn.Location = new System.Drawing.Point(68, 100);
            this.IncreaseBtn.Name = "IncreaseBtn";
            this.IncreaseBtn.Size = new System.Drawing.Size(50, 30);
            this.IncreaseBtn.TabIndex = 1;
            this.IncreaseBtn.UseVisualStyleBackColor = true;
            this.IncreaseBtn.Click += new System.EventHandler(this.IncreaseBtn_Click);
            // 
            // StartBtn
            // 
            this.StartBtn.Location = new System.Drawing.Point(134, 100);
            this.StartBtn.Name = "StartBtn";
            this.StartBtn.Size = new System.Drawing.Size(55, 30);
            this.StartBtn.TabIndex = 2;
            this.StartBtn.Text = "Start";
            this.StartBtn.UseVisualStyleBackColor = true;
            this.StartBtn.Click += new System.EventHandler(this.StartBtn_Click);
            // 
            // StopBtn
            // 
            this.StopBtn.Enabled = false;
            this.StopBtn.Location = new System.Drawing.Point(193, 100);
            this.StopBtn.Name = "StopBtn";
            this.StopBtn.Size = new System.Drawing.Size(55, 30);
            this.StopBtn.TabIndex = 3;
            this.StopBtn.UseVisualStyleBackColor = true;
            this.StopBtn.Click += new System.EventHandler(this.StopBtn_Click);
            // 
            // CountDown
            // 
            this.CountDown.Interval = 200;
            this.CountDown.Tick += new System.EventHandler(this.CountDown_Tick);
            // 
            // Tidtagare
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 142);
            this.Controls.Add(this.TimeLeft);
            this.Controls.Add(this.SetTime);
            this.Controls.Add(this.DecreaseBtn);
            this.Controls.Add(this.IncreaseBtn);
            this.Controls.Add(this.StartBtn);
            this.Controls.Add(this.StopBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tidtagare";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Timer";
            this.Load += new System.EventHandler(this.Tidtagare_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Tidtagare_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
