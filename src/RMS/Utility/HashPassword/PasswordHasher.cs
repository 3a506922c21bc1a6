/*
 * Defines the contract every password hasher implements: a code naming its scheme, hash
 * generation, and verification that also reports a deprecated hash. It also gives subclasses two
 * helpers, random salt generation and a byte comparison without an early exit.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using RMS.Utility.HashPassword;

namespace RMS.Utility.HashPassword
{
    public abstract class PasswordHasher
    {
        #region Properties

        /// <summary>
        /// Gets code identifier
        /// </summary>
        public abstract string Code { get; }

        #endregion

        /// <summary>
        /// Generates a salted hash for a password
        /// </summary>
        /// <param name="password">Password</param>
        /// <returns>Result</returns>
        public abstract string GenerateHash(string password);

        /// <summary>
        /// Verify a hashed password
        /// </summary>
        /// <param name="password">Password</param>
        /// <param name="expectedHash">Expected hash</param>
        /// <param name="deprecated">Returns true if hash is deprecated</param>
        /// <returns>Result</returns>
        public abstract bool VerifyHash(string password, string expectedHash, out bool deprecated);

        /// <summary>
        /// Generates a random salt
        /// </summary>
        /// <param name="length">Length</param>
        /// <returns>Random salt</returns>
        protected byte[] GenerateSalt(int length)
        {
            // Salt comes from CryptoRandom.GetBytes, so a length below 1 throws.
            return new CryptoRandom().GetBytes(length);
        }

        /// <summary>
        /// Non-optimal compare function; designed to mitigate timing attacks.
        /// </summary>
        /// <param name="a">First element</param>
        /// <param name="b">Second element</param>
        /// <returns>Result</returns>
        protected bool SlowEquals(Span<byte> a, Span<byte> b)
        {
            // Seeding diff with the XOR of the lengths makes unequal lengths fail, then every byte
            // difference over the shorter length is ORed in; e.g. {1,2} against {1,3} gives 0 | 0
            // | 1 = 1, so the result is false.
            uint diff = (uint)a.Length ^ (uint)b.Length;

            for (int i = 0; i < a.Length && i < b.Length; i++)
                diff |= (uint)(a[i] ^ b[i]);

            return diff == 0;
        }
    }
}
