/*
 * A view model built on BaseViewModel that holds three VixBankDetail snapshots next to the vetting
 * request state for one company bank record. That state covers ids, status name and short code,
 * who requested, validated, signed off, rejected or cancelled it, and when. It is a data holder
 * only, and filling or comparing the snapshots is left to whatever code uses it.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer
{
    public class VixAccountDetails : BaseViewModel
    {
        public VixBankDetail BankDetail { get; set; }
        public VixBankDetail RequestedChanges { get; set; }
        public VixBankDetail ChildBankDetails { get; set; }
        /// <summary>
        /// VixBankDetail has a CmbValidateStatus of the same short? type, so the value can exist
        /// both here and on each bank detail.
        /// </summary>
        public short? CmbValidateStatus { get; set; }
        public string CompanyBankDetailId { get; set; }
        public string CompanyId { get; set; }
        public string CompType { get; set; }
        /// <summary>
        /// This is a byte, while VixBankDetail.DefaultBank is a bool. Copying between the two needs
        /// an explicit conversion, for example treating 1 as true and 0 as false.
        /// </summary>
        public byte DefaultBank { get; set; }
        public bool? IsDeleted { get; set; }
        public string VettingRequestId { get; set; }
        public string VettingStatusId { get; set; }
        public string VettingStatus { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string VettingRequestValidatedBy { get; set; }
        public DateTime? VettingRequestValidatedOn { get; set; }
        public string VettingRequestedBy { get; set; }
        public DateTime? VettingRequestedOn { get; set; }
        public string RequestSignOffRoleId { get; set; }
        public string RequestSignOffRole { get; set; }
        public string AssignedTo { get; set; }
        public string VixBankDetailId { get; set; }
        public string VettingRequestTypeId { get; set; }
        public string RequestSignOffBy { get; set; }
        public string RequestRejectedBy { get; set; }
        public string RequestCancelledBy { get; set; }
        /// <summary>
        /// These three flags are non-nullable and default to false. CmbIdChildBank sits beside
        /// IsChildBank and may be unset when the flag is false.
        /// </summary>
        public bool IsChangeHistory { get; set; }
        public bool IsChildBank { get; set; }
        public string CmbIdChildBank { get; set; }
    }
}
