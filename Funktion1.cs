/*
 * Provides simulation helpers: random numbers, bit-flag codes for weekday, daytime and season, a
 * fixed-width wait-time token, random names read from data files, and randomly chosen German shift
 * start and end messages. The name and text methods pick their entry through Zufallszahl, which
 * shuffles a list with the shared static generator and takes its first element. GetJahreszeit goes
 * through GetMonat's string form of the month, while the other calendar methods read the DateTime
 * directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace ILS_Sim_V4
{
    public class Funktion1
    {
        /// <summary>
        /// Static, so every instance and the static Shuffle draw from one generator.
        /// </summary>
        private static Random rand = new System.Random();

        public Funktion1()
        {
        }

        /// <summary>
        /// Returns a value from 0 to max - 1 by shuffling the list 0..max-1 and taking its first
        /// element. If max is 0 or negative the list stays empty, indexing it throws, and the catch
        /// returns 1.
        /// </summary>
        public int Zufallszahl(int max)
        {
            try
            {
                List<int> zufall1 = new List<int>();

                for (int i = 0; i < max; i++)
                {
                    zufall1.Add(i);
                }

                Shuffle(zufall1);

                return zufall1[0];
            }
            catch (Exception)
            {
                return 1; // Standard-Wert bei Fehler
            }
        }

        public int Zufallszahl0(int max)
        {
            // The pause lets the clock move on before the seed is taken in Zufallszahl1.
            System.Threading.Thread.Sleep(11);
            return Zufallszahl1(max);
        }

        public int Zufallszahl1(int max)
        {
            System.Threading.Thread.Sleep(13);
            // Each call seeds a new Random from the tick count plus the DateTime ticks truncated
            // to int, then returns 0 to max - 1. Next throws for a negative max.
            return new Random(System.Environment.TickCount + (int)System.DateTime.Now.Ticks).Next(max);
        }

        /// <summary>
        /// Walks up the list and swaps each element i with a random position n from 0 to i. For
        /// three items, i = 1 picks n from {0, 1}, then i = 2 picks n from {0, 1, 2}. Lists with
        /// fewer than two items are left unchanged.
        /// </summary>
        public static void Shuffle<T>(IList<T> ilist)
        {
            int n;
            T temp;
            for (int i = 1; i < ilist.Count; ++i)
            {
                n = rand.Next(i + 1);
                temp = ilist[i];
                ilist[i] = ilist[n];
                ilist[n] = temp;
            }
        }

        /// <summary>
        /// Maps DayOfWeek (Sunday = 0 … Saturday = 6) to one bit per day: Monday 128, Tuesday 64,
        /// down to Saturday 4 and Sunday 2. For example, Wednesday (3) gives 32.
        /// </summary>
        public int GetTag(System.DateTime zeit)
        {
            int a = System.Convert.ToInt16(zeit.DayOfWeek);

            switch (a)
            {
                case 0: a = 2; break; // 0 = Sonntag
                case 1: a = 128; break;
                case 2: a = 64; break;
                case 3: a = 32; break;
                case 4: a = 16; break;
                case 5: a = 8; break;
                case 6: a = 4; break; // 6 = Samstag
            }
            return a;
        }

        public byte GetTageszeit(System.DateTime zeit)
        {
            // Hours 8 through 18 count as 1, all others as 2; 7:59 gives 2 and 18:59 gives 1.
            if (zeit.Hour > 7 && zeit.Hour < 19)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }

        public string GetMonat(System.DateTime zeit)
        {
            // Gives the month number without a leading zero, e.g. "3" for March.
            return System.Convert.ToString(System.Convert.ToInt16(zeit.Month));
        }

        /// <summary>
        /// Returns one bit per season group: December to February 8, March to June 1, July and
        /// August 2, September to November 4. The start value 0 is returned only if the month falls
        /// outside 1 to 12.
        /// </summary>
        public byte GetJahreszeit(System.DateTime zeit)
        {
            byte jz = 0;
            string monat = GetMonat(zeit);
            switch (System.Convert.ToInt16(monat))
            {
                case 1:
                case 2:
                case 12:
                    jz += 8;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                    jz++;
                    break;
                case 7:
                case 8:
                    jz += 2;
                    break;
                case 9:
                case 10:
                case 11:
                    jz += 4;
                    break;
            }
            return jz;
        }

        public string ErzeugeWartezeit(int zeit)
        {
            // Pads to five digits: 42 becomes "W00042#". Values above 99999 get more digits, and
            // -5 becomes "W-00005#".
            string wartezeit = "W" + zeit.ToString("00000") + "#";
            return wartezeit;
        }

        public string GetVornameM(string startuppath)
        {
            // Create a string array and add the lines of text to it. 
            string[] lines = System.IO.File.ReadAllLines(startuppath + "\\data\\dat\\vornamenm.nam", System.Text.Encoding.Default);

            int zz = Zufallszahl(lines.Count());

            return lines[zz];
        }

        public string GetVornameW(string startuppath)
        {
            // Create a string array and add the lines of text to it.
            string[] lines = System.IO.File.ReadAllLines(startuppath + "\\data\\dat\\vornamenw.nam", System.Text.Encoding.Default);

            int zz = Zufallszahl(lines.Count());

            return lines[zz];
        }

        public string GetName(string startuppath)
        {
            // Create a string array and add the lines of text to it. 
            string[] lines = System.IO.File.ReadAllLines(startuppath + "\\data\\dat\\namen.nam", System.Text.Encoding.Default);

            int zz = Zufallszahl(lines.Count());

            return lines[zz];
        }

        public string GetText_Dienstbeginn(string uhrzeit)
        {
            string text = "";

            // Zufallszahl(5) yields 0 to 4, so 0 reaches the default text.
            switch (Zufallszahl(5))
            {
                case 1:
                    text = "Moin - Dienstbeginn bis " + uhrzeit + " Uhr";
                    break;

                case 2:
                    text = "Wir beginnen einen ruhigen Dienst bis " + uhrzeit + " Uhr.";
                    break;

                case 3:
                    text = "Hallo - Dienstbeginn bis " + uhrzeit + " Uhr!";
                    break;

                case 4:
                    text = "Wir beginnen unseren Dienst bis um " + uhrzeit + " Uhr";
                    break;

                case 5:
                    text = "Dienstbeginn bis " + uhrzeit + "Uhr";
                    break;

                default:
                    text = "Wir beginnen einen neuen Dienst bis " + uhrzeit + " Uhr";
                    break;
            }

            return text;
        }

        public string GetText_Dienstende()
        {
            string text = "";

            switch (Zufallszahl(5))
            {
                case 1:
                    text = "Wir machen Feierabend - bis zum nächsten Mal";
                    break;

                case 2:
                    text = "Wir beenden unsere Schicht - euch einen ruhigen Dienst";
                    break;

                case 3:
                    text = "Dienstende - bis die Tage";
                    break;

                case 4:
                    text = "Wir beenden die Schicht - bis zum nächsten Mal";
                    break;

                case 5:
                    text = "Wir beenden den Dienst - bis morgen";
                    break;

                default:
                    text = "Dienstende - euch nen ruhigen";
                    break;
            }

            return text;
        }

        public string GetText_DienstbeginnRTH(string uhrzeit)
        {
            string text = "";

            // Same choice as GetText_Dienstbeginn. Only the text for case 3 differs.
            switch (Zufallszahl(5))
            {
                case 1:
                    text = "Moin - Dienstbeginn bis " + uhrzeit + " Uhr";
                    break;

                case 2:
                    text = "Wir beginnen einen ruhigen Dienst bis " + uhrzeit + " Uhr.";
                    break;

                case 3:
                    text = "Hallo - Dienstbeginn bis " + uhrzeit + " Uhr - und bitte lasst es ruhig angehen!";
                    break;

                case 4:
                    text = "Wir beginnen unseren Dienst bis um " + uhrzeit + " Uhr";
                    break;

                case 5:
                    text = "Dienstbeginn bis " + uhrzeit + "Uhr";
                    break;

                default:
                    text = "Wir beginnen einen neuen Dienst bis " + uhrzeit + " Uhr";
                    break;
            }

            return text;
        }

        public string GetText_DienstendeRTH()
        {
            string text = "";

            // Same random choice and the same texts as GetText_Dienstende.
            switch (Zufallszahl(5))
            {
                case 1:
                    text = "Wir machen Feierabend - bis zum nächsten Mal";
                    break;

                case 2:
                    text = "Wir beenden unsere Schicht - euch einen ruhigen Dienst";
                    break;

                case 3:
                    text = "Dienstende - bis die Tage";
                    break;

                case 4:
                    text = "Wir beenden die Schicht - bis zum nächsten Mal";
                    break;

                case 5:
                    text = "Wir beenden den Dienst - bis morgen";
                    break;

                default:
                    text = "Dienstende - euch nen ruhigen";
                    break;
            }

            return text;
        }
    }
}
