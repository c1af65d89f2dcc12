/*
 * Checks the helpers of Funktion1. Random names must come from the shipped name files, a wait time
 * must become a fixed-width token, and weekday, time of day and season must each map to a single
 * bit value.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

// Forms, GlobaleVariablen and ~/ILS-SimV4 are shared by all tests: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ILS_Sim_V4.Tests
{
    public class Funktion1Tests
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so each test gets its own
        /// Funktion1.
        /// </summary>
        private readonly Funktion1 fu = new Funktion1();

        [Fact]
        public void NamenKommenAusDenMitgeliefertenDateien()
        {
            string pfad = AppDomain.CurrentDomain.BaseDirectory;
            string[] namen = File.ReadAllLines(Path.Combine(pfad, "data", "dat", "namen.nam"));
            string[] maennlich = File.ReadAllLines(Path.Combine(pfad, "data", "dat", "vornamenm.nam"));
            string[] weiblich = File.ReadAllLines(Path.Combine(pfad, "data", "dat", "vornamenw.nam"));

            // Each picked name must be one whole line of the matching file in data/dat under the
            // base directory handed in.
            Assert.Contains(fu.GetName(pfad), namen);
            Assert.Contains(fu.GetVornameM(pfad), maennlich);
            Assert.Contains(fu.GetVornameW(pfad), weiblich);
            Assert.Contains("Müller", namen);
        }

        [Fact]
        public void WartezeitTokenHatFuenfStellenUndRaute()
        {
            // 45 is zero-padded to five digits between the leading W and the closing '#'. 0 gives
            // the same shape, W00000#.
            Assert.Equal("W00045#", fu.ErzeugeWartezeit(45));
            Assert.Matches(new Regex("^W\\d{5}#$"), fu.ErzeugeWartezeit(0));
        }

        [Fact]
        public void WochentagTageszeitUndJahreszeitGebenIhreBits()
        {
            // Mo 128 … So 2; Mi 10.12.2014
            Assert.Equal(128, fu.GetTag(new DateTime(2014, 12, 8)));
            // The value halves from one day to the next: Monday 128, Tuesday 64, Wednesday 32, and
            // so on down to Saturday 4 and Sunday 2.
            Assert.Equal(32, fu.GetTag(new DateTime(2014, 12, 10)));
            Assert.Equal(4, fu.GetTag(new DateTime(2014, 12, 13)));
            Assert.Equal(2, fu.GetTag(new DateTime(2014, 12, 14)));

            // 7:59 and 19:00 both give 2 while 8:00 gives 1, which pins a switch at 8:00.
            Assert.Equal(2, fu.GetTageszeit(new DateTime(2014, 12, 8, 7, 59, 0)));
            Assert.Equal(1, fu.GetTageszeit(new DateTime(2014, 12, 8, 8, 0, 0)));
            Assert.Equal(2, fu.GetTageszeit(new DateTime(2014, 12, 8, 19, 0, 0)));

            // Season boundaries: 30 June gives 1 and 1 July gives 2; 30 November gives 4 and 1
            // December gives 8.
            Assert.Equal(8, fu.GetJahreszeit(new DateTime(2014, 12, 1)));
            Assert.Equal(1, fu.GetJahreszeit(new DateTime(2014, 6, 30)));
            Assert.Equal(2, fu.GetJahreszeit(new DateTime(2014, 7, 1)));
            Assert.Equal(4, fu.GetJahreszeit(new DateTime(2014, 11, 30)));
        }
    }
}
