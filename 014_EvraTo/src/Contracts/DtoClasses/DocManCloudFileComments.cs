/*
 * Flat record of comment, acceptance and vessel fields, plus two nested user objects of different
 * types. It has no logic, and both nested references start null until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class DocManCloudFileComments
    {
        public string AcceptedBy { get; set; }
        public string Comment { get; set; }
        public string DmcId { get; set; }
        public string DmfId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset instance reads false.
        /// </summary>
        public bool IsAccepted { get; set; }
        public bool IsDeleted { get; set; }
        public string UpdatedBy { get; set; }
        public System.DateTime UpdatedOn { get; set; }
        /// <summary>
        /// UserDetail and UserDetail1 are distinct types, so one cannot be assigned to the other
        /// without mapping.
        /// </summary>
        public DocManCloudFileCommentsTypes.UserDetail UserDetail { get; set; }
        public DocManCloudFileCommentsTypes.UserDetail1 UserDetail1 { get; set; }
        public string UsrId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
    }
}
