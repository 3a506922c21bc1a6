/*
 * Produces random numbers, bytes and passwords from the operating system's cryptographic
 * generator. CryptoRandom draws 16, 32 or 64 random bits through a new RNGCryptoServiceProvider on
 * each call and maps them into a requested range, and its public overloads only convert bounds and
 * cast results. PasswordGenerator uses one CryptoRandom to pick a length budget and a count for
 * each character class. It fills a StringBuilder through the Append extension below, then reorders
 * the characters by random sort keys.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Linq;


namespace RMS.Utility.HashPassword
{
    /// <summary>
    /// Represents a RandomNumberGenerator wrapper
    /// </summary>
    public class CryptoRandom
    {
        /// <summary>
        /// The Int16, Int32, Int64, UInt16 and UInt32 overloads pass their bounds to the private
        /// range draw and cast back, so results lie in [minValue, maxValue) and the upper bound is
        /// never returned, except that equal bounds return minValue; single-argument forms use zero
        /// as the lower bound and no-argument forms use the type's MaxValue as the excluded upper
        /// bound.
        /// </summary>
        public short GetInt16()
        {
            return GetInt16(0, short.MaxValue);
        }

        public short GetInt16(short maxValue)
        {
            return GetInt16(0, maxValue);
        }

        public short GetInt16(short minValue, short maxValue)
        {
            return (short)GetUInt(16, minValue, maxValue);
        }

        public int GetInt32()
        {
            return GetInt32(0, int.MaxValue);
        }

        public int GetInt32(int maxValue)
        {
            return GetInt32(0, maxValue);
        }

        public int GetInt32(int minValue, int maxValue)
        {
            return (int)GetUInt(32, minValue, maxValue);
        }

        public long GetInt64()
        {
            return GetInt64(0, long.MaxValue);
        }

        public long GetInt64(long maxValue)
        {
            return GetInt64(0, maxValue);
        }

        public long GetInt64(long minValue, long maxValue)
        {
            return GetUInt(64, minValue, maxValue);
        }

        public ushort GetUInt16()
        {
            return GetUInt16(ushort.MinValue, ushort.MaxValue);
        }

        public ushort GetUInt16(ushort maxValue)
        {
            return GetUInt16(ushort.MinValue, maxValue);
        }

        public ushort GetUInt16(ushort minValue, ushort maxValue)
        {
            return (ushort)GetUInt(16, minValue, maxValue);
        }

        public uint GetUInt32()
        {
            return GetUInt32(uint.MinValue, uint.MaxValue);
        }

        public uint GetUInt32(uint maxValue)
        {
            return GetUInt32(uint.MinValue, maxValue);
        }

        public uint GetUInt32(uint minValue, uint maxValue)
        {
            return (uint)GetUInt(32, minValue, maxValue);
        }

        public ulong GetUInt64()
        {
            return GetUInt64(ulong.MinValue, ulong.MaxValue);
        }

        public ulong GetUInt64(ulong maxValue)
        {
            return GetUInt64(ulong.MinValue, maxValue);
        }

        public ulong GetUInt64(ulong minValue, ulong maxValue)
        {
            return (ulong)(GetUInt(64, (long)(minValue - long.MaxValue - 1), (long)(maxValue - long.MaxValue - 1)) + long.MaxValue + 1);
        }

        public float GetSingle()
        {
            return GetSingle(0, float.MaxValue);
        }

        public float GetSingle(float maxValue)
        {
            return GetSingle(0, maxValue);
        }

        /// <summary>
        /// Narrows the double result to float, so it follows GetDouble's range rule.
        /// </summary>
        public float GetSingle(float minValue, float maxValue)
        {
            return (float)GetDouble(minValue, maxValue);
        }

        public double GetDouble()
        {
            return GetDouble(0, double.MaxValue);
        }

        public double GetDouble(double maxValue)
        {
            return GetDouble(0, maxValue);
        }

        public double GetDouble(double minValue, double maxValue)
        {
            if (minValue > maxValue)
                throw new ArgumentException(nameof(minValue), nameof(maxValue));

            // Divides a 32-bit draw in [0, uint.MaxValue) by 2^32 to get a fraction in [0, 1),
            // then scales it onto the span; e.g. min 0, max 10 and a draw of 2^31 give 0.5 * 10 +
            // 0 = 5.0, and equal bounds return minValue.
            return ((maxValue - minValue) * (GetUInt(32, 0, uint.MaxValue) / (double)(1L << 32))) + minValue;
        }

        /// <summary>
        /// Returns a new array of cryptographic random bytes; a zero or negative length throws
        /// ArgumentOutOfRangeException before anything is drawn.
        /// </summary>
        public byte[] GetBytes(int length)
        {
            if (length < 1)
                throw new ArgumentOutOfRangeException(nameof(length), "Length mut be greater than 0.");

            var data = new byte[length];

            using (var random = new RNGCryptoServiceProvider())
                random.GetBytes(data);

            return data;
        }

        /// <summary>
        /// Maps a raw draw of bitCount bits onto [minValue, maxValue), with the span maxValue -
        /// minValue as the modulus; equal bounds return minValue, as GetDouble does.
        /// </summary>
        private long GetUInt(int bitCount, long minValue, long maxValue)
        {
            if (minValue > maxValue)
                throw new ArgumentException(nameof(minValue), nameof(maxValue));
            if (minValue == maxValue)
                return minValue;

            ulong uresult;
            unchecked
            {
                // rejectedCount is ulong.MaxValue modulo the span, and draws in the top rejectedCount
                // values of the ulong range are rejected and redrawn; e.g. a span of 6 gives 3.
                var rejectedCount = ulong.MaxValue % (ulong)(maxValue - minValue);
                do
                    uresult = GetUInt(bitCount);
                while (uresult > ulong.MaxValue - rejectedCount);
            }

            // The remainder is taken in unsigned arithmetic, so it lies in [0, span) even for a
            // span wider than long.MaxValue; e.g. min 1, max 7 and a draw of 20 give 20 % 6 = 2, so
            // the result is 3.
            return unchecked(minValue + (long)(uresult % (ulong)(maxValue - minValue)));
        }

        /// <summary>
        /// Fills 2, 4 or 8 bytes and converts them with BitConverter in machine byte order; any
        /// other bitCount falls through to the exception.
        /// </summary>
        private ulong GetUInt(int bitCount)
        {
            using (var random = new RNGCryptoServiceProvider())
                switch (bitCount)
                {
                    case 16:
                        {
                            var data = new byte[sizeof(ushort)];
                            random.GetBytes(data);
                            return BitConverter.ToUInt16(data, 0);
                        }
                    case 32:
                        {
                            var data = new byte[sizeof(uint)];
                            random.GetBytes(data);
                            return BitConverter.ToUInt32(data, 0);
                        }
                    case 64:
                        {
                            var data = new byte[sizeof(ulong)];
                            random.GetBytes(data);
                            return BitConverter.ToUInt64(data, 0);
                        }
                }

            throw new ArgumentException($"The bit count {bitCount} is invalid", nameof(bitCount));
        }
    }


    /// <summary>
    /// Represents a password generator
    /// </summary>
    public class PasswordGenerator
    {
        /// <summary>
        /// Initializes a new instance of the PasswordGenerator class.
        /// </summary>
        public PasswordGenerator()
        {
            // Defaults give a length budget drawn from [8, 128), and every class minimum starts at
            // 0.
            MinimumLength = 8;
            MaximumLength = 128;
        }

        /// <summary>
        /// Gets or sets minimum password length
        /// </summary>
        public int MinimumLength { get; set; }

        /// <summary>
        /// Gets or sets maximum password length
        /// </summary>
        public int MaximumLength { get; set; }

        /// <summary>
        /// Gets or sets minimum lowercase chars
        /// </summary>
        public int MinimumLowerChars { get; set; }

        /// <summary>
        /// Gets or sets minimum uppercase chars
        /// </summary>
        public int MinimumUpperChars { get; set; }

        /// <summary>
        /// Gets or sets minimum number chars
        /// </summary>
        public int MinimumNumberChars { get; set; }

        /// <summary>
        /// Gets or sets minimum special chars
        /// </summary>
        public int MinimumSpecialChars { get; set; }

        /// <summary>
        /// Generates a random password
        /// </summary>
        /// <returns>Result</returns>
        public string Generate()
        {
            const string lowerCase = "abcdefghijklmnopqrstuvwxyz"; //26
            const string upperCase = "ABCDEFGHIJKLMNOPQRSTUVWXYZ"; //26
            const string numbers = "1234567890"; //10
            const string special = "|!@#$%^&*?"; //10 ! | # $ % & * ? ~ ^ @ (space)

            var cryptoRandom = new CryptoRandom();

            // length is the budget: it sizes the builder, caps each class count below
            // length / 3, and is the returned length unless the class counts add up to more.
            var length = cryptoRandom.GetInt32(MinimumLength, MaximumLength);

            // A class whose minimum is 0 gets no characters of its own; otherwise its count is drawn
            // from [minimum, length / 3), e.g. a budget of 30 with MinimumNumberChars 2 gives 2 to 9
            // digits, and a minimum at or above length / 3 is taken as it is.
            var generatedNumbers = MinimumNumberChars == 0 ? 0 : cryptoRandom.GetInt32(MinimumNumberChars, Math.Max(length / 3, MinimumNumberChars + 1));
            var generatedSpecialChars = MinimumSpecialChars == 0 ? 0 : cryptoRandom.GetInt32(MinimumSpecialChars, Math.Max(length / 3, MinimumSpecialChars + 1));

            var generatedUpperChars = MinimumUpperChars == 0 ? 0 : cryptoRandom.GetInt32(MinimumUpperChars, Math.Max(length / 3, MinimumUpperChars + 1));
            var generatedLowerChars = MinimumLowerChars == 0 ? 0 : cryptoRandom.GetInt32(MinimumLowerChars, Math.Max(length / 3, MinimumLowerChars + 1));

            var totalCalculated = generatedNumbers + generatedSpecialChars + generatedUpperChars + generatedLowerChars;

            var data = new StringBuilder(length);
            // Classes are appended in a fixed order, lowercase first, then the rest of the budget
            // from all four sets, and the reordering on return removes that grouping.
            data.Append(lowerCase, generatedLowerChars, cryptoRandom);
            data.Append(upperCase, generatedUpperChars, cryptoRandom);
            data.Append(numbers, generatedNumbers, cryptoRandom);
            data.Append(special, generatedSpecialChars, cryptoRandom);
            data.Append(lowerCase + upperCase + numbers + special, length - totalCalculated, cryptoRandom);

            // OrderBy computes one fresh random key per character from [0, int.MaxValue) and sorts
            // stably, so the rare characters with equal keys keep their relative order.
            return string.Concat(data.ToString().OrderBy(o => cryptoRandom.GetInt32()));
        }
    }

    internal static class StringBuilderExtensions
    {
        /// <summary>
        /// Appends length characters, or none when length is zero or negative; each pick takes an
        /// index in [0, source.Length), so characters may repeat, e.g. three digits each draw from
        /// [0,10); a null or empty source appends nothing.
        /// </summary>
        public static StringBuilder Append(this StringBuilder data, string source, int length, CryptoRandom random)
        {
            if (string.IsNullOrEmpty(source))
                return data;

            for (; length > 0; length--)
                data.Append(source[random.GetInt32(source.Length)]);

            return data;
        }
    }
}
