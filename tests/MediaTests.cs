/*
 * Tests the media class, which plays sounds through BASS. It covers blocking and non-blocking WAV
 * playback, radio and gong telegrams, and five-tone sequences. Test WAVs are written as silent
 * files of an exact length, calls are timed with a Stopwatch, and the stream handle and tags
 * inside media's private sbp object are read by reflection. The constructor sets the working
 * directory to the test output folder so that relative sound paths resolve.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Un4seen.Bass;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    public class MediaTests
    {
        private readonly media m;

        public MediaTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            m = new media();
        }

        // Stiller WAV (8 kHz, mono, 8 Bit) der angegebenen Länge in einer Temp-Datei
        private static string Wav(double sekunden)
        {
            // A GUID in the name gives each call its own file.
            string datei = Path.Combine(Path.GetTempPath(), "medientest_" + Guid.NewGuid() + ".wav");
            // At 8 kHz, 8 bit and mono there is one byte per sample, so n is both the sample count
            // and the data size. For example, 2.5 s gives 20000 bytes and 0.5 s gives 4000.
            int n = (int)(8000 * sekunden);
            using (BinaryWriter bw = new BinaryWriter(File.Create(datei)))
            {
                // Standard RIFF header: total size 36 + n, then a 16-byte fmt chunk with PCM
                // format 1, one channel, 8000 Hz, 8000 bytes per second, block align 1 and 8 bits,
                // then a data chunk of n bytes.
                bw.Write(Encoding.ASCII.GetBytes("RIFF")); bw.Write(36 + n); bw.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                bw.Write(16); bw.Write((short)1); bw.Write((short)1); bw.Write(8000); bw.Write(8000);
                bw.Write((short)1); bw.Write((short)8); bw.Write(Encoding.ASCII.GetBytes("data")); bw.Write(n);
                bw.Write(Enumerable.Repeat((byte)0x80, n).ToArray());
            }
            return datei;
        }

        private object Feld(string name)
        {
            // media keeps its BASS state in the private object sbp. The named field is then read
            // from that object, public or not.
            object sbp = typeof(media).GetField("sbp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
            return sbp.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(sbp);
        }

        private static double Sekunden(Action a)
        {
            Stopwatch sw = Stopwatch.StartNew();
            a();
            return sw.Elapsed.TotalSeconds;
        }

        [Fact]
        public void PlayWavWaitWartetDieLaengeDerDateiPlusEineSekunde()
        {
            string datei = Wav(2.5);
            try
            {
                // (int)2,5 s * 1000 + 1000 ms = 3 s, also das 1,2-fache der Dateilänge
                int rc = 1;
                double verhaeltnis = Sekunden(() => rc = m.PlayWav_Wait(datei)) / 2.5;
                Assert.Equal(0, rc);
                Assert.InRange(verhaeltnis, 1.15, 1.5);

                verhaeltnis = Sekunden(() => rc = m.PlayWav_Wait(datei + ".fehlt")) / 2.5;
                // A missing file must also return 0, and in less than 0.25 s (0.1 of 2.5 s).
                Assert.Equal(0, rc);
                Assert.True(verhaeltnis < 0.1);
            }
            finally { File.Delete(datei); }
        }

        [Fact]
        public void PlayWavNoWaitKehrtSofortZurueckUndSpieltImHintergrund()
        {
            string a = Wav(2.5), b = Wav(0.5);
            try
            {
                int rc = 1;
                // The call must return within 0.25 s, although the file lasts 2.5 s.
                Assert.True(Sekunden(() => rc = m.PlayWav_NoWait(a)) / 2.5 < 0.1);
                Assert.Equal(0, rc);
                // Handle of the background stream, read before the next call replaces it.
                int stream = (int)Feld("stream_async");
                // The stream length, converted from bytes to seconds, must match 2.5 s to three
                // decimals.
                Assert.Equal(2.5, Bass.BASS_ChannelBytes2Seconds(stream, Bass.BASS_ChannelGetLength(stream)), 3);

                // der nächste Klang gibt den vorigen Stream frei
                m.PlayWav_NoWait(b);
                // BASS answers -1 for the old handle once it has been freed. The new stream has
                // 4000 bytes, which is the 0.5 s file.
                Assert.Equal(-1, Bass.BASS_ChannelGetLength(stream));
                Assert.Equal(4000, Bass.BASS_ChannelGetLength((int)Feld("stream_async")));
            }
            finally { File.Delete(a); File.Delete(b); }
        }

        [Fact]
        public void FunkUndGongTelegrammeSpielenIhreDateiUndGebenNullZurueck()
        {
            // Die Platzhalter sind kürzer als 1 s: jeder Aufruf wartet die Sekunde, die der Code anhängt,
            // und nur, wenn data\sound\… die Datei hat (eine fehlende kehrt sofort zurück).
            Func<int>[] aufrufe =
            {
                () => m.SendTelegramm(3), () => m.SendDAT(2), () => m.PlayDME(1), () => m.SendGONG("GONG10")
            };
            // Every call must take 0.95 to 1.5 s and return 0.
            foreach (Func<int> aufruf in aufrufe)
            {
                int rc = 1;
                Assert.InRange(Sekunden(() => rc = aufruf()), 0.95, 1.5);
                Assert.Equal(0, rc);
            }
        }

        [Fact]
        public void FuenftonfolgeMitWecktonSperrtWeitereFolgenBisSieFertigIst()
        {
            int rc = 1;
            double dauer = 0;
            // The first sequence runs on its own thread. 300 ms later, a second sequence on the
            // test thread must be refused with 1 while the first is still playing.
            Thread t = new Thread(() => dauer = Sekunden(() => rc = m.Play5Ton("12345W")));
            t.Start();
            Thread.Sleep(300);
            Assert.Equal(1, m.Play5Ton("54321"));
            t.Join();

            Assert.Equal(0, rc);
            // zwei Runden (4 * 70 + 600 + 5 * 70 ms) + 0,5 s + Weckton 5,4 s + 0,5 s
            Assert.InRange(dauer, 7.1, 8.5);
            // The W sequence's last sound is weckton.wav, and the static merker_play flag must be
            // clear again afterwards.
            Assert.EndsWith("weckton.wav", ((Un4seen.Bass.AddOn.Tags.TAG_INFO)Feld("tags_async")).filename);
            Assert.False(media.merker_play);
        }
    }
}
