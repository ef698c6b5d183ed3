/*
 * Plain record of company-service fields plus one nested Comptype object, with no logic; the
 * nested reference is null until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class CompanyService
    {
        public string CmpId { get; set; }
        /// <summary>
        /// A byte (0 to 255), not a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public byte CmsBlocked { get; set; }
        /// <summary>
        /// Nullable, unlike CmsBlocked, so null and false are separate states.
        /// </summary>
        public Nullable<bool> CmsDeleted { get; set; }
        public string CmsId { get; set; }
        public string CmsUpdatedBy { get; set; }
        public System.DateTime CmsUpdatedOn { get; set; }
        public string CmtId { get; set; }
        public CompanyServiceTypes.Comptype Comptype { get; set; }
    }
}
