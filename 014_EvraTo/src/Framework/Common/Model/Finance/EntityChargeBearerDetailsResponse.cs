/*
 * One charge-bearer record for a company: ccId, cmpId and name, the entChargeBearer value, a
 * deleted flag, and created and updated stamps.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityChargeBearerDetailsResponse
    {
        public int ccId { get; set; }
        public string entChargeBearer { get; set; }
        /// <summary>
        /// These DateTime stamps are non-nullable, so an unset value reads as DateTime.MinValue
        /// instead of null.
        /// </summary>
        public DateTime createdOnUTC { get; set; }
        public string createdBy { get; set; }
        public DateTime updatedOnUTC { get; set; }
        public string updatedBy { get; set; }
        public bool isDeleted { get; set; }
        public string coyId { get; set; }
        public string cmpId { get; set; }
        public string cmpName { get; set; }
    }
}
