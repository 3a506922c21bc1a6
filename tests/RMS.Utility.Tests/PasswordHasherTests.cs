/*
 * Tests of PBKDF2 password hashing and verification through PasswordHasherRegistry: the stored
 * format, verification of current and older hashes, and malformed stored strings.
 */
using System.Security.Cryptography;
using System.Text;
using RMS.Utility.HashPassword;
using Xunit;

namespace RMS.Utility.Tests
{
    /// <summary>
    /// Checks PasswordHasherRegistry against strings of the form scheme:iterations:salt:key, with
    /// the salt and key in Base64. Stored builds such strings itself with PBKDF2 over SHA-256. This
    /// lets the tests feed in settings other than the current ones, and inputs the registry never
    /// writes.
    /// </summary>
    public class PasswordHasherTests
    {
        private static string Stored(int iterations, int keyLength, int saltLength = 16)
        {
            var salt = RandomNumberGenerator.GetBytes(saltLength);
            // It uses the same password "secret" as the tests, so the stored key matches only when
            // the string's settings are read back correctly.
            var key = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes("secret"), salt, iterations, HashAlgorithmName.SHA256, keyLength);
            return $"pbkdf2:{iterations}:{Convert.ToBase64String(salt)}:{Convert.ToBase64String(key)}";
        }

        [Fact]
        public void GenerateHash_GivesSchemeCountSaltAndHash()
        {
            var hash = PasswordHasherRegistry.GenerateHash("secret");

            var parts = hash.Split(':');
            Assert.Equal(4, parts.Length);
            Assert.Equal("pbkdf2", parts[0]);
            // These asserts pin the current settings: 100000 iterations, with a 32-byte salt and a
            // 32-byte key.
            Assert.Equal("100000", parts[1]);
            Assert.Equal(32, Convert.FromBase64String(parts[2]).Length);
            Assert.Equal(32, Convert.FromBase64String(parts[3]).Length);
            // Two calls must give different strings, so a fixed salt would fail here.
            Assert.NotEqual(hash, PasswordHasherRegistry.GenerateHash("secret"));
        }

        [Fact]
        public void VerifyHash_AcceptsRightPasswordOnly()
        {
            var hash = PasswordHasherRegistry.GenerateHash("secret");

            Assert.True(PasswordHasherRegistry.VerifyHash("secret", hash, out var deprecated));
            Assert.False(deprecated);
            // Changing the case of a single letter must make verification fail.
            Assert.False(PasswordHasherRegistry.VerifyHash("Secret", hash, out _));
        }

        [Theory]
        [InlineData(1000, 32)]
        [InlineData(100000, 20)]
        public void VerifyHash_OlderSettingsVerifyAndAreDeprecated(int iterations, int keyLength)
        {
            // Each row departs from the current settings in one value, either the iterations or
            // the key length. Either change alone must mark the hash deprecated while it still
            // verifies.
            Assert.True(PasswordHasherRegistry.VerifyHash("secret", Stored(iterations, keyLength), out var deprecated));
            Assert.True(deprecated);
        }

        // The other scheme code and the short salt carry a key that would match, so only their
        // rule rejects them.
        public static TheoryData<string> Malformed => new()
        {
            "",
            "pbkdf2:1000:AAAAAAAAAAA=",
            "bcrypt" + Stored(1000, 32).Substring("pbkdf2".Length),
            "pbkdf2:many:AAAAAAAAAAA=:AAAA",
            "pbkdf2:0:AAAAAAAAAAA=:AAAA",
            "pbkdf2:1000:not*base64:AAAA",
            Stored(1000, 32, saltLength: 4),
            "pbkdf2:1000:AAAAAAAAAAA=:"
        };

        [Theory]
        [MemberData(nameof(Malformed))]
        public void VerifyHash_MalformedStringIsFalse(string stored)
        {
            // Every malformed string must give false rather than throw, since an exception would
            // fail the test.
            Assert.False(PasswordHasherRegistry.VerifyHash("secret", stored, out _));
        }
    }
}
