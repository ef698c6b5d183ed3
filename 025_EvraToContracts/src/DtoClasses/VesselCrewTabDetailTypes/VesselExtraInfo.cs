namespace EvraTo.Contracts.DtoClasses.VesselCrewTabDetailTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    #endregion
    
/// <summary>
/// AlternativeVesselId carries [DataMember] with no Order, so the data-contract serializer writes
/// it before the ordered members, ahead of OfficersNationality. The nationality values hold at most
/// 12 characters.
/// </summary>
[Serializable]
[DataContract]
public class VesselExtraInfo
{
    
    /// <summary>
    /// Officers Nationality 
    /// </summary>
    [StringLength(12)]
    [DataMember(Order = 1)]
    public string OfficersNationality { get; set; }

    /// <summary>
    /// Rating Nationality 
    /// </summary>
    [StringLength(12)]
    [DataMember(Order = 2)]
    public string RatingNationality { get; set; }

    /// <summary>
    /// Average Complement 
    /// </summary>
    [DataMember(Order = 3)]
    public Nullable<int> AverageComplement { get; set; }

    /// <summary>
    /// Alternative Vessel Id 
    /// </summary>
    [DataMember]
    public string AlternativeVesselId { get; set; }
    
    /// <summary>
    ///Default constructor
    /// </summary>
	public VesselExtraInfo()
	{
		
	}
}
}
