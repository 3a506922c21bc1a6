/*
 * Describes a checkpoint of a residence: a title, description, one file kept as raw bytes, a
 * status, and created and modified times.
 */
using RMS.Utility.Models.Enum;
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Checkpoint
    {
        #region Constructor
        /// <summary>
        /// The empty constructor leaves every property at its default, so references and strings
        /// start null and dates start at DateTime.MinValue.
        /// </summary>
        public Checkpoint()
        {

        }
        #endregion Constructor

        #region Property
        [Key]
        public virtual Guid CheckpointId { get; set; }
        public virtual Residence Residence { get; set; }
        public virtual string Title { get; set; }
        public virtual string Description { get; set; }
        public virtual byte[] File { get; set; }
        public virtual Status Status { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        #endregion Property
    }
}
