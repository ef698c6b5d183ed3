/*
 * A versioned company detail record linked to a legal company, with schema, customer and version
 * ids, an active-version flag, creation and update stamps, a deleted flag and the customer company
 * name.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyLegalCompanyDetailsResponseV2
    {
        /// <summary>
        /// ccId is nullable here, unlike in CoyCompanyDetailsV2, so a record without one can still
        /// be represented.
        /// </summary>
        public int? ccId { get; set; }
        public int versionId { get; set; }
        public int schemaId { get; set; }
        public int customerId { get; set; }
        public bool activeVersion { get; set; }
        /// <summary>
        /// The created and updated stamps are non-nullable and read as DateTime.MinValue when not
        /// set.
        /// </summary>
        public DateTime createdOnUTC { get; set; }
        public string createdBy { get; set; }
        public DateTime updatedOnUTC { get; set; }
        public string updatedBy { get; set; }
        public bool isDeleted { get; set; }
        public string coyId { get; set; }
        public string legalCmpId { get; set; }
        public string cmpId { get; set; }
        public string custCmpName { get; set; }
    }
}
