// Ersatz für Un4seen.Bass (Bass.Net, die .NET-Hülle der Soundbibliothek BASS), die kein Paketverzeichnis anbietet.
// Nur die Teile, die media.cs aufruft. Ein Ausgabegerät gibt es hier nicht, deshalb ist nichts zu hören; echt ist,
// worauf die Aufrufer bauen: ein Stream-Handle für eine vorhandene WAV-Datei und 0 für eine fehlende oder unlesbare
// (ohne Ausnahme), ihre Länge in Bytes und Sekunden aus dem WAV-Kopf, Samples, die ihre Daten behalten, Kanäle,
// die "spielen" (bis ihre Länge abgelaufen ist), und freigegebene Handles, die danach ungültig sind.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Un4seen.Bass
{
    public enum BASSInit
    {
        BASS_DEVICE_DEFAULT = 0
    }

    [Flags]
    public enum BASSFlag
    {
        BASS_DEFAULT = 0,
        BASS_ASYNCFILE = 1
    }

    public enum BASSAttribute
    {
        BASS_ATTRIB_VOL = 1
    }

    public static class BassNet
    {
        // Nimmt die Registrierung entgegen; der Ersatz kennt keine Schlüssel und prüft nichts.
        public static void Registration(string email, string registrationKey)
        {
        }
    }

    public static class Bass
    {
        // Ein Sample: Rohdaten (16 Bit) und die Kanäle, die es gerade abspielen
        private class Sample
        {
            public byte[] Daten;
            public int BytesProSekunde;
            public int Max;
            public List<int> Kanaele = new List<int>();
        }

        // Ein Stream aus einer Datei oder ein Kanal eines Samples
        private class Kanal
        {
            public long Laenge;
            public int BytesProSekunde;
            public Sample Quelle;           // null bei einem Datei-Stream
            public Stopwatch Uhr = new Stopwatch();

            public bool Laeuft
            {
                get { return Uhr.IsRunning && Uhr.Elapsed.TotalSeconds * BytesProSekunde < Laenge; }
            }
        }

        private static readonly object sperre = new object();
        private static readonly Dictionary<int, Kanal> kanaele = new Dictionary<int, Kanal>();
        private static readonly Dictionary<int, Sample> samples = new Dictionary<int, Sample>();
        private static int letzterHandle = 0;
        private static bool initialisiert = false;

        public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
        {
            lock (sperre)
            {
                if (initialisiert)
                    return false;
                initialisiert = true;
                return true;
            }
        }

        public static bool BASS_Free()
        {
            lock (sperre)
            {
                if (!initialisiert)
                    return false;
                kanaele.Clear();
                samples.Clear();
                initialisiert = false;
                return true;
            }
        }

        /// <summary>
        /// Öffnet eine WAV-Datei ab offset. Gibt 0 zurück, wenn die Datei fehlt, nicht lesbar oder kein WAV ist.
        /// </summary>
        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
        {
            Kanal kanal = LiesWavKopf(file, offset);
            lock (sperre)
            {
                if (kanal == null || !initialisiert)
                    return 0;
                kanaele[++letzterHandle] = kanal;
                return letzterHandle;
            }
        }

        public static bool BASS_StreamFree(int handle)
        {
            lock (sperre)
            {
                Kanal kanal;
                if (!kanaele.TryGetValue(handle, out kanal) || kanal.Quelle != null)
                    return false;
                return kanaele.Remove(handle);
            }
        }

        /// <summary>
        /// Legt ein leeres Sample mit length Bytes an (16 Bit, chans Kanäle, freq Hz), das höchstens max Kanäle zugleich spielt.
        /// </summary>
        public static int BASS_SampleCreate(int length, int freq, int chans, int max, BASSFlag flags)
        {
            lock (sperre)
            {
                if (!initialisiert || length <= 0 || freq <= 0 || chans <= 0 || max <= 0)
                    return 0;
                Sample sample = new Sample();
                sample.Daten = new byte[length];
                sample.BytesProSekunde = freq * chans * 2;
                sample.Max = max;
                samples[++letzterHandle] = sample;
                return letzterHandle;
            }
        }

        /// <summary>
        /// Kopiert so viele Bytes aus buffer in das Sample, wie es lang ist.
        /// </summary>
        public static bool BASS_SampleSetData(int handle, short[] buffer)
        {
            lock (sperre)
            {
                Sample sample;
                if (buffer == null || !samples.TryGetValue(handle, out sample))
                    return false;
                Buffer.BlockCopy(buffer, 0, sample.Daten, 0, Math.Min(sample.Daten.Length, buffer.Length * 2));
                return true;
            }
        }

        /// <summary>
        /// Gibt einen Kanal für das Sample. Sind schon max Kanäle vergeben, wird der älteste ersetzt.
        /// </summary>
        public static int BASS_SampleGetChannel(int handle, bool onlynew)
        {
            lock (sperre)
            {
                Sample sample;
                if (!samples.TryGetValue(handle, out sample))
                    return 0;
                if (sample.Kanaele.Count >= sample.Max)
                {
                    kanaele.Remove(sample.Kanaele[0]);
                    sample.Kanaele.RemoveAt(0);
                }
                Kanal kanal = new Kanal();
                kanal.Quelle = sample;
                kanal.Laenge = sample.Daten.Length;
                kanal.BytesProSekunde = sample.BytesProSekunde;
                kanaele[++letzterHandle] = kanal;
                sample.Kanaele.Add(letzterHandle);
                return letzterHandle;
            }
        }

        /// <summary>
        /// Startet den Kanal (ohne Gerät läuft nur seine Uhr). restart oder ein abgelaufener Kanal beginnt von vorn.
        /// </summary>
        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            lock (sperre)
            {
                Kanal kanal;
                if (!kanaele.TryGetValue(handle, out kanal))
                    return false;
                if (restart || !kanal.Laeuft)
                    kanal.Uhr.Reset();
                kanal.Uhr.Start();
                return true;
            }
        }

        public static bool BASS_ChannelStop(int handle)
        {
            lock (sperre)
            {
                Kanal kanal;
                if (!kanaele.TryGetValue(handle, out kanal))
                    return false;
                kanal.Uhr.Stop();
                return true;
            }
        }

        /// <summary>
        /// Länge in Bytes, -1 für ein ungültiges Handle.
        /// </summary>
        public static long BASS_ChannelGetLength(int handle)
        {
            lock (sperre)
            {
                Kanal kanal;
                if (!kanaele.TryGetValue(handle, out kanal))
                    return -1;
                return kanal.Laenge;
            }
        }

        /// <summary>
        /// Rechnet eine Position in Bytes mit dem Format des Kanals in Sekunden um, -1 für ein ungültiges Handle.
        /// </summary>
        public static double BASS_ChannelBytes2Seconds(int handle, long pos)
        {
            lock (sperre)
            {
                Kanal kanal;
                if (!kanaele.TryGetValue(handle, out kanal) || pos < 0)
                    return -1;
                return (double)pos / kanal.BytesProSekunde;
            }
        }

        public static bool BASS_ChannelSetAttribute(int handle, BASSAttribute attrib, float value)
        {
            lock (sperre)
            {
                return kanaele.ContainsKey(handle) && attrib == BASSAttribute.BASS_ATTRIB_VOL;
            }
        }

        // Liest den RIFF/WAVE-Kopf: Bytes pro Sekunde aus dem "fmt "-Block, Länge aus dem "data"-Block.
        private static Kanal LiesWavKopf(string datei, long offset)
        {
            try
            {
                using (FileStream fs = new FileStream(datei, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (BinaryReader br = new BinaryReader(fs))
                {
                    fs.Seek(offset, SeekOrigin.Begin);
                    if (Kennung(br) != "RIFF")
                        return null;
                    br.ReadUInt32();
                    if (Kennung(br) != "WAVE")
                        return null;

                    int bytesProSekunde = 0;
                    while (fs.Length - fs.Position >= 8)
                    {
                        string kennung = Kennung(br);
                        long groesse = br.ReadUInt32();
                        long naechster = fs.Position + groesse + (groesse & 1);
                        if (kennung == "fmt ")
                        {
                            br.ReadUInt16();            // Format
                            br.ReadUInt16();            // Kanäle
                            br.ReadUInt32();            // Abtastrate
                            bytesProSekunde = br.ReadInt32();
                        }
                        else if (kennung == "data")
                        {
                            if (bytesProSekunde <= 0)
                                return null;
                            Kanal kanal = new Kanal();
                            kanal.Laenge = Math.Min(groesse, fs.Length - fs.Position);
                            kanal.BytesProSekunde = bytesProSekunde;
                            return kanal;
                        }
                        fs.Seek(naechster, SeekOrigin.Begin);
                    }
                    return null;
                }
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (NotSupportedException)
            {
                return null;
            }
        }

        private static string Kennung(BinaryReader br)
        {
            return Encoding.ASCII.GetString(br.ReadBytes(4));
        }
    }
}
