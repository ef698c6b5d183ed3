/*
 * Carries supplier contact and location data across a WCF data contract, with DataAnnotations
 * setting length limits and required fields. CompanyTitle sits outside the contract. SetTitle
 * copies CompanyTitle into SupplierName, so a caller that fills CompanyTitle must call SetTitle
 * before serialization for the title to be sent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
  #region Domain

  [Serializable]
  [DataContract]
  public class SupplierResponse
  {

    /// <summary>
    /// Without [DataMember], DataContractSerializer does not write this property. Its value is sent
    /// only through SupplierName, after SetTitle has run.
    /// </summary>
    public string CompanyTitle { get; set; }
    /// <summary>
    /// A null or empty CompanyTitle leaves SupplierName unchanged. For example, CompanyTitle "ABC"
    /// overwrites whatever name was there, while "" keeps it.
    /// </summary>
    public void SetTitle()
    {
      if (!string.IsNullOrEmpty(CompanyTitle))
      {
        SupplierName = CompanyTitle;
      }
    }

    [DataMember(Order = 3)]
    [StringLength(200)]
    public string Address { get; set; }

    [DataMember(Order = 6)]
    [StringLength(4)]
    [Required]
    public string CountryCode { get; set; }

    [DataMember(Order = 7)]
    [StringLength(60)]
    [Required]
    public string CountryDescription { get; set; }

    [DataMember(Order = 11)]
    [StringLength(50)]
    public string Email { get; set; }

    [DataMember(Order = 10)]
    [StringLength(30)]
    public string Fax { get; set; }

    [DataMember(Order = 9)]
    [StringLength(30)]
    public string Mobile { get; set; }

    [DataMember(Order = 5)]
    [StringLength(30)]
    public string State { get; set; }

    /// <summary>
    /// [Key] marks SupplierId as the identity, and Order 1 puts it first among the ordered members.
    /// </summary>
    [DataMember(Order = 1)]
    [StringLength(12)]
    [Key]
    public string SupplierId { get; set; }

    [DataMember(Order = 2)]
    [StringLength(100)]
    public string SupplierName { get; set; }

    [DataMember(Order = 8)]
    [StringLength(30)]
    public string Telephone { get; set; }

    [DataMember(Order = 4)]
    [StringLength(60)]
    public string Town { get; set; }

  }

  #endregion

}
