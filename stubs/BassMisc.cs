// Stand-in for Bass.Net's encoder add-on (Un4seen.Bass.AddOn.Enc) and its Misc helpers
// (Un4seen.Bass.Misc): the LAME encoder and the peak level meter, with only the members this
// program calls. The encoder runs Debian's real lame program on the samples that the recording
// channel takes in; the meter measures those samples.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Un4seen.Bass.AddOn.Enc
{
    public delegate void ENCODEPROC(int handle, int channel, IntPtr buffer, int length, IntPtr user);
}

namespace Un4seen.Bass.Misc
{
    using Un4seen.Bass.AddOn.Enc;

    /// <summary>Measures the latest samples of a recording channel.</summary>
    public class DSP_PeakLevelMeter : IDisposable
    {
        readonly RecordChannel channel;
        readonly Action<short[], int> listener;

        public DSP_PeakLevelMeter(int channel, int priority)
        {
            this.channel = Bass.FindRecord(channel);
            listener = Measure;
            if (this.channel != null) this.channel.Listeners.Add(listener);
        }

        /// <summary>RMS instead of the peak of each block.</summary>
        public bool CalcRMS { get; set; }

        /// <summary>0 to 32768.</summary>
        public int LevelL { get; private set; }

        public int LevelR { get; private set; }

        void Measure(short[] samples, int chans)
        {
            double[] peak = new double[2];
            double[] sum = new double[2];
            int frames = samples.Length / chans;
            for (int i = 0; i < samples.Length; i++)
            {
                int ch = Math.Min(i % chans, 1);
                double v = Math.Abs((double)samples[i]);
                peak[ch] = Math.Max(peak[ch], v);
                sum[ch] += v * v;
            }
            if (chans == 1)
            {
                peak[1] = peak[0];
                sum[1] = sum[0];
            }
            LevelL = (int)(CalcRMS ? Math.Sqrt(sum[0] / Math.Max(1, frames)) : peak[0]);
            LevelR = (int)(CalcRMS ? Math.Sqrt(sum[1] / Math.Max(1, frames)) : peak[1]);
        }

        public void Dispose()
        {
            if (channel != null) lock (channel) channel.Listeners.Remove(listener);
        }
    }

    /// <summary>
    /// Encodes what a recording channel (44100 Hz, stereo, as RecordMP3 starts it) takes in to MP3
    /// with the lame program: 16-bit PCM goes to its standard input, and its output is written to
    /// OutputFile from here, so that the path reaches the file as the program names it.
    /// </summary>
    public class EncoderLAME : IDisposable
    {
        public enum LAMEMode { Stereo, Mono }

        public enum LAMEQuality { Quality = 2 }

        readonly int channel;
        readonly Action<short[], int> listener;
        Process lame;
        Thread writer;
        bool paused;

        public EncoderLAME(int channel)
        {
            this.channel = channel;
            listener = Feed;
        }

        public string EncoderDirectory { get; set; }
        public string InputFile { get; set; }
        public string OutputFile { get; set; }
        public int LAME_Bitrate { get; set; }
        public LAMEMode LAME_Mode { get; set; }
        public int LAME_TargetSampleRate { get; set; }
        public LAMEQuality LAME_Quality { get; set; }

        /// <summary>The lame program: in EncoderDirectory, else on the PATH; null when missing.</summary>
        string Program
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PATH") ?? "";
                foreach (string dir in (EncoderDirectory + Path.PathSeparator + path).Split(Path.PathSeparator))
                    foreach (string name in new[] { "lame", "lame.exe" })
                        if (dir.Length > 0 && File.Exists(Path.Combine(dir, name))) return Path.Combine(dir, name);
                return null;
            }
        }

        public bool EncoderExists
        {
            get { return Program != null; }
        }

        public string EncoderCommandLine
        {
            get
            {
                return "lame " + Arguments;
            }
        }

        string Arguments
        {
            get
            {
                return String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "-r -s 44.1 --bitwidth 16 --signed --little-endian {0}-b {1} --resample {2} -q {3} - -",
                    LAME_Mode == LAMEMode.Mono ? "-a -m m " : "-m s ", LAME_Bitrate, LAME_TargetSampleRate / 1000.0, (int)LAME_Quality);
            }
        }

        public string SettingsString()
        {
            return String.Format("{0} kbps, {1}, {2} Hz, quality {3}", LAME_Bitrate, LAME_Mode, LAME_TargetSampleRate, LAME_Quality);
        }

        public bool Start(ENCODEPROC proc, IntPtr user, bool paused)
        {
            RecordChannel c = Bass.FindRecord(channel);
            string program = Program;
            if (c == null || program == null || OutputFile == null) return false;
            ProcessStartInfo info = new ProcessStartInfo(program, Arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            lame = Process.Start(info);
            lame.ErrorDataReceived += delegate { };
            lame.BeginErrorReadLine();
            Stream output = File.Create(OutputFile);
            Stream mp3 = lame.StandardOutput.BaseStream;
            writer = new Thread(() =>
            {
                using (output) mp3.CopyTo(output);
            });
            writer.Start();
            this.paused = paused;
            lock (c) c.Listeners.Add(listener);
            return true;
        }

        void Feed(short[] samples, int chans)
        {
            if (paused || lame == null) return;
            byte[] bytes = new byte[samples.Length * 2];
            Buffer.BlockCopy(samples, 0, bytes, 0, bytes.Length);
            lame.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
        }

        public bool Pause(bool paused)
        {
            this.paused = paused;
            return lame != null;
        }

        /// <summary>Finishes the file: lame gets the end of its input and writes the rest.</summary>
        public bool Stop()
        {
            if (lame == null) return false;
            RecordChannel c = Bass.FindRecord(channel);
            if (c != null) lock (c) c.Listeners.Remove(listener);
            lame.StandardInput.Close();
            lame.WaitForExit();
            writer.Join();
            lame.Dispose();
            lame = null;
            return true;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
