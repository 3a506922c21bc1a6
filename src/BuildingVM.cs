/*
 * Flattens a Building for display, copying its scalar fields and replacing the Residence reference
 * with an optional ResidenceName string; it has no Units list.
 */
using System;

namespace RMS.Utility.Models
{
    public class BuildingVM
    {
        #region Property
        public virtual Guid BuildingId { get; set; }
        public virtual string BuildingName { get; set; }
        public virtual string? BuildingPrefix { get; set; }
        public virtual int TotalFloor { get; set; }
        public virtual int UnitPerFloor { get; set; }
        public virtual string? Description { get; set; }
        public virtual bool IsUnitCreated { get; set; }
        public virtual Status Status { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        /// <summary>
        /// Nullable, so a building with no residence name carries null.
        /// </summary>
        public virtual string? ResidenceName { get; set; }
        #endregion Property
    }
}
