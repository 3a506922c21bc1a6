/*
 * Carries a facility's id, name and status for ResidenceVM.ResFacilityVM lists.
 */
using System;

namespace RMS.Utility.Models
{
    public class ResFacilityVM
    {
        public virtual Guid FacilityId { get; set; }
        public virtual string FacilityName { get; set; }
        public virtual Status Status { get; set; }
    }
}
