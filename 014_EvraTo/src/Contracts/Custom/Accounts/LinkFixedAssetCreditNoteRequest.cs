using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts;

/// <summary>
/// Request to link a fixed asset credit note
/// </summary>
public class LinkFixedAssetCreditNoteRequest
{
    /// <summary>
    /// The four ids together identify the asset header, asset detail, invoice line and GL
    /// transaction being linked.
    /// </summary>
    public string FahId { get; set; } = default!;
    public string FadId { get; set; } = default!;
    public string IndId { get; set; } = default!;
    public string GltId { get; set; } = default!;
}
