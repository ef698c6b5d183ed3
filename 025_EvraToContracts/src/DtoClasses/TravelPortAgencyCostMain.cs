/*
 * Holds one agency cost entry, keyed by PacId, with an amount and a remark. It links to other
 * records through short id strings and carries an IsDeleted flag. IsDeleted has no Order, so it is
 * serialized ahead of the ordered members.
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
  public class TravelPortAgencyCostMain
  {

    [DataMember]
    public bool IsDeleted { get; set; }

    [DataMember(Order = 1)]
    [StringLength(12)]
    public string BtaId { get; set; }

    [DataMember(Order = 8)]
    [StringLength(60)]
    public string BtaTradingArea { get; set; }

    [DataMember(Order = 6)]
    [StringLength(12)]
    public string CtsId { get; set; }

    /// <summary>
    /// Nullable decimal, so a missing cost stays null rather than becoming 0.
    /// </summary>
    [DataMember(Order = 2)]
    public decimal? PacCost { get; set; }

    [DataMember(Order = 3)]
    [StringLength(12)]
    [Key]
    public string PacId { get; set; }

    /// <summary>
    /// 2147483647 is int.MaxValue, so this length check puts no practical limit on the remark.
    /// </summary>
    [DataMember(Order = 4)]
    [StringLength(2147483647)]
    public string PacRemark { get; set; }

    [DataMember(Order = 7)]
    [StringLength(12)]
    public string TpsShortCode { get; set; }

    [DataMember(Order = 7)]
    [StringLength(12)]
    public string TrhId { get; set; }
  }

  #endregion

}
