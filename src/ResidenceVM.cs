/*
 * Carries residence data for forms and listings: the fields of Residence plus uploaded files,
 * facility and building selections, one management and counts. Related items appear twice, as bare
 * Guid lists and as id, name and status entries. The entity's Managements list narrows here to a
 * single Guid and a name.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;

namespace RMS.Utility.Models
{
    public class ResidenceVM
    {
        public virtual Guid ResidenceId { get; set; }
        public virtual ResidenceType ResidenceType { get; set; }
        public virtual string ResidenceName { get; set; }
        public virtual string PhoneNumber { get; set; }
        public virtual string OfficeNumber { get; set; }
        public virtual string EmailAddress { get; set; }
        public virtual string Address1 { get; set; }
        public virtual string Address2 { get; set; }
        public virtual string City { get; set; }
        public virtual StateList State { get; set; }
        public virtual int ZipCode { get; set; }
        public virtual string Country { get; set; }
        public virtual string Description { get; set; }
        public virtual Status Status { get; set; }
        public virtual double Price { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        /// <summary>
        /// These are uploaded IFormFile objects, not the ResidenceDoc bytes that the entity stores.
        /// </summary>
        public virtual List<IFormFile> ResidenceDocs { get; set; }
        public virtual string? FileType { get; set; }
        public virtual string FileName { get; set; }
        public virtual List<Guid> Facilities { get; set; }
        public virtual List<ResFacilityVM> ResFacilityVM { get; set; }
        public virtual List<Guid> Buildings { get; set; }
        public virtual List<ResBuildingVM> ResBuildingVM { get; set; }
        /// <summary>
        /// A single management id, unlike the list in Residence.Managements.
        /// </summary>
        public virtual Guid Management { get; set; }
        public virtual string ManagementName { get; set; }
        public virtual string SubscriptionStart { get; set; }
        public virtual string SubscriptionEnd { get; set; }
        /// <summary>
        /// Parkingcount is nullable, so it can be absent, whereas Residencecount defaults to 0 when
        /// unset.
        /// </summary>
        public virtual int? Parkingcount { get; set; }
        public virtual int Residencecount { get; set; }
    }
}
