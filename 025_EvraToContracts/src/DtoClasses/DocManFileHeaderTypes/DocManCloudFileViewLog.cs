/*
 * Data contract for one file view log entry: identifiers, an optional view date, two flags, and a
 * nested UserDetail taken from the DocManCloudFileViewLogTypes namespace under
 * DocManFileHeaderTypes.
 */
namespace EvraTo.Contracts.DtoClasses.DocManFileHeaderTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class DocManCloudFileViewLog
    {
        #region Class Properties

        [StringLength(12)]
        [Required]
        [DataMember(Order=1)] 
        public string DmlId { get; set; }

        [DataMember(Order=2)] 
        public Nullable<DateTime> Viewdate { get; set; }

        [StringLength(20)]
        [DataMember(Order=3)] 
        public string UsrId { get; set; }

        [StringLength(12)]
        [DataMember(Order=4)] 
        public string VesId { get; set; }

        /// <summary>
        /// A bool always holds a value, false if unset, so Required passes whether or not it is
        /// assigned; the same holds for Isdeleted.
        /// </summary>
        [Required]
        [DataMember(Order=5)] 
        public bool ActionedByUser { get; set; }

        [Required]
        [DataMember(Order=6)] 
        public bool Isdeleted { get; set; }

        [DataMember(Order=7)] 
        public EvraTo.Contracts.DtoClasses.DocManFileHeaderTypes.DocManCloudFileViewLogTypes.UserDetail UserDetail { get; set; }

        /// <summary>
        /// Has no DataMember, so DataContractSerializer skips it; only validation sees its
        /// 60-character limit.
        /// </summary>
        [StringLength(60)]
        public string VesselName { get; set; }
        #endregion
    }
}
