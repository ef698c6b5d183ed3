/*
 * Plain record of a tag row with one nested file object and no logic; the nested reference is null
 * until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class DocManCloudFileTag
    {
        public string DmfId { get; set; }
        public string DmtId { get; set; }
        public DocManCloudFileTagTypes.DocManCloudFile DocManCloudFile { get; set; }
        public bool Isdeleted { get; set; }
        public string Tag { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Nullable here, while DocManCloudFileComments.UpdatedOn is not, so copying from this one
        /// into that one needs a value for null.
        /// </summary>
        public Nullable<System.DateTime> UpdatedOn { get; set; }
    }
}
