/*
 * Tests of PasswordGenerator's class minimums and character sets, and of CryptoRandom's ranges and
 * errors.
 */
using RMS.Utility.HashPassword;
using Xunit;

namespace RMS.Utility.Tests
{
    public class PasswordGeneratorTests
    {
        private const string Lower = "abcdefghijklmnopqrstuvwxyz";
        private const string Upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string Digits = "1234567890";
        private const string Special = "|!@#$%^&*?";

        [Fact]
        public void Generate_MeetsEachClassMinimum()
        {
            // A budget of at least 9 keeps each class range [2, budget / 3) non-empty.
            var generator = new PasswordGenerator
            {
                MinimumLength = 9,
                MinimumLowerChars = 2,
                MinimumUpperChars = 2,
                MinimumNumberChars = 2,
                MinimumSpecialChars = 2
            };

            for (var i = 0; i < 20; i++)
            {
                var password = generator.Generate();

                Assert.True(password.Count(Lower.Contains) >= 2, password);
                Assert.True(password.Count(Upper.Contains) >= 2, password);
                Assert.True(password.Count(Digits.Contains) >= 2, password);
                Assert.True(password.Count(Special.Contains) >= 2, password);
                Assert.All(password, c => Assert.Contains(c, Lower + Upper + Digits + Special));
            }
        }

        [Fact]
        public void Generate_WithNoMinimumIsEmpty()
        {
            Assert.Equal(string.Empty, new PasswordGenerator().Generate());
        }

        [Fact]
        public void CryptoRandom_StaysWithinBounds()
        {
            var random = new CryptoRandom();

            for (var i = 0; i < 200; i++)
            {
                Assert.InRange(random.GetInt16(-5, 5), (short)-5, (short)4);
                Assert.InRange(random.GetInt32(-1000, 1000), -1000, 999);
                Assert.InRange(random.GetInt64(-3, 7), -3L, 6L);
                Assert.InRange(random.GetInt64(), 0L, long.MaxValue - 1);
                Assert.InRange(random.GetUInt16(10, 20), (ushort)10, (ushort)19);
                Assert.InRange(random.GetUInt32(3), 0u, 2u);
                Assert.InRange(random.GetDouble(1.5, 2.5), 1.5, 2.5);
                Assert.InRange(random.GetSingle(-1f, 1f), -1f, 1f);
            }
        }

        [Fact]
        public void CryptoRandom_GetUInt64StaysWithinBounds()
        {
            var random = new CryptoRandom();

            for (var i = 0; i < 200; i++)
            {
                Assert.InRange(random.GetUInt64(10, 20), 10ul, 19ul);
                Assert.InRange(random.GetUInt64(100), 0ul, 99ul);
                Assert.InRange(random.GetUInt64(), 0ul, ulong.MaxValue - 1);
            }
        }

        [Fact]
        public void CryptoRandom_GetBytesAndBadArguments()
        {
            var random = new CryptoRandom();

            Assert.Equal(16, random.GetBytes(16).Length);
            Assert.Throws<ArgumentOutOfRangeException>(() => random.GetBytes(0));
            Assert.Throws<ArgumentException>(() => random.GetInt32(5, 1));
            Assert.Throws<ArgumentException>(() => random.GetDouble(5, 1));
        }
    }
}
