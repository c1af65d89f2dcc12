/*
 * Plays the simulator's audio through the BASS library: recorded WAV clips for telegrams, pager
 * messages and gongs, and synthesized five-tone call sequences. media creates and initializes one
 * SimpleBassPlay in its constructor. Each public method either picks a file path or builds a list
 * of frequencies, then hands it to that player. Most of them return 0 on success and 1 when an
 * exception is caught. Blocking playback sleeps the calling thread for the clip's length. The
 * static flag merker_play, shared by every instance, keeps five-tone runs from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Un4seen.Bass;
using System.Timers;
using Un4seen.Bass.AddOn.Tags;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Create an instance before any play call, because the constructor initializes the output
    /// device that all later calls use.
    /// </summary>
    public class media
    {

        private SimpleBassPlay sbp;
        public media()
        {
        //Registrierungscode eingeben
            BassNet.Registration("registration@mail.example", "REGISTRATION_KEY_PLACEHOLDER");
            // The player is created and bound to the default device here, and every method below
            // goes through this one instance.
            sbp = new SimpleBassPlay();
            sbp.InitialBass();
        }

        /// <summary>
        /// Blocks until the clip has finished plus one extra second. A file that BASS fails to open
        /// is skipped without an exception, so the caller still gets 0.
        /// </summary>
        public int PlayWav_Wait(String file)
        {
            try
            {
                sbp.Play(file, 1);
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>
        /// Starts the clip and returns at once, without waiting for it to finish.
        /// </summary>
        public int PlayWav_NoWait(String file)
        {
            try
            {
                sbp.SetLautstärke(70);      // Lautstärkeregler - nur Wert in Prozent angeben
                sbp.Play(file, 0);
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        // Sendet ein FMS-Telegramm
        public int SendTelegramm(int zufall)
        {
            try
            {
                // Parity picks between two recordings, so callers can pass any random number; a
                // negative odd value gives -1, which still selects the second file.
                if (zufall % 2 == 0)
                {
                    PlayWav_Wait("data\\sound\\fms1.wav");
                }
                else
                {
                    PlayWav_Wait("data\\sound\\fms2.wav");
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        // Sendet ein Data-Line-Telegramm
        public int SendDAT(int zufall)
        {
            try
            {
                if (zufall % 2 == 0)
                {
                    PlayWav_Wait("data\\sound\\fmstele1.wav");
                }
                else
                {
                    PlayWav_Wait("data\\sound\\fmstele2.wav");
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        // Spielt einen Gong ab
        public int SendGONG(String gong)
        {
            try
            {
                int nr = 0;
                // Drops the first four characters and parses the rest as an integer, so an input
                // ending in " 7" plays gong7.wav. Input shorter than four characters or not
                // numeric throws, which is caught and returns 1.
                gong = gong.Remove(0, 4);
                gong = gong.Trim();
                nr = Convert.ToInt32(gong);

                // Numbers outside 1 to 10 play nothing but still return 0.
                if (nr == 1)
                {
                    PlayWav_Wait("data\\sound\\gong1.wav");
                }
                else if (nr == 2)
                {
                    PlayWav_Wait("data\\sound\\gong2.wav");
                }
                else if (nr == 3)
                {
                    PlayWav_Wait("data\\sound\\gong3.wav");
                }
                else if (nr == 4)
                {
                    PlayWav_Wait("data\\sound\\gong4.wav");
                }
                else if (nr == 5)
                {
                    PlayWav_Wait("data\\sound\\gong5.wav");
                }
                else if (nr == 6)
                {
                    PlayWav_Wait("data\\sound\\gong6.wav");
                }
                else if (nr == 7)
                {
                    PlayWav_Wait("data\\sound\\gong7.wav");
                }
                else if (nr == 8)
                {
                    PlayWav_Wait("data\\sound\\gong8.wav");
                }
                else if (nr == 9)
                {
                    PlayWav_Wait("data\\sound\\gong9.wav");
                }
                else if (nr == 10)
                {
                    PlayWav_Wait("data\\sound\\gong10.wav");
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        // Sendet ein DME-Telegramm
        public int PlayDME(int zufall)
        {
            try
            {
                if (zufall % 2 == 0)
                {
                    PlayWav_Wait("data\\sound\\pocsag1.wav");
                }
                else
                {
                    PlayWav_Wait("data\\sound\\pocsag2.wav");
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        // Klingelt 5-Ton
        public static int[] Hertz = new int[] {2400, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 2200, 2600};
        /// <summary>
        /// Static, so it is shared by every media instance. While it is true, Play5Ton returns 1 at
        /// once. Hertz maps digits 0 to 9 to their tone frequencies, and index 10 holds the repeat
        /// tone.
        /// </summary>
        public static bool merker_play = false;

        /// <summary>
        /// The first five characters are read as digits, so the string must have at least five
        /// characters. A 'W', 'S' or 'U' anywhere in it adds the wake tone, siren or a second pass
        /// of the sequence.
        /// </summary>
        public int Play5Ton(String tonfolge)
        {
            if (!media.merker_play)
            {
                merker_play = true;
                bool doppeltonmerker = false;
                bool doppelton = false;
                bool weckton = false;
                bool sirene = false;

                int[] Merker = new int[5];

                if (tonfolge.Contains("W") || tonfolge.Contains("w"))
                {
                    weckton = true;
                }

                if (tonfolge.Contains("S") || tonfolge.Contains("s"))
                {
                    sirene = true;
                }

                if (tonfolge.Contains("U") || tonfolge.Contains("u"))
                {
                    doppelton = true;
                }

                // Builds five frequencies from the digits; for example, "11223" gives 1060, 2600,
                // 1160, 2600, 1270.
                for (int i = 0; i < 5; i++)
                {
                    char ton1 = tonfolge.ToString()[i];
                    int Index = 0;

                    // A digit equal to the one before becomes the repeat tone, because Index 10
                    // maps to 2600 Hz. The flag stops this from happening twice in a row, so "111"
                    // gives digit, repeat tone, digit.
                    if (i > 0 && ton1.Equals(tonfolge.ToString()[i - 1]) && !doppeltonmerker)
                    {
                        Index = 10;
                        doppeltonmerker = true;
                    }
                    else
                    {
                        switch (ton1)
                        {
                            case '0':
                                Index = 0;
                                break;
                            case'1':
                                Index = 1;
                                break;
                            case'2':
                                Index = 2;
                                break;
                            case'3':
                                Index = 3;
                                break;
                            case'4':
                                Index = 4;
                                break;
                            case'5':
                                Index = 5;
                                break;
                            case'6':
                                Index = 6;
                                break;
                            case'7':
                                Index = 7;
                                break;
                            case'8':
                                Index = 8;
                                break;
                            case'9':
                                Index = 9;
                                break;
                        }
                        doppeltonmerker = false;
                    }
                    // A character that is not a digit leaves Index at 0 and so sounds as 2400 Hz,
                    // the same as '0'.
                    Merker[i] = media.Hertz[Index];
                }
                sbp.FMEFolge(Merker);
                // The second pass starts two seconds after the first one has returned.
                if (doppelton)
                {
                    Thread.Sleep(2000);
                    sbp.FMEFolge(Merker);
                }
                // The siren takes precedence over the wake tone when both letters are present. The
                // 5.4 s sleep keeps the caller blocked while the clip plays without waiting.
                if (sirene)
                {
                    Thread.Sleep(500);
                    PlayWav_NoWait("data\\sound\\sirene_feueralarm.wav");
                    Thread.Sleep(5400);
                }
                else if (weckton)
                {
                    Thread.Sleep(500);
                    PlayWav_NoWait("data\\sound\\weckton.wav");
                    Thread.Sleep(5400);
                }
                    // The flag is cleared before the last pause, so a new sequence may start
                    // during those 500 ms.
                    merker_play = false;
                    Thread.Sleep(500);
                    return 0;
            }
            return 1;
        }
    }

    /// <summary>
    /// Wraps BASS calls. It holds one blocking stream and one non-blocking stream, and each play
    /// call of either mode frees the previous stream of that mode.
    /// </summary>
    internal class SimpleBassPlay
    {
        // Streamvariablen
        private int stream_sync;
        private int stream_async;
        private String Pfad = "";
        private double Lautstärke;
        
        // Taginformationen
        public TAG_INFO tags_sync;
        public TAG_INFO tags_async;


        /// <summary>
        /// Opens the default output device at 44100 Hz. Stream and sample calls below rely on this
        /// having run first.
        /// </summary>
        public void InitialBass()
        {
            Bass.BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero);
        }

        public void FMEFolge(int[] toene)
        {
            short[] data1 = new short[4000];
            short[] data2 = new short[4000];
            short[] data3 = new short[4000];
            short[] data4 = new short[4000];
            short[] data5 = new short[4000];
            // 700 * 441 / 100 = 3087 samples, which is 70 ms at 44100 Hz and matches the 70 ms
            // spacing between tones below.
            int length = 700 * 441 /100;

            // Each call receives the length returned by the previous one. So every tone is cut to
            // whole periods of its own frequency within the previous tone's length, and the final
            // value is used for all five samples.
            length = GenerateTone(ref data1, length, toene[0], 44100, 10000);
            length = GenerateTone(ref data2, length, toene[1], 44100, 10000);
            length = GenerateTone(ref data3, length, toene[2], 44100, 10000);
            length = GenerateTone(ref data4, length, toene[3], 44100, 10000);
            length = GenerateTone(ref data5, length, toene[4], 44100, 10000);

            // The byte size is length * 2 because the samples are 16-bit mono; only that prefix of
            // each 4000-element buffer is played.
            int sample1 = Bass.BASS_SampleCreate(length * 2, 44100, 1, 1, BASSFlag.BASS_DEFAULT);
            int sample2 = Bass.BASS_SampleCreate(length * 2, 44100, 1, 1, BASSFlag.BASS_DEFAULT);
            int sample3 = Bass.BASS_SampleCreate(length * 2, 44100, 1, 1, BASSFlag.BASS_DEFAULT);
            int sample4 = Bass.BASS_SampleCreate(length * 2, 44100, 1, 1, BASSFlag.BASS_DEFAULT);
            int sample5 = Bass.BASS_SampleCreate(length * 2, 44100, 1, 1, BASSFlag.BASS_DEFAULT);

            Bass.BASS_SampleSetData(sample1, data1);
            Bass.BASS_SampleSetData(sample2, data2);
            Bass.BASS_SampleSetData(sample3, data3);
            Bass.BASS_SampleSetData(sample4, data4);
            Bass.BASS_SampleSetData(sample5, data5);


            // Playing with restart true makes the second pass start each channel from its
            // beginning again.
            int stream1 = Bass.BASS_SampleGetChannel(sample1, false);
            int stream2 = Bass.BASS_SampleGetChannel(sample2, false);
            int stream3 = Bass.BASS_SampleGetChannel(sample3, false);
            int stream4 = Bass.BASS_SampleGetChannel(sample4, false);
            int stream5 = Bass.BASS_SampleGetChannel(sample5, false);
            Bass.BASS_ChannelPlay(stream1, true);
            Thread.Sleep(70);
            Bass.BASS_ChannelPlay(stream2, true);
            Thread.Sleep(70);
            Bass.BASS_ChannelPlay(stream3, true);
            Thread.Sleep(70);
            Bass.BASS_ChannelPlay(stream4, true);
            Thread.Sleep(70);
            Bass.BASS_ChannelPlay(stream5, true);
            // The sequence is sent twice, with tone starts 70 ms apart and a 600 ms pause between
            // the passes.
            Thread.Sleep(600);

            Bass.BASS_ChannelPlay(stream1, true);
            Thread.Sleep(70);
            Bass.BASS_ChannelPlay(stream2, true);
            Thread.Sleep(70);
            Bass.BASS_ChannelPlay(stream3, true);
            Thread.Sleep(70);
            Bass.BASS_ChannelPlay(stream4, true);
            Thread.Sleep(70);
            Bass.BASS_ChannelPlay(stream5, true);
            Thread.Sleep(70);


        }
        
        /// <summary>
        /// Fills data with a sine wave at the given amplitude and returns the index just after the
        /// last completed period. For example, 1060 Hz in 3087 samples fits about 74 periods, so
        /// the function returns about 3079.
        /// </summary>
        private int GenerateTone(ref short[] data, int length, double freq, double rate, double level)
        {
            int temp = 0;

            double temp1 = 0;

            for (int i = 0; i < length; i++)
            {
                data[i] = (short)(level * Math.Sin(temp1));
                // The phase step is freq / rate * 2π. Wrapping by 2π keeps the phase small, and
                // each wrap records the index where a period ended.
                temp1 += freq / rate * 2 * Math.PI;
                if (temp1 >= 2 * Math.PI)
                {
                    temp1 = temp1 - (2 * Math.PI);
                    temp = i;
                }
            }
            temp = temp + 1;
            return temp;
        }

        /// <summary>
        /// sync 1 blocks for the clip's length, and any other value plays asynchronously. The
        /// Lautstärke field is only stored, not applied to the new stream.
        /// </summary>
        public void Play(String Filename, int sync)
        {
            this.Pfad = Filename;
            Lautstärke = Lautstärke *0.01;

            if (sync == 1)
            {
                // Frees the previous blocking stream so only one exists at a time.
                Bass.BASS_StreamFree(this.stream_sync);
                stream_sync = Bass.BASS_StreamCreateFile(Pfad, 0, 0, BASSFlag.BASS_DEFAULT);
                if (stream_sync != 0)
                {
                    Bass.BASS_ChannelPlay(stream_sync, false);
                    tags_sync = new TAG_INFO(Pfad);
                    BassTags.BASS_TAG_GetFromFile(stream_sync, tags_sync);
                    // The seconds are truncated before multiplying, so a 2.7 s clip sleeps 2 *
                    // 1000 + 1000 = 3000 ms.
                    Thread.Sleep((int)Bass.BASS_ChannelBytes2Seconds(stream_sync, Bass.BASS_ChannelGetLength(stream_sync)) * 1000 + 1000);
                }
            }
            else
            {
                // The asynchronous stream is opened with BASS_ASYNCFILE and returns as soon as
                // playback starts.
                Bass.BASS_StreamFree(this.stream_async);
                stream_async = Bass.BASS_StreamCreateFile(Pfad, 0, 0, BASSFlag.BASS_ASYNCFILE);
                if (stream_async != 0)
                {
                    Bass.BASS_ChannelPlay(stream_async, false);
                    tags_async = new TAG_INFO(Pfad);
                    BassTags.BASS_TAG_GetFromFile(stream_async, tags_async);
                }
            }
        }

        /// <summary>
        /// Converts percent to the 0 to 1 BASS volume scale and applies it to the stream handles
        /// held at this moment.
        /// </summary>
        public void SetLautstärke(int LautstärkeInProzent)                        // Steuert die Lautstärke des MediaPlayers
        {
            Lautstärke = (double)LautstärkeInProzent * 0.01;
            Bass.BASS_ChannelSetAttribute(stream_sync, BASSAttribute.BASS_ATTRIB_VOL, (float)Lautstärke);
            Bass.BASS_ChannelSetAttribute(stream_async, BASSAttribute.BASS_ATTRIB_VOL, (float)Lautstärke);
        }

        /// <summary>
        /// Stops playback and ends with BASS_Free, which releases the device; InitialBass must run
        /// again before any further playback.
        /// </summary>
        public void Stop()
        {
            Bass.BASS_ChannelStop(stream_sync);
            Bass.BASS_StreamFree(stream_async);
            Bass.BASS_ChannelStop(stream_sync);
            Bass.BASS_StreamFree(stream_async);
            Bass.BASS_Free();
        }

        /// <summary>
        /// Converts the stored 0 to 1 fraction back to percent, truncating.
        /// </summary>
        public int GetVolume()
        {
            return (int)(Lautstärke * 100);
        }
    }
}
