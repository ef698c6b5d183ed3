/*
 * Plain record of company-type fields with public get/set properties and no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class CompanyType
    {
        /// <summary>
        /// This and IsVettingRequired are both nullable bools, so each has an unset state besides
        /// true and false.
        /// </summary>
        public Nullable<bool> CmtDeleted { get; set; }
        public string CmtDesc { get; set; }
        public string CmtId { get; set; }
        public string CmtUpdatedBy { get; set; }
        public System.DateTime CmtUpdatedOn { get; set; }
        public Nullable<bool> IsVettingRequired { get; set; }
    }
}
