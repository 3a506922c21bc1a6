/*
 * Stored record of an apartment unit: its location, layout, lease and sale dates, price and
 * status, linked to its building, owning user and attached UnitDoc files. Tenancy is also tracked
 * on the unit itself through a nullable tenant id and an active flag, alongside the separate
 * Tenant record.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Unit
    {
        [Key]
        public virtual Guid UnitId { get; set; }
        public virtual string UnitPrefix { get; set; }
        public virtual string UnitFloorNumber { get; set; }
        public virtual string UnitNumber { get; set; }
        public virtual bool IsPrimary { get; set; }
        public virtual UnitRole UnitRole { get; set; }
        public virtual UnitFurnishType UnitFurnishType { get; set; }
        public virtual UnitType UnitType { get; set; }
        /// <summary>
        /// These dates are non-nullable, so an unset lease or sale date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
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
        public virtual Building Building { get; set; }
        public virtual User User { get; set; }
        public virtual List<UnitDoc> UnitDocs { get; set; }
        public virtual UnitRole UnitTenantRole { get; set; }
        /// <summary>
        /// This is the only relation kept as a bare id; null means no tenant id is set.
        /// </summary>
        public virtual Guid? Tenant { get; set; }
        public virtual bool TenantActive { get; set; }
    }
}
