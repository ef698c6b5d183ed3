/*
 * Detail row for one webworker batch. It holds identifiers, type and status codes with their
 * descriptions, the raw parameter JSON, company, file name, generated voucher numbers, the outcome
 * and creation details.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;

public class WebworkerBatchDetailResponse
{
    public string WrbId { get; set; } = default!;
    public string? FnlTypeId { get; set; }
    public string? FnlTypeDescription { get; set; }
    public string? WrbParamJson { get; set; }
    public string? CoyId { get; set; }
    public string? FileName { get; set; }
    public List<string>? GeneratedVoucherNo { get; set; }
    /// <summary>
    /// Nullable bool, so null is a third state separate from true and false.
    /// </summary>
    public bool? WrbIsSuccess { get; set; }
    public string? WrbCreatedBy { get; set; }
    public DateTime? WrbCreatedOn { get; set; }
    public string FnlStatusId { get; set; } = default!;
    public string FnlStatusDescription { get; set; } = default!;
}
