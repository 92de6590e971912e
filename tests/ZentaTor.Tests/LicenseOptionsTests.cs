using System.Linq;
using Xunit;

namespace ZentaTor.Tests
{
    public class LicenseOptionsTests
    {
        /// <summary>
        /// Names in bit order: bit n enables optionsByBit[n], so 13 options sit in bits 0 to 12.
        /// </summary>
        private static readonly string[] optionsByBit =
        {
            "Betriebsstunden", "AkkustischesSignal", "Wiedereinschaltsperre", "Tuerentriegelung", "Vorlaufzeit",
            "Nachlaufzeit", "ExternerStart", "ZeitgesteuerteTriffierung", "FreieEnergieTransponder", "Sperrzeiten",
            "ExternesSignal", "Externe24V", "GehaeuseGross"
        };

        private static string[] Enabled(int licenseOptions)
        {
            LicenseOptions options = new LicenseOptions(licenseOptions);
            // Each option is read by property name, so a renamed property fails here.
            return optionsByBit.Where(name => (bool)typeof(LicenseOptions).GetProperty(name).GetValue(options)).ToArray();
        }

        [Fact]
        public void EachBitEnablesItsOptionAlone()
        {
            for (int bit = 0; bit < optionsByBit.Length; bit++)
            {
                Assert.Equal(new[] { optionsByBit[bit] }, Enabled(1 << bit));
            }
        }

        [Fact]
        public void CombinedBitsAndTheBitsAboveTheOptions()
        {
            // 0x0011 sets bits 0 and 4. Bit 13 (0x2000) maps to no option, and -1 sets every bit.
            Assert.Equal(new[] { "Betriebsstunden", "Vorlaufzeit" }, Enabled(0x0011));
            Assert.Empty(Enabled(0));
            Assert.Empty(Enabled(0x2000));
            Assert.Equal(optionsByBit, Enabled(-1));
        }
    }
}
