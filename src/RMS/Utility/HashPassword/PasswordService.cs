/*
 * Hashes passwords with PBKDF2 over HMAC-SHA256 and checks them against stored strings.
 * GenerateHash makes a 32-byte random salt, derives a 32-byte key with 100,000 iterations and
 * joins scheme code, iteration count, salt and key into one colon-separated string. VerifyHash
 * splits such a string, rederives the key with the stored salt and count, and compares with
 * SlowEquals. PasswordHasherRegistry exposes both operations through one shared hasher instance.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Linq;

namespace RMS.Utility.HashPassword
{
    /// <summary>
    /// Represents a PBKDF2 password hasher
    /// </summary>
    public class PasswordHasherPbkdf2 : PasswordHasher
    {
        private const int SaltSize = 32;
        private const int HashSize = 32;
        private const int MinimumSaltSize = 8;
        /// <summary>
        /// Base64 never produces ':', so the separator cannot appear inside the salt or hash
        /// fields.
        /// </summary>
        private const char Separator = ':';

        private readonly int _iterations;

        /// <summary>
        /// Initializes a new instance of the PasswordHasherPbkdf2 class.
        /// </summary>
        public PasswordHasherPbkdf2()
        {
            _iterations = 100000;
        }

        /// <summary>
        /// Gets code identifier
        /// </summary>
        public override string Code => "pbkdf2";

        /// <summary>
        /// Generates a salted hash for a password
        /// </summary>
        /// <param name="password">Password</param>
        /// <returns>Result</returns>
        public override string GenerateHash(string password)
        {
            var salt = GenerateSalt(SaltSize);
            var hash = DeriveKey(password, salt, _iterations, HashSize);

            // The stored form is pbkdf2:100000:<salt base64>:<hash base64>, and because the
            // iteration count travels with the hash, strings made under other counts still verify.
            return string.Join(Separator, Code, _iterations, Convert.ToBase64String(salt), Convert.ToBase64String(hash));
        }

        /// <summary>
        /// Verify a hashed password
        /// </summary>
        /// <param name="password">Password</param>
        /// <param name="hash">Expected hash</param>
        /// <param name="deprecated">Returns true if hash is deprecated</param>
        /// <returns>Result</returns>
        public override bool VerifyHash(string password, string hash, out bool deprecated)
        {
            deprecated = false;

            // Malformed input returns false instead of throwing: an empty string, a wrong field
            // count or code, a non-numeric or non-positive count, bad base64, a salt under 8 bytes
            // or an empty hash.
            if (string.IsNullOrEmpty(hash))
                return false;

            var parts = hash.Split(Separator);
            if (parts.Length != 4 || parts[0] != Code)
                return false;

            if (!int.TryParse(parts[1], out var iterations) || iterations < 1)
                return false;

            byte[] salt;
            byte[] expected;
            try
            {
                salt = Convert.FromBase64String(parts[2]);
                expected = Convert.FromBase64String(parts[3]);
            }
            catch (FormatException)
            {
                return false;
            }

            if (salt.Length < MinimumSaltSize || expected.Length == 0)
                return false;

            // The derived length follows the stored hash, so a shorter stored hash still compares
            // byte for byte.
            var actual = DeriveKey(password, salt, iterations, expected.Length);

            // deprecated reports fewer iterations or a shorter key than current settings; it is
            // set before the comparison, so it can be true even when the password is wrong.
            deprecated = iterations < _iterations || expected.Length < HashSize;

            return SlowEquals(actual, expected);
        }

        private static byte[] DeriveKey(string password, byte[] salt, int iterations, int length)
        {
            // A null password is hashed as the empty string, so null and "" are treated alike.
            using (var pbkdf2 = new Rfc2898DeriveBytes(password ?? string.Empty, salt, iterations, HashAlgorithmName.SHA256))
                return pbkdf2.GetBytes(length);
        }
    }

    /// <summary>
    /// Represents the default password hasher entry point
    /// </summary>
    public static class PasswordHasherRegistry
    {
        /// <summary>
        /// A single static hasher serves every caller, and its only state is the fixed iteration
        /// count.
        /// </summary>
        private static readonly PasswordHasher DefaultHasher = new PasswordHasherPbkdf2();

        /// <summary>
        /// Generates a salted hash for a password
        /// </summary>
        /// <param name="password">Password</param>
        /// <returns>Result</returns>
        public static string GenerateHash(string password)
        {
            return DefaultHasher.GenerateHash(password);
        }

        /// <summary>
        /// Verify a hashed password
        /// </summary>
        /// <param name="password">Password</param>
        /// <param name="hash">Expected hash</param>
        /// <param name="deprecated">Returns true if hash is deprecated</param>
        /// <returns>Result</returns>
        public static bool VerifyHash(string password, string hash, out bool deprecated)
        {
            return DefaultHasher.VerifyHash(password, hash, out deprecated);
        }
    }
}
