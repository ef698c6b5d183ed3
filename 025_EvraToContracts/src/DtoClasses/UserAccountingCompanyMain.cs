/*
 * Links a user id to a company id and another id under the UacId key. An IsActiveUser flag is
 * carried outside the ordered members, which serialize CoyId, FltId, UacId and UsrId in that
 * order.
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
  public class UserAccountingCompanyMain
  {

    /// <summary>
    /// Non-nullable bool, so it reads as false when the incoming data leaves it out.
    /// </summary>
    [DataMember]
    public bool IsActiveUser { get; set; }
    [DataMember(Order = 1)]
    [StringLength(4)]
    public string CoyId { get; set; }

    [DataMember(Order = 2)]
    [StringLength(12)]
    public string FltId { get; set; }

    [DataMember(Order = 3)]
    [StringLength(12)]
    [Key]
    public string UacId { get; set; }

    [DataMember(Order = 4)]
    [StringLength(20)]
    public string UsrId { get; set; }

  }

  #endregion

}
