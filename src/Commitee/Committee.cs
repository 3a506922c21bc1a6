/*
 * Describes a committee member of a residence in two shapes with identical properties: Commitee,
 * whose CommiteeId carries the Key attribute, and CommiteeVM, which carries no attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models.Commitee
{
    public class Commitee
    {
        /// <summary>
        /// Key marks CommiteeId as the identifier for DataAnnotations-aware tooling, so it is not
        /// inferred from the property name.
        /// </summary>
        [Key]
        public virtual Guid CommiteeId { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Unit { get; set; } // Unit 1-09-01 -> Residence Id /Block 1, level 09, property 01
        public virtual string Position { get; set; }
        public virtual string ContactNumber { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }

    /// <summary>
    /// Names and types match Commitee one for one, so values can be copied across by property name.
    /// </summary>
    public class CommiteeVM
    {
        public virtual Guid CommiteeId { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Unit { get; set; }
        public virtual string Position { get; set; }
        public virtual string ContactNumber { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
