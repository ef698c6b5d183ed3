/*
 * Describes one document attached to a crew contract link: its identifiers, caption, issuing
 * details, document type and descriptive text. Every member may be null except the old-system
 * flag.
 */
using System;
namespace EvraTo.Framework.Common.Model.Crew;

public class CrewLinkContractDetails
{
    public string? EtxId { get; set; }

    public string? EttId { get; set; }

    public string? DsgId { get; set; }

    public string? DsgCaption { get; set; }

    public string? FileDesc { get; set; }

    public string? DocIssuedBy { get; set; }

    /// <summary>
    /// This is the only date on the record, and it stays null when the issue date is unknown.
    /// </summary>
    public DateTime? DocIssuedOn { get; set; }

    public string? DocNumber { get; set; }

    public string? DocTypeDescription { get; set; }

    public string? LinkedDescription { get; set; }

    public string? DspId { get; set; }

    /// <summary>
    /// This is a plain bool, so it reads false whenever the source leaves it out.
    /// </summary>
    public bool IsOldSystemAttachment { get; set; }

    public string? FkMatchedId { get; set; }
}
