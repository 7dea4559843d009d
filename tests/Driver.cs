/*
 * Drives the program's own windows as a user would, through a base class for every test class:
 * each test gets fresh song, music and recording folders under its own temporary root, with every
 * setting reset to its declared default. Forms opened through Open are remembered and closed at
 * Dispose. Fields and handlers are reached by name through reflection. Pump and WaitFor run the
 * message loop, so WinForms timers in the program and in Answers tick on the test's thread.
 * Message boxes shown while an Answers object lives are clicked from its timer, which ticks inside
 * the box's own modal loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ljudbordet.Tests
{
    /// <summary>
    /// Runs the program's own forms and handlers as a user's clicks would, with settings that
    /// point at a fresh folder of made-up songs, music and recordings for each test.
    /// </summary>
    public abstract class Driver : IDisposable
    {
        /// <summary>
        /// Reaches private and static members as well as public ones, since the tests read designer
        /// fields and call private event handlers.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// A new GUID per Driver instance, and so per test, keeps one test's files from meeting
        /// another's.
        /// </summary>
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "ljudbordet-tests", Guid.NewGuid().ToString("N"));
        protected readonly string Songs, Music, Recordings;
        /// <summary>
        /// The shared default instance keeps its values between tests in the same process, so the
        /// constructor resets it before every test.
        /// </summary>
        internal readonly Properties.Settings Settings = Properties.Settings.Default;
        readonly List<Form> forms = new List<Form>();

        protected Driver()
        {
            Songs = Directory.CreateDirectory(Path.Combine(Root, "songs")).FullName;
            Music = Directory.CreateDirectory(Path.Combine(Root, "music")).FullName;
            Recordings = Directory.CreateDirectory(Path.Combine(Root, "recordings")).FullName;
            // Every setting is returned to its declared default by converting the default's text
            // with its type's converter in the invariant culture, so a value changed by an earlier
            // test does not carry over.
            foreach (System.Configuration.SettingsProperty p in Settings.Properties)
                Settings[p.Name] = System.ComponentModel.TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            Settings.KMPath = Songs;
            Settings.MusicPath = Music;
            Settings.recPath = Recordings;
            // With these off, stopping a recorder asks nothing and the not-recording label stays
            // hidden, unless a test turns them back on.
            Settings.WarnRecStop = false;
            Settings.RecNotActiveWarning = false;
            // These are static on SyraNia, so they outlive the window of an earlier test and must
            // be cleared here.
            SyraNia.KMisPlaying = SyraNia.MusicIsPlaying = SyraNia.LyrFormOn = SyraNia.TimerFormOn = false;
            SyraNia.ResetSong = SyraNia.ForceRestart = SyraNia.Debugflag = false;
            // With no line-in WAV, the first part of the level-warning test records silence and
            // expects the no-signal warning.
            Environment.SetEnvironmentVariable("LJUDBORDET_LINE_IN", null);
        }

        public void Dispose()
        {
            // Any box that opens while the forms close is answered No, then OK; the 100 ms pump
            // gives the Answers timer time to tick.
            using (new Answers(DialogResult.No))
            {
                foreach (Form form in forms) if (!form.IsDisposed) form.Close();
                Pump(100);
            }
        }

        /// <summary>The main window, opened as the program opens it.</summary>
        protected SyraNia Start()
        {
            return Open(new SyraNia());
        }

        protected T Open<T>(T form) where T : Form
        {
            // Registered before Show, so Dispose closes the form even if a later step fails.
            forms.Add(form);
            form.Show();
            // Lets the form's load and shown handlers, and any messages they queue, run before the
            // test reads its controls.
            Pump(50);
            return form;
        }

        protected static T Get<T>(object target, string name)
        {
            // An unknown name makes GetField return null, so the call fails with a
            // NullReferenceException rather than returning a default.
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        protected static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        protected static Control Ctl(object form, string name)
        {
            return Get<Control>(form, name);
        }

        /// <summary>Runs an event handler of the form, as its control would.</summary>
        protected static void Fire(object form, string handler, EventArgs args = null)
        {
            MethodInfo method = form.GetType().GetMethod(handler, All);
            // The form itself stands in as the sender, and the handler gets EventArgs.Empty unless
            // a test passes other arguments.
            method.Invoke(form, new object[] { form, args ?? EventArgs.Empty });
        }

        /// <summary>A string of Ljudbordet.resx, as the program's messages show it.</summary>
        protected static string Text(string name)
        {
            // GetString looks the name up for the current UI culture, so the expected text matches
            // whatever the program shows from the same resources.
            return new System.Resources.ResourceManager("Ljudbordet.Ljudbordet", typeof(SyraNia).Assembly).GetString(name);
        }

        protected static void Key(object form, Keys key)
        {
            // Key handlers follow the pattern of type name plus _KeyUp, so SyraNia's is
            // SyraNia_KeyUp.
            Fire(form, form.GetType().Name + "_KeyUp", new KeyEventArgs(key));
        }

        protected static void Pump(int ms)
        {
            Stopwatch clock = Stopwatch.StartNew();
            // The loop is do-while, so even Pump(0) runs the message queue once; Pump(50) runs
            // about five passes, each with a 10 ms sleep.
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (clock.ElapsedMilliseconds < ms);
        }

        protected static bool WaitFor(Func<bool> condition, int ms)
        {
            Stopwatch clock = Stopwatch.StartNew();
            // A condition that already holds returns true without pumping; otherwise it is checked
            // again about every 20 ms, until more than ms has passed.
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > ms) return false;
                Pump(20);
            }
            return true;
        }

        /// <summary>Answers each message box that opens while it lives, in turn, and keeps their
        /// texts.</summary>
        protected sealed class Answers : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            readonly Queue<DialogResult> answers;
            /// <summary>
            /// A box stays visible until its click takes effect, so this set keeps a later tick
            /// from answering it again.
            /// </summary>
            readonly HashSet<Form> answered = new HashSet<Form>();
            /// <summary>
            /// A WinForms timer ticks only while messages are pumped, which Pump or an open modal
            /// box does.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public Answers(params DialogResult[] answers)
            {
                this.answers = new Queue<DialogResult>(answers);
                timer.Tick += Tick;
                timer.Start();
            }

            void Tick(object sender, EventArgs e)
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Only visible boxes not yet answered are handled; Add returns false for one
                    // already seen.
                    if (form.GetType().Name != "MessageBoxForm" || !form.Visible || !answered.Add(form)) continue;
                    Texts.Add((string)form.GetType().GetField("msgbox_text", All).GetValue(form));
                    // Answers are used in the order given, and once they run out every further box
                    // gets OK.
                    DialogResult answer = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                    foreach (Button button in (Button[])form.GetType().GetField("buttons", All).GetValue(form))
                        if (button != null && button.Text.Replace("&", "") == answer.ToString()) button.PerformClick();
                    // At most one box is answered per tick, so a second box waits about 50 ms for
                    // the next one.
                    return;
                }
            }

            public void Dispose()
            {
                // Boxes that open after this are not answered.
                timer.Dispose();
            }
        }

        /// <summary>A 16-bit PCM WAV of a sine tone.</summary>
        protected static string Wav(string path, double seconds, double amplitude, int rate = 44100, int channels = 2)
        {
            // For 3 seconds of stereo at 44100 Hz: 132300 frames, 529200 data bytes and a RIFF
            // size of 529236.
            int frames = (int)(seconds * rate);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // Char arrays are written one byte per letter, so the header fields stay four
                // bytes each.
                w.Write("RIFF".ToCharArray());
                w.Write(36 + frames * channels * 2);
                w.Write("WAVEfmt ".ToCharArray());
                w.Write(16);
                // Format 1 is plain PCM; then come the channel count, the rate, bytes per second
                // and bytes per frame.
                w.Write((short)1);
                w.Write((short)channels);
                w.Write(rate);
                w.Write(rate * channels * 2);
                w.Write((short)(channels * 2));
                w.Write((short)16);
                w.Write("data".ToCharArray());
                w.Write(frames * channels * 2);
                for (int i = 0; i < frames; i++)
                    for (int c = 0; c < channels; c++)
                        w.Write((short)(amplitude * 32767 * Math.Sin(2 * Math.PI * 440 * i / rate)));
            }
            return path;
        }

        /// <summary>An MP3 made by lame, with ID3v2 lyrics (the first frame), title and album when given.</summary>
        protected string Mp3(string path, double seconds, string title, string album = null, string lyrics = null)
        {
            string wav = Wav(Path.Combine(Root, Guid.NewGuid().ToString("N") + ".wav"), seconds, 0.5);
            // The quotes keep paths with spaces intact; lame must be on the PATH, and it has to
            // finish before TagLib opens its output.
            Process lame = Process.Start(new ProcessStartInfo("lame", "--quiet -b 128 \"" + wav + "\" \"" + path + "\"") { UseShellExecute = false });
            lame.WaitForExit();
            using (TagLib.File file = TagLib.File.Create(path))
            {
                // Passing true creates the ID3v2 tag when lame wrote none.
                TagLib.Tag tag = file.GetTag(TagLib.TagTypes.Id3v2, true);
                tag.Lyrics = lyrics;
                tag.Title = title;
                tag.Album = album;
                file.Save();
            }
            return path;
        }

        /// <summary>Decoded length in seconds of an MP3, as lame reads it back.</summary>
        protected string Decode(string mp3)
        {
            // Returns the path of the decoded WAV, not a length; the recorder tests pass it to
            // WavSeconds.
            string wav = Path.Combine(Root, Guid.NewGuid().ToString("N") + ".wav");
            Process lame = Process.Start(new ProcessStartInfo("lame", "--quiet --decode \"" + mp3 + "\" \"" + wav + "\"") { UseShellExecute = false });
            lame.WaitForExit();
            return wav;
        }

        protected static double WavSeconds(string wav)
        {
            using (BinaryReader r = new BinaryReader(File.OpenRead(wav)))
            {
                // Reads the channel count at byte 22 and the rate just after it, assuming the
                // 44-byte header that Wav writes.
                r.BaseStream.Position = 22;
                int channels = r.ReadInt16();
                int rate = r.ReadInt32();
                // For 352800 data bytes of stereo at 44100 Hz: 352800 / 176400 = 2.0 seconds.
                return (double)(r.BaseStream.Length - 44) / (rate * channels * 2);
            }
        }
    }
}
