/*
 * Tests the Caesar shift class directly: encrypting wraps letters past Z and returns a new
 * builder, decrypting with the same key undoes it, and the two validators accept only capitals and
 * spaces, and keys from 0 to 25.
 */
using System.Text;
using Xunit;

namespace KodiCezarit.Tests
{
    public class CesarTests
    {
        private readonly Cesar algoritmi = new Cesar();

        [Fact]
        public void enkripto_wraps_past_Z_keeps_spaces_and_leaves_the_input_unchanged()
        {
            StringBuilder teksti = new StringBuilder("XYZ ABC");

            Assert.Equal("ABC DEF", algoritmi.enkripto(teksti, 3).ToString());
            // This second check proves that enkripto builds a new result and does not shift teksti
            // in place.
            Assert.Equal("XYZ ABC", teksti.ToString());
        }

        [Fact]
        public void dekripto_gives_back_the_text_for_a_key_that_wraps()
        {
            // Key 25 moves H to G, so every letter but A wraps past Z, and decrypting must wrap
            // back the other way.
            StringBuilder kriptuar = algoritmi.enkripto(new StringBuilder("HELLO WORLD"), 25);

            Assert.Equal("HELLO WORLD", algoritmi.dekripto(kriptuar, 25).ToString());
        }

        /// <summary>
        /// Empty text counts as valid, and letters such as Ç and Ë fail just as lowercase letters
        /// and digits do.
        /// </summary>
        [Theory]
        [InlineData("HELLo", false)]
        [InlineData("HELLO1", false)]
        [InlineData("ÇELËS", false)]
        [InlineData("HELLO WORLD", true)]
        [InlineData("", true)]
        public void valido_tekstin_takes_only_capitals_and_spaces(string teksti, bool pritur)
        {
            Assert.Equal(pritur, algoritmi.valido_tekstin(new StringBuilder(teksti)));
        }

        [Theory]
        [InlineData(-1, false)]
        [InlineData(26, false)]
        [InlineData(0, true)]
        [InlineData(25, true)]
        public void valido_celesin_takes_0_to_25(int celesi, bool pritur)
        {
            Assert.Equal(pritur, algoritmi.valido_celesin(celesi));
        }
    }
}
