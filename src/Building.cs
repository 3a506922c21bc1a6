/*
 * Describes a building in a residence: name, optional prefix, floor count, units per floor,
 * optional description, status and timestamps, with its Unit list and a flag for whether units
 * have been created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Building
    {
        #region Constructor
        public Building()
        {

        }
        #endregion Constructor

        #region Property
        [Key]
        public virtual Guid BuildingId { get; set; }
        public virtual string BuildingName { get; set; }
        public virtual string? BuildingPrefix { get; set; }
        /// <summary>
        /// TotalFloor and UnitPerFloor are separate ints whose product gives a unit count, for
        /// example 10 floors times 4 units is 40, but nothing here checks Units against that count.
        /// </summary>
        public virtual int TotalFloor { get; set; }
        public virtual int UnitPerFloor { get; set; }
        public virtual string? Description { get; set; }
        /// <summary>
        /// A plain flag set from outside, not derived from the Units list.
        /// </summary>
        public virtual bool IsUnitCreated { get; set; }
        public virtual Status Status { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        public virtual Residence Residence { get; set; }
        public virtual List<Unit> Units { get; set; }
        #endregion Property

    }

}
