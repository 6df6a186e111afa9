/*
 * Pins the three ciphers with fixed samples, reusing each encoding's expected output as the
 * decoding input, so both directions must stay in step.
 */
using Xunit;

namespace WpfApp1
{
    public class CipherTests
    {
        [Fact]
        public void Cesar_ShiftsByThreeAndWrapsPastZ()
        {
            // X, y and z wrap to A, b and c, while case and punctuation are kept.
            Assert.Equal("Abc, Def!", cipher.Cesar("Xyz, Abc!"));
            // é is outside A–Z and is not shifted.
            Assert.Equal("Fdié", cipher.Cesar("Café"));
        }

        [Fact]
        public void DeCesar_ShiftsBackAndWrapsPastA()
        {
            Assert.Equal("Xyz, Abc!", decypher.DeCesar("Abc, Def!"));
            Assert.Equal("Café", decypher.DeCesar("Fdié"));
        }

        [Fact]
        public void Binary_WritesEachCodeInBaseTwo()
        {
            // No leading zeros: space (32) gives six digits, H (72) seven.
            Assert.Equal("1001000 1101001 100000 100001", cipher.Binary("Hi !"));
        }

        [Theory]
        [InlineData("1001000 1101001 100000 100001", "Hi !")]
        [InlineData("", "")]
        public void DeBinary_ReadsTheCodesBack(string codes, string text)
        {
            Assert.Equal(text, decypher.DeBinary(codes));
        }

        [Fact]
        public void VigenèreCypher_SkipsKeyOnNonLetters()
        {
            // Spaces consume no key letters, so "at" takes E and M.
            Assert.Equal("Lxfopv ef Rnhr!", cipher.VigenèreCypher("Attack at Dawn!", "LEMON"));
            // é stays unchanged.
            Assert.Equal("Neré", cipher.VigenèreCypher("Café", "LEMON"));
        }

        [Fact]
        public void DeVigenèreCypher_SkipsKeyOnNonLetters()
        {
            Assert.Equal("Attack at Dawn!", decypher.DeVigenèreCypher("Lxfopv ef Rnhr!", "LEMON"));
            Assert.Equal("Café", decypher.DeVigenèreCypher("Neré", "LEMON"));
        }
    }
}
