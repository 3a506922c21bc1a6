/*
 * Carries a building's id, name and status for ResidenceVM.ResBuildingVM lists.
 */
using System;

namespace RMS.Utility.Models
{
    public class ResBuildingVM
    {
        public virtual Guid BuildingId { get; set; }
        public virtual string BuildingName { get; set; }
        public virtual Status Status { get; set; }
    }
}
