// Stand-in for Un4seen.Bass (Bass.Net), written from how this program calls it: only those
// members. The sound card is a device and is not rebuilt: nothing is heard, and a clock stands in
// for it. What the program reads back comes from the real files and samples: length and tags from
// the file (through TagLibSharp), positions from the time played, recording levels from the
// samples taken in, and the MP3 written by the real lame program (see EncoderLAME).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Un4seen.Bass
{
    public enum BASSError
    {
        BASS_OK = 0,
        BASS_ERROR_FILEOPEN = 2,
        BASS_ERROR_HANDLE = 5,
        BASS_ERROR_INIT = 8,
        BASS_ERROR_ALREADY = 14,
        BASS_ERROR_ILLPARAM = 20,
        BASS_ERROR_DEVICE = 23,
        BASS_ERROR_NOTAVAIL = 37,
        BASS_ERROR_FILEFORM = 41,
    }

    public enum BASSInit { BASS_DEVICE_DEFAULT = 0 }

    public enum BASSConfig { BASS_CONFIG_BUFFER = 0 }

    [Flags]
    public enum BASSFlag { BASS_DEFAULT = 0, BASS_SAMPLE_FLOAT = 0x100, BASS_RECORD_PAUSE = 0x8000 }

    [Flags]
    public enum BASSInput { BASS_INPUT_NONE = 0, BASS_INPUT_OFF = 0x10000, BASS_INPUT_ON = 0x20000 }

    public enum BASSActive { BASS_ACTIVE_STOPPED = 0, BASS_ACTIVE_PLAYING = 1, BASS_ACTIVE_PAUSED = 3 }

    public enum BASSStreamFilePosition { BASS_FILEPOS_CURRENT = 0, BASS_FILEPOS_END = 2 }

    public enum BASSAttribute { BASS_ATTRIB_VOLUME = 2 }

    public delegate bool RECORDPROC(int handle, IntPtr buffer, int length, IntPtr user);

    public class BASS_DEVICEINFO
    {
        public string name = "";

        public override string ToString()
        {
            return name;
        }
    }

    public static class BassNet
    {
        /// <summary>Takes the registration; it unlocks nothing and nothing checks it.</summary>
        public static void Registration(string email, string key)
        {
        }
    }

    /// <summary>A handle's state: a file stream or a recording channel.</summary>
    internal abstract class Channel
    {
        internal int Handle;
        internal int BytesPerSecond;
        internal float Volume = 1;
        protected readonly Stopwatch clock = new Stopwatch();
        protected double secondsBefore;
        internal bool Paused;

        /// <summary>Seconds played (or taken in) so far; paused time is not counted.</summary>
        internal double Elapsed
        {
            get { return secondsBefore + clock.Elapsed.TotalSeconds; }
        }

        internal virtual void Play(bool restart)
        {
            if (restart)
            {
                secondsBefore = 0;
                clock.Reset();
            }
            Paused = false;
            clock.Start();
        }

        internal void Halt(bool pause)
        {
            clock.Stop();
            Paused = pause;
        }

        internal abstract BASSActive State { get; }
        internal abstract long Position { get; set; }
    }

    internal class FileChannel : Channel
    {
        internal string Path;
        internal long FileSize;
        internal double Duration;

        double Played
        {
            get { return Math.Min(Elapsed, Duration); }
        }

        internal override BASSActive State
        {
            get
            {
                if (clock.IsRunning && Elapsed < Duration) return BASSActive.BASS_ACTIVE_PLAYING;
                return Paused ? BASSActive.BASS_ACTIVE_PAUSED : BASSActive.BASS_ACTIVE_STOPPED;
            }
        }

        internal override long Position
        {
            get { return (long)(Played * BytesPerSecond); }
            set
            {
                // A position past the end is clamped to the end and still reported as a success,
                // whereas BASS fails with BASS_ERROR_POSITION.
                secondsBefore = Math.Min((double)value / BytesPerSecond, Duration);
                if (clock.IsRunning) clock.Restart(); else clock.Reset();
            }
        }

        internal override void Play(bool restart)
        {
            if (Played >= Duration) restart = true;
            base.Play(restart);
        }

        internal long FilePosition(BASSStreamFilePosition mode)
        {
            if (mode == BASSStreamFilePosition.BASS_FILEPOS_END) return FileSize;
            return Duration > 0 ? (long)(FileSize * (Played / Duration)) : 0;
        }
    }

    public static class Bass
    {
        static readonly object sync = new object();
        static readonly Dictionary<int, Channel> channels = new Dictionary<int, Channel>();
        static int nextHandle = 1;
        static BASSError error = BASSError.BASS_OK;
        static bool initialized;
        static bool recordInitialized;

        /// <summary>The stand-in device's input lines; what it hears is read by RecordDevice.</summary>
        static readonly string[] inputNames = { "Line in", "Microphone" };
        internal static readonly float[] InputLevels = { 0.5f, 0.5f };
        internal static int SelectedInput;

        static T Fail<T>(BASSError code, T result)
        {
            error = code;
            return result;
        }

        static bool Ok()
        {
            error = BASSError.BASS_OK;
            return true;
        }

        static Channel Find(int handle)
        {
            Channel c;
            lock (sync) channels.TryGetValue(handle, out c);
            if (c == null) error = BASSError.BASS_ERROR_HANDLE; else Ok();
            return c;
        }

        static int Add(Channel c)
        {
            lock (sync)
            {
                c.Handle = nextHandle++;
                channels[c.Handle] = c;
            }
            Ok();
            return c.Handle;
        }

        internal static void Remove(Channel c)
        {
            lock (sync) channels.Remove(c.Handle);
        }

        internal static RecordChannel FindRecord(int handle)
        {
            Channel c;
            lock (sync) channels.TryGetValue(handle, out c);
            return c as RecordChannel;
        }

        public static BASSError BASS_ErrorGetCode()
        {
            return error;
        }

        public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
        {
            // Only devices -1, 0 and 1 exist in this stub; BASS accepts any device number it has
            // found.
            if (device < -1 || device > 1) return Fail(BASSError.BASS_ERROR_DEVICE, false);
            if (initialized) return Fail(BASSError.BASS_ERROR_ALREADY, false);
            initialized = true;
            return Ok();
        }

        /// <summary>
        /// Ignores the option and the value and always succeeds, unlike BASS, which applies the
        /// setting (for BASS_CONFIG_BUFFER, the playback buffer length).
        /// </summary>
        public static bool BASS_SetConfig(BASSConfig option, int newValue)
        {
            return Ok();
        }

        public static bool BASS_Free()
        {
            if (!initialized) return Fail(BASSError.BASS_ERROR_INIT, false);
            lock (sync)
                foreach (Channel c in new List<Channel>(channels.Values))
                    if (c is FileChannel) channels.Remove(c.Handle);
            initialized = false;
            return Ok();
        }

        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
        {
            if (!initialized) return Fail(BASSError.BASS_ERROR_INIT, 0);
            if (file == null || !File.Exists(file)) return Fail(BASSError.BASS_ERROR_FILEOPEN, 0);
            try
            {
                using (TagLib.File media = TagLib.File.Create(file))
                {
                    TagLib.Properties p = media.Properties;
                    if (p == null || (p.MediaTypes & TagLib.MediaTypes.Audio) == 0 || p.AudioSampleRate <= 0)
                        return Fail(BASSError.BASS_ERROR_FILEFORM, 0);
                    // offset and length are ignored here, unlike BASS, which plays only that part
                    // of the file. Of the flags, only BASS_SAMPLE_FLOAT counts, and it only sets
                    // the byte size of positions.
                    int bytesPerSample = (flags & BASSFlag.BASS_SAMPLE_FLOAT) != 0 ? 4 : 2;
                    return Add(new FileChannel
                    {
                        Path = file,
                        FileSize = new FileInfo(file).Length,
                        Duration = p.Duration.TotalSeconds,
                        BytesPerSecond = p.AudioSampleRate * Math.Max(1, p.AudioChannels) * bytesPerSample,
                    });
                }
            }
            catch (Exception)
            {
                return Fail(BASSError.BASS_ERROR_FILEFORM, 0);
            }
        }

        public static bool BASS_StreamFree(int handle)
        {
            Channel c = Find(handle);
            if (c == null) return false;
            Remove(c);
            return true;
        }

        /// <summary>One "ID=text" string a text frame of the file's ID3v2 tag (USLT for the
        /// lyrics), in the tag's order; null when the file has no ID3v2 tag.</summary>
        public static string[] BASS_ChannelGetTagsID3V2(int handle)
        {
            FileChannel s = Find(handle) as FileChannel;
            if (s == null) return null;
            using (TagLib.File media = TagLib.File.Create(s.Path))
            {
                // TagLibSharp makes an ID3v2 tag for every MP3 it reads; only one on disk counts.
                TagLib.Id3v2.Tag tag = media.GetTag(TagLib.TagTypes.Id3v2, false) as TagLib.Id3v2.Tag;
                if (tag == null || (media.TagTypesOnDisk & TagLib.TagTypes.Id3v2) == 0)
                {
                    return Fail<string[]>(BASSError.BASS_ERROR_NOTAVAIL, null);
                }
                List<string> tags = new List<string>();
                foreach (TagLib.Id3v2.Frame frame in tag)
                {
                    if (frame is TagLib.Id3v2.TextInformationFrame)
                        tags.Add(frame.FrameId.ToString() + "=" + frame);
                    else if (frame is TagLib.Id3v2.UnsynchronisedLyricsFrame)
                        tags.Add("USLT=" + ((TagLib.Id3v2.UnsynchronisedLyricsFrame)frame).Text);
                }
                return tags.ToArray();
            }
        }

        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            Channel c = Find(handle);
            if (c == null) return false;
            lock (c) c.Play(restart);
            return true;
        }

        public static bool BASS_ChannelPause(int handle)
        {
            Channel c = Find(handle);
            if (c == null) return false;
            // A channel that is not playing fails here with BASS_ERROR_NOTAVAIL, where BASS gives
            // BASS_ERROR_NOPLAY.
            if (c.State != BASSActive.BASS_ACTIVE_PLAYING) return Fail(BASSError.BASS_ERROR_NOTAVAIL, false);
            lock (c) c.Halt(true);
            return true;
        }

        /// <summary>Stops a stream; a recording channel is freed.</summary>
        public static bool BASS_ChannelStop(int handle)
        {
            Channel c = Find(handle);
            if (c == null) return false;
            if (c is RecordChannel) ((RecordChannel)c).Free();
            else lock (c) c.Halt(false);
            return true;
        }

        public static BASSActive BASS_ChannelIsActive(int handle)
        {
            Channel c = Find(handle);
            return c == null ? BASSActive.BASS_ACTIVE_STOPPED : c.State;
        }

        public static bool BASS_ChannelSetPosition(int handle, long pos)
        {
            Channel c = Find(handle);
            if (c == null) return false;
            lock (c) c.Position = pos;
            return true;
        }

        public static long BASS_ChannelGetPosition(int handle)
        {
            Channel c = Find(handle);
            return c == null ? -1 : c.Position;
        }

        public static long BASS_ChannelGetLength(int handle)
        {
            Channel c = Find(handle);
            FileChannel s = c as FileChannel;
            if (s == null) return c == null ? -1 : Fail(BASSError.BASS_ERROR_NOTAVAIL, -1L);
            return (long)(s.Duration * s.BytesPerSecond);
        }

        public static double BASS_ChannelBytes2Seconds(int handle, long pos)
        {
            Channel c = Find(handle);
            if (c == null) return -1;
            if (pos < 0) return Fail(BASSError.BASS_ERROR_ILLPARAM, -1.0);
            return (double)pos / c.BytesPerSecond;
        }

        public static long BASS_StreamGetFilePosition(int handle, BASSStreamFilePosition mode)
        {
            FileChannel s = Find(handle) as FileChannel;
            return s == null ? -1 : s.FilePosition(mode);
        }

        public static bool BASS_ChannelSetAttribute(int handle, BASSAttribute attrib, float value)
        {
            Channel c = Find(handle);
            if (c == null) return false;
            // attrib is ignored: whatever attribute is passed is stored as the volume, unlike
            // BASS, which sets the attribute named.
            c.Volume = value;
            return true;
        }

        //--- Recording ---

        public static bool BASS_RecordInit(int device)
        {
            if (device < -1 || device > 0) return Fail(BASSError.BASS_ERROR_DEVICE, false);
            if (recordInitialized) return Fail(BASSError.BASS_ERROR_ALREADY, false);
            recordInitialized = true;
            return Ok();
        }

        public static bool BASS_RecordFree()
        {
            if (!recordInitialized) return Fail(BASSError.BASS_ERROR_INIT, false);
            lock (sync)
                foreach (Channel c in new List<Channel>(channels.Values))
                    if (c is RecordChannel) ((RecordChannel)c).Free();
            recordInitialized = false;
            return Ok();
        }

        public static bool BASS_RecordGetDeviceInfo(int device, BASS_DEVICEINFO info)
        {
            if (device != 0) return Fail(BASSError.BASS_ERROR_DEVICE, false);
            // Only device 0 exists here and its name is fixed, whereas BASS reports the real
            // device and its name.
            info.name = "Stand-in recording device";
            return Ok();
        }

        public static string[] BASS_RecordGetInputNames()
        {
            if (!recordInitialized) return Fail<string[]>(BASSError.BASS_ERROR_INIT, null);
            Ok();
            // The two input names are fixed, unlike BASS, which lists the device's own inputs.
            return (string[])inputNames.Clone();
        }

        /// <summary>Turns a line on (it becomes the one recorded) and sets its level; a volume of
        /// -1 leaves the level as it is.</summary>
        public static bool BASS_RecordSetInput(int input, BASSInput flags, float volume)
        {
            if (!recordInitialized) return Fail(BASSError.BASS_ERROR_INIT, false);
            // Input -1, which BASS takes as the master control, fails here with
            // BASS_ERROR_ILLPARAM.
            if (input < 0 || input >= inputNames.Length) return Fail(BASSError.BASS_ERROR_ILLPARAM, false);
            if ((flags & BASSInput.BASS_INPUT_ON) != 0) SelectedInput = input;
            if (volume >= 0) InputLevels[input] = Math.Min(volume, 1f);
            return Ok();
        }

        public static int BASS_RecordGetInput(int input, ref float volume)
        {
            if (!recordInitialized) return Fail(BASSError.BASS_ERROR_INIT, -1);
            if (input < 0 || input >= inputNames.Length) return Fail(BASSError.BASS_ERROR_ILLPARAM, -1);
            volume = InputLevels[input];
            Ok();
            return (int)(input == SelectedInput ? BASSInput.BASS_INPUT_ON : BASSInput.BASS_INPUT_OFF);
        }

        public static int BASS_RecordStart(int freq, int chans, BASSFlag flags, RECORDPROC proc, IntPtr user)
        {
            if (!recordInitialized) return Fail(BASSError.BASS_ERROR_INIT, 0);
            if (freq <= 0 || chans < 1 || chans > 2) return Fail(BASSError.BASS_ERROR_ILLPARAM, 0);
            // Only BASS_RECORD_PAUSE is read from flags: samples are 16-bit here even with
            // BASS_SAMPLE_FLOAT, for which BASS delivers 32-bit floats.
            RecordChannel c = new RecordChannel(freq, chans, proc, user);
            int handle = Add(c);
            if ((flags & BASSFlag.BASS_RECORD_PAUSE) == 0) c.Play(true);
            else c.Paused = true;
            return handle;
        }
    }

    /// <summary>
    /// A recording channel: 16-bit samples from the device taken in at real-time speed while it
    /// plays, handed to the RECORDPROC, then to the attached meters and encoders.
    /// </summary>
    internal class RecordChannel : Channel
    {
        readonly int freq;
        readonly int chans;
        readonly RECORDPROC proc;
        readonly IntPtr user;
        long taken;
        volatile bool stopped;
        internal readonly List<Action<short[], int>> Listeners = new List<Action<short[], int>>();

        internal RecordChannel(int freq, int chans, RECORDPROC proc, IntPtr user)
        {
            this.freq = freq;
            this.chans = chans;
            this.proc = proc;
            this.user = user;
            BytesPerSecond = freq * chans * 2;
            new Thread(() => { while (!stopped) { Pump(); Thread.Sleep(20); } }) { IsBackground = true }.Start();
        }

        internal override BASSActive State
        {
            get
            {
                if (stopped) return BASSActive.BASS_ACTIVE_STOPPED;
                if (clock.IsRunning) return BASSActive.BASS_ACTIVE_PLAYING;
                return Paused ? BASSActive.BASS_ACTIVE_PAUSED : BASSActive.BASS_ACTIVE_STOPPED;
            }
        }

        /// <summary>The bytes taken in so far.</summary>
        internal override long Position
        {
            get { lock (this) return taken; }
            // Setting does nothing here and BASS_ChannelSetPosition still reports success, whereas
            // BASS cannot seek a recording and fails.
            set { }
        }

        internal override void Play(bool restart)
        {
            if (stopped) return;
            if (restart) taken = 0;
            base.Play(restart);
        }

        internal void Free()
        {
            lock (this)
            {
                stopped = true;
                clock.Stop();
            }
            Bass.Remove(this);
        }

        void Pump()
        {
            lock (this)
            {
                if (!clock.IsRunning || stopped) return;
                long due = (long)(Elapsed * freq) * chans * 2;
                int length = (int)(due - taken);
                if (length <= 0) return;
                short[] samples = RecordDevice.Read(taken / (chans * 2), length / 2, chans, freq);
                IntPtr buffer = Marshal.AllocHGlobal(length);
                try
                {
                    Marshal.Copy(samples, 0, buffer, samples.Length);
                    taken += length;
                    if (proc != null && !proc(Handle, buffer, length, user))
                    {
                        stopped = true;
                        clock.Stop();
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(buffer);
                }
                foreach (Action<short[], int> listener in Listeners.ToArray()) listener(samples, chans);
            }
        }
    }

    /// <summary>
    /// What the stand-in device hears: the 16-bit PCM WAV file named by the environment variable
    /// LJUDBORDET_LINE_IN, looped and scaled by the selected line's level; silence without it.
    /// </summary>
    internal static class RecordDevice
    {
        static string loadedPath;
        static short[] source = new short[0];
        static int sourceChans = 1;
        static int sourceRate = 44100;

        static void Load()
        {
            string path = Environment.GetEnvironmentVariable("LJUDBORDET_LINE_IN");
            if (path == loadedPath) return;
            loadedPath = path;
            source = new short[0];
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return;
            using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
            {
                if (new string(r.ReadChars(4)) != "RIFF") return;
                r.ReadInt32();
                if (new string(r.ReadChars(4)) != "WAVE") return;
                int bits = 0;
                while (r.BaseStream.Position + 8 <= r.BaseStream.Length)
                {
                    string id = new string(r.ReadChars(4));
                    int size = r.ReadInt32();
                    long next = r.BaseStream.Position + size + (size & 1);
                    if (id == "fmt ")
                    {
                        r.ReadInt16();
                        sourceChans = r.ReadInt16();
                        sourceRate = r.ReadInt32();
                        r.ReadInt32();
                        r.ReadInt16();
                        bits = r.ReadInt16();
                    }
                    else if (id == "data" && bits == 16)
                    {
                        int count = (int)Math.Min(size, r.BaseStream.Length - r.BaseStream.Position) / 2;
                        source = new short[count - count % sourceChans];
                        for (int i = 0; i < source.Length; i++) source[i] = r.ReadInt16();
                        return;
                    }
                    r.BaseStream.Position = next;
                }
            }
        }

        /// <summary>count samples from frame start on, interleaved for chans channels at rate freq.</summary>
        internal static short[] Read(long start, int count, int chans, int freq)
        {
            short[] samples = new short[count];
            lock (typeof(RecordDevice))
            {
                Load();
                int frames = source.Length / sourceChans;
                if (frames == 0) return samples;
                float level = Bass.InputLevels[Bass.SelectedInput];
                for (int i = 0; i < count / chans; i++)
                {
                    long frame = ((start + i) * sourceRate / freq) % frames;
                    for (int ch = 0; ch < chans; ch++)
                        samples[i * chans + ch] = (short)(source[frame * sourceChans + Math.Min(ch, sourceChans - 1)] * level);
                }
            }
            return samples;
        }
    }
}
