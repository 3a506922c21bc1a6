/*
 * Form model for creating or editing a unit. It matches the stored Unit field for field, except
 * that the building and user come as Guids and documents come as uploaded files, and it has none
 * of the unit's tenancy fields.
 */
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;

namespace RMS.Utility.Models
{
    public class UnitVM
    {
        public virtual Guid UnitId { get; set; }
        public virtual string UnitPrefix { get; set; }
        public virtual string UnitFloorNumber { get; set; }
        public virtual string UnitNumber { get; set; }
        public virtual bool IsPrimary { get; set; }
        public virtual UnitRole UnitRole { get; set; }
        public virtual UnitFurnishType UnitFurnishType { get; set; }
        public virtual UnitType UnitType { get; set; }
        public virtual DateTime LeaseFrom { get; set; }
        public virtual DateTime LeaseTo { get; set; }
        public virtual double UnitPrice { get; set; }
        public virtual int NumberOfBedRoom { get; set; }
        public virtual int NumberOfBathroom { get; set; }
        public virtual string Description { get; set; }
        public virtual UnitStatus UnitStatus { get; set; }
        public virtual DateTime UnitSoldDate { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        /// <summary>
        /// Unbound Guids default to Guid.Empty, not null, so a missing building or user is not
        /// signalled by null.
        /// </summary>
        public virtual Guid BuildingId { get; set; }
        public virtual Guid UserId { get; set; }
        /// <summary>
        /// These are uploaded files; a Unit keeps its documents as UnitDoc rows with bytes, type
        /// and name.
        /// </summary>
        public virtual List<IFormFile> UnitDocs { get; set; }
        public virtual string FromRequest { get; set; }
    }
}
