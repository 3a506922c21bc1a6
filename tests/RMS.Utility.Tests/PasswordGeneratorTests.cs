/*
 * Tests of PasswordGenerator's class minimums and character sets, and of CryptoRandom's ranges and
 * errors.
 */
using RMS.Utility.HashPassword;
using Xunit;

namespace RMS.Utility.Tests
{
    /// <summary>
    /// Tests PasswordGenerator and CryptoRandom from the outside. The four constants mirror the
    /// character classes a password may contain, and each generator test either counts one class in
    /// the output or checks that every character lies in their union. Because the output is random,
    /// most facts repeat the draw 20 times or more. The CryptoRandom facts sample each range 200
    /// times, checking integer results against bounds one below the given maximum.
    /// </summary>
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

            // Twenty draws make a rare miss of a minimum likely to show up, and each assertion
            // passes the password as its message so that a failure displays it.
            for (var i = 0; i < 20; i++)
            {
                var password = generator.Generate();

                // Count with the method group string.Contains(char) tallies the characters of one
                // class.
                Assert.True(password.Count(Lower.Contains) >= 2, password);
                Assert.True(password.Count(Upper.Contains) >= 2, password);
                Assert.True(password.Count(Digits.Contains) >= 2, password);
                Assert.True(password.Count(Special.Contains) >= 2, password);
                Assert.All(password, c => Assert.Contains(c, Lower + Upper + Digits + Special));
            }
        }

        [Fact]
        public void Generate_MeetsMinimumsAboveTheBudgetShare()
        {
            // A budget of 8 gives 8 / 3 = 2, below each minimum of 3.
            var generator = new PasswordGenerator
            {
                MaximumLength = 9,
                MinimumLowerChars = 3,
                MinimumUpperChars = 3,
                MinimumNumberChars = 3,
                MinimumSpecialChars = 3
            };

            var password = generator.Generate();

            // Four minimums of 3 add up to 12, so this length means the password holds the
            // minimums and nothing else, and the digit count must then be exactly 3.
            Assert.Equal(12, password.Length);
            Assert.Equal(3, password.Count(Digits.Contains));
        }

        [Fact]
        public void Generate_WithNoMinimumFillsTheLengthBudget()
        {
            for (var i = 0; i < 20; i++)
            {
                var password = new PasswordGenerator().Generate();

                // With no settings changed, any length from 8 to 127 passes.
                Assert.InRange(password.Length, 8, 127);
                Assert.All(password, c => Assert.Contains(c, Lower + Upper + Digits + Special));
            }
        }

        [Fact]
        public void Generate_DrawsTheWholeSet()
        {
            // A budget of 30 gives exactly 9 digits of the class's own.
            var generator = new PasswordGenerator { MinimumLength = 30, MaximumLength = 31, MinimumNumberChars = 9 };
            // Fifty passwords of nine digits each give 450 digits. '0' is the last character of
            // Digits, so a draw that never reaches the end of the set would leave it out; the
            // check below needs more than 450 / 20 = 22 zeros, against about 45 expected.
            var digits = string.Concat(Enumerable.Range(0, 50).SelectMany(_ => generator.Generate().Where(Digits.Contains)));

            // The last digit of the set is drawn about as often as any other.
            Assert.True(digits.Count(c => c == '0') > digits.Length / 20, digits);
        }

        [Fact]
        public void Generate_WithEqualLengthsShufflesAFixedLength()
        {
            var generator = new PasswordGenerator { MinimumLength = 12, MaximumLength = 12, MinimumUpperChars = 3 };
            var passwords = Enumerable.Range(0, 20).Select(_ => generator.Generate()).ToList();

            // The test needs only one password that does not start with three uppercase letters,
            // so a shuffle that by chance leaves them in place in some draws does not fail it.
            Assert.All(passwords, p => Assert.Equal(12, p.Length));
            // The three uppercase letters are appended first; the shuffle must move them.
            Assert.Contains(passwords, p => !p.Take(3).All(Upper.Contains));
        }

        [Fact]
        public void CryptoRandom_StaysWithinBounds()
        {
            var random = new CryptoRandom();

            for (var i = 0; i < 200; i++)
            {
                // Integer ranges are checked as half-open, so (-5, 5) may give any value from -5
                // through 4.
                Assert.InRange(random.GetInt16(-5, 5), (short)-5, (short)4);
                Assert.InRange(random.GetInt32(-1000, 1000), -1000, 999);
                Assert.InRange(random.GetInt64(-3, 7), -3L, 6L);
                // Without arguments, the result must be non-negative and below long.MaxValue.
                Assert.InRange(random.GetInt64(), 0L, long.MaxValue - 1);
                Assert.InRange(random.GetUInt16(10, 20), (ushort)10, (ushort)19);
                Assert.InRange(random.GetUInt32(3), 0u, 2u);
                // The floating-point ranges are checked with both ends included.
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
            // xUnit's Assert.Throws requires the exact type, so these lines pin
            // ArgumentOutOfRangeException for a zero count and plain ArgumentException for a
            // minimum above the maximum.
            Assert.Throws<ArgumentOutOfRangeException>(() => random.GetBytes(0));
            Assert.Throws<ArgumentException>(() => random.GetInt32(5, 1));
            Assert.Throws<ArgumentException>(() => random.GetDouble(5, 1));
        }
    }
}
