/*
 * Tests of the password forms' DataAnnotations validation, and of the entity classes used together
 * as one EF Core model through a caller's DbContext over the in-memory provider.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using RMS.Utility.Models;
using Xunit;

namespace RMS.Utility.Tests
{
    /// <summary>
    /// Checks the password forms' validation messages, and that every class in the models assembly
    /// with a [Key] property maps into one EF Core model. Validate turns DataAnnotations results
    /// into plain messages for the theory to compare. The reflection scan in Entities feeds
    /// RmsContext, whose in-memory store gets a new name for each instance, and the fact saves a
    /// Slot graph there and reads it back.
    /// </summary>
    public class ModelTests
    {
        private static List<string?> Validate(object form)
        {
            var results = new List<ValidationResult>();
            // validateAllProperties: true makes the validator run every attribute, not only
            // [Required], so length and compare rules are reported too.
            Validator.TryValidateObject(form, new ValidationContext(form), results, validateAllProperties: true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        /// <summary>
        /// Each row gives the message expected from ResetPasswordVM, then the one from
        /// ActivateAccountVM. The mismatch messages differ because the two forms name their confirm
        /// field differently.
        /// </summary>
        [Theory]
        [InlineData("abc1", "abc1", null, null)]
        [InlineData("", "", "PasswordHash Harus diisi", "PasswordHash Harus diisi")]
        [InlineData("abc1", "abc2", "ConfirmPassword tidak sama dengan password", "ConfirmPasswordHash tidak sama dengan password")]
        [InlineData(null, null, "PasswordHash tidak boleh lebih dari 100 karakter", "PasswordHash tidak boleh lebih dari 100 karakter")]
        public void PasswordForms_ValidateTheirRules(string? password, string? confirm, string? resetMessage, string? activateMessage)
        {
            // null stands for a password of 101 characters, confirmed.
            password ??= new string('a', 101);
            // This runs after password is filled, so in the null row the confirmation copies the
            // 101-character string and only the length rule can fail.
            confirm ??= password;

            var resetErrors = Validate(new ResetPasswordVM { Token = "t", PasswordHash = password, ConfirmPassword = confirm });
            var activateErrors = Validate(new ActivateAccountVM { Email = "a@b.c", Otp = "1", PasswordHash = password, ConfirmPasswordHash = confirm });

            if (resetMessage == null)
            {
                Assert.Empty(resetErrors);
                Assert.Empty(activateErrors);
                return;
            }
            // Contains only asks that the message be among the errors, so further messages from
            // the same input do not fail the row.
            Assert.Contains(resetMessage, resetErrors);
            Assert.Contains(activateMessage, activateErrors);
        }

        /// <summary>
        /// Any type in the assembly holding Slot that has a property marked [Key] counts as an
        /// entity; Facility qualifies through FacilityId.
        /// </summary>
        private static readonly Type[] Entities = typeof(Slot).Assembly.GetTypes()
            .Where(t => t.GetProperties().Any(p => p.GetCustomAttribute<KeyAttribute>() != null)).ToArray();

        private class RmsContext : DbContext
        {
            /// <summary>
            /// A new database name for each context keeps each instance's store empty and apart
            /// from the others.
            /// </summary>
            protected override void OnConfiguring(DbContextOptionsBuilder options) =>
                options.UseInMemoryDatabase(Guid.NewGuid().ToString());

            protected override void OnModelCreating(ModelBuilder modelBuilder)
            {
                foreach (var type in Entities)
                    modelBuilder.Entity(type);
            }
        }

        [Fact]
        public void Entities_FormOneModelAndSaveASlot()
        {
            using var context = new RmsContext();
            var entities = context.Model.GetEntityTypes().Select(e => e.ClrType).ToList();
            // This guards the scan, because if it found nothing, the Assert.All below would pass
            // on an empty array.
            Assert.Contains(typeof(Facility), Entities);
            Assert.All(Entities, type => Assert.Contains(type, entities));

            var slot = new Slot
            {
                SlotId = Guid.NewGuid(),
                SlotName = "Morning",
                From = "08:00",
                To = "10:00",
                People = "4",
                Facility = new Facility { FacilityId = Guid.NewGuid(), FacilityName = "Pool", Status = Status.Active },
                Residence = new Residence
                {
                    ResidenceId = Guid.NewGuid(), ResidenceName = "Vista", PhoneNumber = "1", OfficeNumber = "2",
                    EmailAddress = "v@x.y", Address1 = "a", Address2 = "b", City = "c", Country = "d",
                    Description = "e", SubscriptionStart = "2026-01", SubscriptionEnd = "2027-01"
                }
            };
            // Add tracks the whole reachable graph, so the new Facility and Residence are inserted
            // along with the slot.
            context.Add(slot);
            context.SaveChanges();
            // Clearing the tracker makes the query below read from the store instead of returning
            // the instances still being tracked.
            context.ChangeTracker.Clear();

            // Single also proves that exactly one slot was saved, and the Include calls are what
            // load the two navigations after the tracker was cleared.
            var read = context.Set<Slot>().Include(s => s.Facility).Include(s => s.Residence).Single();
            Assert.Equal("Pool", read.Facility.FacilityName);
            Assert.Equal("Vista", read.Residence.ResidenceName);
        }
    }
}
