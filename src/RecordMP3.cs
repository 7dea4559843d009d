/*
 * Records stereo audio at 44100 Hz from a chosen input device with BASS and pipes it through a
 * LAME encoder into an MP3 file, while a peak meter reports left and right levels. The calls must
 * come in this order: the constructor, then Initialize, then Encode, then StartRecording. After
 * that, Pause and Resume can alternate, and Stop finishes the file. All members share the
 * recording handle in stream. The encoder and the meter only exist between Encode or
 * StartRecording and Stop.
 */
using System;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Enc;
using Un4seen.Bass.Misc;
using System.Windows.Forms;
using VU_MeterLibrary;

namespace Ljudbordet
{
    /// <summary>
    /// Klass för MP3 inspelning
    /// </summary>
    public class RecordMP3
    {
        /// <summary>
        /// Handle of the recording channel returned by BASS_RecordStart in Initialize. It stays 0
        /// until Initialize runs, and every other member acts on this handle.
        /// </summary>
        int stream;
        double RecordingTime;
        /// <summary>
        /// Created by Encode and used by StartRecording, Pause, Resume and Stop. Stop disposes it,
        /// so Encode must run again before another StartRecording.
        /// </summary>
        EncoderLAME encoder;
        /// <summary>
        /// The callback delegate is kept in a field so the garbage collector cannot reclaim it
        /// while native BASS still holds a pointer to it for the whole recording.
        /// </summary>
        RECORDPROC myRecordProc;
        /// <summary>
        /// Created only in StartRecording, so VULeft and VURight throw a NullReferenceException if
        /// called before it.
        /// </summary>
        DSP_PeakLevelMeter VUlevel;

        /// <summary>
        /// Skapar instans och väljer ljudkort
        /// </summary>
        /// <param name="dev">Vald enhet</param>
        public RecordMP3(int dev)
        {
            // Releases any recording device that is already initialised, so that a new device
            // index can be initialised on the next line.
            Bass.BASS_RecordFree();
            // The device index is handed straight to BASS, where -1 selects the default recording
            // device.
            Bass.BASS_RecordInit(dev);
            
            // Error checks like this one read BASS's last error code and are shown only while
            // SyraNia.Debugflag is set. Otherwise failures pass silently.
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "BASS_RecordInit, RecordMP3, Creation");

        }

        /// <summary>
        /// Initialisering
        /// </summary>
        public void Initialize()
        {
            // Wraps MyRecording in a RECORDPROC and stores it in myRecordProc, so the delegate
            // stays alive as long as this object.
            myRecordProc = new RECORDPROC(MyRecording);

            // Opens the device at 44100 Hz with 2 channels in BASS's default 16-bit format.
            // BASS_RECORD_PAUSE makes the channel start paused, so no audio is captured until
            // StartRecording calls BASS_ChannelPlay.
            stream = Bass.BASS_RecordStart(44100, 2, BASSFlag.BASS_RECORD_PAUSE, myRecordProc, IntPtr.Zero);

            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "BASS_RecordStart, RecordMP3, Initialize");

        }

        /// <summary>
        /// Callback för inspelningen, låter alltid inspelningen fortsätta
        /// </summary>
        /// <param name="handle">Inspelningsprocess</param>
        /// <param name="buffer">Buffer med ljuddata</param>
        /// <param name="length">Längd på ljud</param>
        /// <param name="user">Användare</param>
        /// <returns></returns>
        public bool MyRecording(int handle, IntPtr buffer, int length, IntPtr user)
        {
            // Returning true tells BASS to keep recording. The buffer itself is not read here,
            // because the encoder attached in Encode receives the channel's data on its own.
            return true;
        }

        /// <summary>
        /// Kontrollerar om RECORDING eller PAUSED
        /// </summary>
        /// <returns></returns>
        public bool IsActive()
        {
            // A paused recording also counts as active, so Pause does not make the recording look
            // finished. Only a stopped or missing channel returns false.
            if (Bass.BASS_ChannelIsActive(stream) == BASSActive.BASS_ACTIVE_PLAYING | Bass.BASS_ChannelIsActive(stream) == BASSActive.BASS_ACTIVE_PAUSED)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returnerar VU-nivån på vänster kanal
        /// </summary>
        /// <returns></returns>
        public int VULeft()
        {
            // Reads the left level last measured by the meter that StartRecording attached to the
            // stream.
            return VUlevel.LevelL;
        }

        /// <summary>
        /// Returnerar VU-nivån på höger kanal
        /// </summary>
        /// <returns></returns>
        public int VURight()
        {
            // Reads the right level last measured by the same meter.
            return VUlevel.LevelR;
        }

        /// <summary>
        /// Metoden räknar inspelningstiden
        /// </summary>
        /// <returns></returns>
        public double RecTime()
        {
            // Converts the channel position from bytes into seconds. At 44100 Hz, stereo, 16-bit,
            // one second is 44100 × 2 × 2 = 176400 bytes, so a position of 352800 bytes gives 2.0
            // s. The position does not advance while paused.
            RecordingTime = Bass.BASS_ChannelBytes2Seconds(stream, Bass.BASS_ChannelGetPosition(stream));
            return RecordingTime;
        }

        /// <summary>
        /// Encodern sätter bithastighet, kanalläge och samplehastighet.
        /// </summary>
        /// <param name="output"></param>
        /// <param name="samplerate"></param>
        public void Encode(string output, int samplerate)
        {
            // Binds a new LAME encoder to the recording channel, so the encoder receives the same
            // samples the channel captures.
            encoder = new EncoderLAME(stream);
            // The encoder executable is looked for in the application's startup folder, and
            // StartRecording checks that it is there.
            encoder.EncoderDirectory = Application.StartupPath;
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "new EncoderLAME, RecordMP3, Encode");
            
            // With no input file, the encoder takes its input from the bound channel's data rather
            // than from disk.
            encoder.InputFile = null; // STDIN
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "InputFile, RecordMP3, Encode");
            
            // The MP3 is written to this path once StartRecording starts the encoder.
            encoder.OutputFile = output;
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "OutputFile, RecordMP3, Encode");
           
            // Despite its name, samplerate is a preset index, and each case sets bitrate, channel
            // mode and output rate together. Any value outside 0–5 falls to the default, which is
            // 64 kbps stereo at 22050 Hz (the same settings as case 3).
            switch(samplerate)
            {
                // Preset 0: 32 kbps mono resampled to 22050 Hz, the smallest output. The stereo
                // input is downmixed by the encoder.
                case 0:
                    encoder.LAME_Bitrate = 32;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Bitrate case 0, RecordMP3, Encode");
                    
                    encoder.LAME_Mode = EncoderLAME.LAMEMode.Mono;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Mode case 0, RecordMP3, Encode");
                    
                    encoder.LAME_TargetSampleRate = 22050;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_TargetSampleRate case 0, RecordMP3, Encode");
                   
                    break;
                // Preset 1: 64 kbps mono at the full 44100 Hz input rate.
                case 1:
                    encoder.LAME_Bitrate = 64;
                   
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Bitrate case 1, RecordMP3, Encode");
                  
                    encoder.LAME_Mode = EncoderLAME.LAMEMode.Mono;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Mode case 1, RecordMP3, Encode");
                    
                    encoder.LAME_TargetSampleRate = 44100;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_TargetSampleRate case 1, RecordMP3, Encode");
                    
                    break;
                // Preset 2: 32 kbps stereo at 22050 Hz.
                case 2:
                    encoder.LAME_Bitrate = 32;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Bitrate case 2, RecordMP3, Encode");
                    
                    encoder.LAME_Mode = EncoderLAME.LAMEMode.Stereo;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Mode case 2, RecordMP3, Encode");
                    
                    encoder.LAME_TargetSampleRate = 22050;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_TargetSampleRate case 2, RecordMP3, Encode");
                    
                    break;
                // Preset 3: 64 kbps stereo at 22050 Hz.
                case 3:
                    encoder.LAME_Bitrate = 64;
                   
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Bitrate case 3, RecordMP3, Encode");
                   
                    encoder.LAME_Mode = EncoderLAME.LAMEMode.Stereo;
                   
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Mode case 3, RecordMP3, Encode");
                   
                    encoder.LAME_TargetSampleRate = 22050;
                   
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_TargetSampleRate case 3, RecordMP3, Encode");
                   
                    break;
                // Preset 4: 112 kbps stereo at 44100 Hz.
                case 4:
                    encoder.LAME_Bitrate = 112;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Bitrate case 4, RecordMP3, Encode");
                   
                    encoder.LAME_Mode = EncoderLAME.LAMEMode.Stereo;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Mode case 4, RecordMP3, Encode");
                    
                    encoder.LAME_TargetSampleRate = 44100;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_TargetSampleRate case 4, RecordMP3, Encode");
                    
                    break;
                // Preset 5: 192 kbps stereo at 44100 Hz, the highest bitrate offered.
                case 5:
                    encoder.LAME_Bitrate = 192;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Bitrate case 5, RecordMP3, Encode");
                    
                    encoder.LAME_Mode = EncoderLAME.LAMEMode.Stereo;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Mode case 5, RecordMP3, Encode");
                   
                    encoder.LAME_TargetSampleRate = 44100;
                   
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_TargetSampleRate case 5, RecordMP3, Encode");
                   
                    break;
                // Any other index, negative ones included, ends up here.
                default:
                    encoder.LAME_Bitrate = 64;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Bitrate default, RecordMP3, Encode");
                   
                    encoder.LAME_Mode = EncoderLAME.LAMEMode.Stereo;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_Mode default, RecordMP3, Encode");
                   
                    encoder.LAME_TargetSampleRate = 22050;
                    
                    if (SyraNia.Debugflag)
                        if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "LAME_TargetSampleRate default, RecordMP3, Encode");
                   
                    break;
            }
            
            // The quality setting is applied after the switch, so every preset shares it.
            encoder.LAME_Quality = EncoderLAME.LAMEQuality.Quality;
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "Quality, RecordMP3, Encode");
        }


        /// <summary>
        /// Metoden startar inspelning
        /// </summary>
        public void StartRecording()
        {
            // The missing-encoder message appears whatever the debug flag is set to. Execution
            // still goes on to Start on the next line.
            if (!(encoder.EncoderExists))
                MessageBox.Show("Lame.exe doesn't exist or is corrupt");

            // Starts the encoder with no ENCODEPROC, so it writes straight to OutputFile, and with
            // paused set to false. Because this runs before the channel is unpaused, the encoder
            // is already attached when the first samples arrive.
            if (!encoder.Start((ENCODEPROC)null, IntPtr.Zero, false))
            {
                if (SyraNia.Debugflag)
                    if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "encoder.Start, RecordMP3, StartRecording" + "\n" + encoder.EncoderCommandLine + "\n" + encoder.SettingsString());
            }

            // Unpauses the channel that Initialize opened paused, and capture begins from here.
            Bass.BASS_ChannelPlay(stream, true);
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "BASS_ChannelPlay, RecordMP3, StartRecording");
            
            // The level meter is attached only after the channel is running, and this is the only
            // place it is created. Each call to StartRecording therefore replaces the previous
            // meter.
            VUlevel = new DSP_PeakLevelMeter(stream, 1);
            VUlevel.CalcRMS = true;
        }

        /// <summary>
        /// Metoden pausar inspelning
        /// </summary>
        public void Pause()
        {
            // The encoder is paused before the channel so that the two stay in step while
            // recording is held.
            encoder.Pause(true);
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "encoder.Pause(true), RecordMP3, Pause");
            
            // Pausing the channel freezes its position, so RecTime stops counting until Resume.
            Bass.BASS_ChannelPause(stream);
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "BASS_ChannelPause, RecordMP3, Pause");
        }

        /// <summary>
        /// Metoden fortsätter efter paus
        /// </summary>
        public void Resume()
        {
            // Mirrors Pause: the encoder is unpaused first, then the channel.
            encoder.Pause(false);
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "encoder.Pause(false), RecordMP3, Resume");
            
            // Passing false continues from the paused position instead of restarting, so RecTime
            // resumes from where it stopped.
            Bass.BASS_ChannelPlay(stream, false);
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "BASS_ChannelPlay, RecordMP3, Resume");
        }

        /// <summary>
        /// Metoden stoppar inspelningen
        /// </summary>
        public void Stop()
        {
            // Stops the encoder so that it finishes the MP3 file.
            encoder.Stop();
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "encoder.Stop, RecordMP3, Stop");
            
            // Stops the channel after the encoder, so the channel is not stopped while the encoder
            // is still running.
            Bass.BASS_ChannelStop(stream);
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "BASS_ChannelStop, RecordMP3, Stop");
            
            // After disposal the encoder field still points at the dead object, so Pause, Resume
            // or StartRecording require a new Encode first.
            encoder.Dispose();
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "encoder.Dispose, RecordMP3, Stop");
            
            // Releases the level meter. VULeft and VURight must not be used again until
            // StartRecording creates a new one.
            VUlevel.Dispose();
        }

        /// <summary>
        /// Metoden frigör BASS
        /// </summary>
        public void Dispose()
        {
            // Calls BASS_Free to release BASS. This is meant to run once recording has been
            // stopped, as the last call on the object.
            Bass.BASS_Free();
            
            if (SyraNia.Debugflag)
                if (Bass.BASS_ErrorGetCode() != BASSError.BASS_OK) MessageBox.Show(Bass.BASS_ErrorGetCode().ToString() + "\n" + "BASS_Free, RecordMP3, ~RecordMP3 (unload)");
        }
    }
}
