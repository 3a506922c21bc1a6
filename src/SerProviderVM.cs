/*
 * Carries an outside service provider's details from a form, tied to a residence, with the logo as
 * an uploaded file. No validation attributes are applied, so binding accepts any values.
 */
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web;

namespace RMS.Utility.Models

{
    public class SerProviderVM
    {
        public virtual Guid SerProviderId { get; set; }

        public virtual Residence Residence { set; get; }

        public virtual string CompanyName { get; set; }

        public virtual string Description { set; get; }

        public virtual string PhoneNumber { set; get; }

        /// <summary>
        /// Price is free text, so nothing here checks that it is numeric.
        /// </summary>
        public virtual string Price { set; get; }

        public virtual string Natureofbusiness { set; get; }

        public virtual string Link { set; get; }

        public virtual IFormFile Logo { set; get; }

        public virtual Status Status { get; set; }

        public virtual DateTime DateCreated { get; set; }

        public virtual DateTime DateModified { get; set; }

    }
}
