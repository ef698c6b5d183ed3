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
    /// Characteristics of one vessel. VcsId and EdtId are required, so a null, empty or whitespace
    /// value fails validation. The id fields hold at most 12 characters and CargoGearDetails at
    /// most 50. Every numeric and flag field is nullable, so null means not recorded and differs
    /// from 0 or false. IsAlcoholProhibited is a nullable byte, not a bool, so it can carry values
    /// other than 0 and 1. Members are written in Order 1 to 17, matching declaration order.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VesselCharacteristic
    {
                
        /// <summary>
        /// Vessel Characteristics Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string VcsId { get; set; }

        /// <summary>
        /// UMS Fitted 
        /// </summary>
        [DataMember(Order = 2)]
        public Nullable<bool> Umsfitted { get; set; }

        /// <summary>
        /// UMS Working 
        /// </summary>
        [DataMember(Order = 3)]
        public Nullable<bool> UmsWorking { get; set; }

        /// <summary>
        /// Cargo Gear Details 
        /// </summary>
        [StringLength(50)]
        [DataMember(Order = 4)]
        public string CargoGearDetails { get; set; }

        /// <summary>
        /// Company Structure Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 5)]
        public string CsyId { get; set; }

        /// <summary>
        /// Manning Country Code 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 6)]
        public string MmcId { get; set; }

        /// <summary>
        /// Service Speed 
        /// </summary>
        [DataMember(Order = 7)]
        public Nullable<int> ServiceSpeed { get; set; }

        /// <summary>
        /// DailyFuelConsumption 
        /// </summary>
        [DataMember(Order = 8)]
        public Nullable<int> DailyFuelConsumption { get; set; }

        /// <summary>
        /// Engine rpm 
        /// </summary>
        [DataMember(Order = 9)]
        public Nullable<int> EngineRpm { get; set; }

        /// <summary>
        /// Main Engine Power 
        /// </summary>
        [DataMember(Order = 10)]
        public Nullable<int> MainEnginePower { get; set; }

        /// <summary>
        /// MST 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 11)]
        public string MstId { get; set; }

        /// <summary>
        /// VWG Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 12)]
        public string VwgId { get; set; }

        /// <summary>
        /// No of Engines 
        /// </summary>
        [DataMember(Order = 13)]
        public Nullable<int> NoOfEngines { get; set; }

        /// <summary>
        /// Is Alcohol Prohibited 
        /// </summary>
        [DataMember(Order = 14)]
        public Nullable<byte> IsAlcoholProhibited { get; set; }

        /// <summary>
        /// Contracting Company 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 15)]
        public string ContractingCompany { get; set; }

        /// <summary>
        /// EdtId 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 16)]
        public string EdtId { get; set; }

        /// <summary>
        /// NewDailyFuelConsump 
        /// </summary>
        [DataMember(Order = 17)]
        public Nullable<decimal> NewDailyFuelConsump { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public VesselCharacteristic()
		{
			
		}
    }
}
