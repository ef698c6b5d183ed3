/*
 * Carries a draft invoice header between a source and a destination company: currency, dates,
 * payment term, references, total and the nested detail lines. InvoiceDetailLinesIndIdToDelete has
 * no Order, so it is serialized first, separate from the VessInvoiceDetailTemporaries list of
 * detail lines. The remaining members follow by Order, up to CountryId at 25.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.DtoClasses.VessInvoiceHeaderTemporaryMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
  #region Domain

  [Serializable]
  [DataContract]
  public class VessInvoiceHeaderTemporaryMain
  {

    /// <summary>
    /// A list of id strings outside the ordered members. As with any list here, null and empty are
    /// both possible.
    /// </summary>
    [DataMember]
    public List<string> InvoiceDetailLinesIndIdToDelete { get; set; }

    /// <summary>
    /// Non-nullable int, so [Required] is met even when the value is 0. PaymentTerm behaves the
    /// same way.
    /// </summary>
    [DataMember(Order = 1)]
    [Required]
    public int Attribute { get; set; }

    [DataMember(Order = 2)]
    [StringLength(12)]
    public string BankDetailId { get; set; }

    [DataMember(Order = 25)]
    [StringLength(4)]
    public string CountryId { get; set; }

    /// <summary>
    /// Required with at most three characters. An empty string fails validation, because Required
    /// rejects empty strings by default.
    /// </summary>
    [DataMember(Order = 3)]
    [StringLength(3)]
    [Required]
    public string CurrencyId { get; set; }

    [DataMember(Order = 4)]
    [StringLength(12)]
    public string DefaultTaxCode { get; set; }

    [DataMember(Order = 5)]
    [StringLength(6)]
    public string DepartmentId { get; set; }

    [DataMember(Order = 6)]
    [StringLength(12)]
    [Required]
    public string DestinationCompanyId { get; set; }

    [DataMember(Order = 7)]
    [StringLength(4)]
    public string DestinationCoyId { get; set; }

    [DataMember(Order = 8)]
    [StringLength(12)]
    public string IndId { get; set; }

    /// <summary>
    /// InvId is the key, yet its Order (11) places it after IndId (8) and InvoiceCustomerRefNumber
    /// (10).
    /// </summary>
    [DataMember(Order = 11)]
    [StringLength(12)]
    [Key]
    public string InvId { get; set; }

    [DataMember(Order = 9)]
    [StringLength(192)]
    public string InvoiceAddressPreamble { get; set; }

    [DataMember(Order = 10)]
    [StringLength(20)]
    public string InvoiceCustomerRefNumber { get; set; }

    [DataMember(Order = 12)]
    public DateTime? InvoiceDate { get; set; }

    [DataMember(Order = 13)]
    [StringLength(32)]
    public string InvoiceNumber { get; set; }

    [DataMember(Order = 14)]
    public DateTime? IssueDate { get; set; }

    [DataMember(Order = 15)]
    [StringLength(512)]
    public string NoteDescription { get; set; }

    [DataMember(Order = 16)]
    [Required]
    public int PaymentTerm { get; set; }

    [DataMember(Order = 17)]
    [StringLength(16)]
    public string PONumber { get; set; }

    [DataMember(Order = 18)]
    [StringLength(12)]
    public string PortId { get; set; }

    /// <summary>
    /// Both forms of the company id are required on the source side. On the destination side, only
    /// DestinationCompanyId is required.
    /// </summary>
    [DataMember(Order = 21)]
    [StringLength(12)]
    [Required]
    public string SourceCompanyId { get; set; }

    [DataMember(Order = 22)]
    [StringLength(4)]
    [Required]
    public string SourceCoyId { get; set; }

    [DataMember(Order = 23)]
    public DateTime? TaxPointDate { get; set; }

    /// <summary>
    /// Nullable decimal, so an unset total is null rather than 0. Nothing in this class sums the
    /// detail lines into it.
    /// </summary>
    [DataMember(Order = 19)]
    public decimal? Total { get; set; }

    /// <summary>
    /// Detail lines travel inside the header. Their Order (24) puts them after the header scalars
    /// except CountryId.
    /// </summary>
    [DataMember(Order = 24)]
    public List<VessInvoiceDetailTemporary> VessInvoiceDetailTemporaries { get; set; }

    [DataMember(Order = 20)]
    [StringLength(8)]
    public string Voucher { get; set; }

  }

  #endregion

}
