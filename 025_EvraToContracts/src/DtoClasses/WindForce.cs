/*
 * Maps one wind force scale entry, keyed by a two-character Id, to a description and a speed range
 * given by MinSpeed and MaxSpeed.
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
  public class WindForce
  {

    /// <summary>
    /// Has no Order, so it is serialized first. As a non-nullable int, it reads as 0 when absent.
    /// </summary>
    [DataMember]
    public int WindForceScale { get; set; }

    [DataMember(Order = 2)]
    [StringLength(30)]
    public string Description { get; set; }

    /// <summary>
    /// Both speeds are plain float, so an unset speed reads as 0 rather than null.
    /// </summary>
    [DataMember(Order = 3)]
    public float MaxSpeed { get; set; }

    [DataMember(Order = 4)]
    public float MinSpeed { get; set; }

    [DataMember(Order = 1)]
    [StringLength(2)]
    [Key]
    public string Id { get; set; }

  }

#endregion

}
