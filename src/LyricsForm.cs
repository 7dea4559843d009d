/*
 * Copies SyraNia's song title and lyrics into the label and read-only text box once, at
 * construction, so later changes to them do not reach a window that is already open; null lyrics
 * show as an empty box, and the Load and FormClosed handlers raise and lower SyraNia.LyrFormOn.
 */
using System;
using System.Windows.Forms;

namespace Ljudbordet
{
    /// <summary>
    /// Shows the title and lyrics of the session song (SyraNia.SongTitle and SyraNia.SongText).
    /// SyraNia.LyrFormOn is set while it is open.
    /// </summary>
    public class LyricsForm : System.Windows.Forms.Form
    {
        System.Windows.Forms.Label SongTitle;
        System.Windows.Forms.TextBox SongText;

        public LyricsForm()
        {
            InitializeComponent();
            SongTitle.Text = SyraNia.SongTitle;
            // USLT text may come with bare line feeds, which a TextBox shows only as CR LF.
            SongText.Text = (SyraNia.SongText ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        void LyricsForm_Load(object sender, System.EventArgs e)
        {
            SyraNia.LyrFormOn = true;
        }

        void LyricsForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            SyraNia.LyrFormOn = false;
        }

        void InitializeComponent()
        {
            this.SongTitle = new System.Windows.Forms.Label();
            this.SongText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // SongTitle
            // 
            this.SongTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.SongTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.SongTitle.Name = "SongTitle";
            this.SongTitle.Size = new System.Drawing.Size(384, 32);
            this.SongTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SongText
            // 
            this.SongText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SongText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.SongText.Multiline = true;
            this.SongText.Name = "SongText";
            this.SongText.ReadOnly = true;
            this.SongText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SongText.TabStop = false;
            // 
            // LyricsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 461);
            this.Controls.Add(this.SongText);
            this.Controls.Add(this.SongTitle);
            this.MinimizeBox = false;
            this.Name = "LyricsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Lyrics";
            this.Load += new System.EventHandler(this.LyricsForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LyricsForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
