/*
 * Carries one port-call location event between layers as a data contract. It holds fuel figures
 * split into berth, manoeuvring and total groups, several time measures kept both as long counts
 * and as TimeSpan values, and a position record keyed by PosId with its dates, status codes and
 * vessel id. There is no logic here, and only the serializer or a DataAnnotations validator acts
 * on the attributes. Members without an Order are written first, in alphabetical order, ahead of
 * the numbered ones.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PortCallLocationEvent
    {
        /// <summary>
        /// Each fuel figure is a nullable float, so a missing reading stays null instead of reading
        /// as zero. The Berth, Manoeuvring and Total groups each cover the same five fuel columns.
        /// </summary>
        [DataMember]
        public Nullable<float> BerthFO { get; set; }
        [DataMember]
        public Nullable<float> BerthLSFO { get; set; }
        [DataMember]
        public Nullable<float> BerthGO { get; set; }
        [DataMember]
        public Nullable<float> BerthDO { get; set; }
        [DataMember]
        public Nullable<float> BerthLNG { get; set; }
        [DataMember]
        public Nullable<float> ManoeuvringFO { get; set; }
        [DataMember]
        public Nullable<float> ManoeuvringLSFO { get; set; }
        [DataMember]
        public Nullable<float> ManoeuvringGO { get; set; }
        [DataMember]
        public Nullable<float> ManoeuvringDO { get; set; }
        [DataMember]
        public Nullable<float> ManoeuvringLNG { get; set; }
        [DataMember]
        public Nullable<float> TotalFO { get; set; }
        [DataMember]
        public Nullable<float> TotalLSFO { get; set; }
        [DataMember]
        public Nullable<float> TotalGO { get; set; }
        [DataMember]
        public Nullable<float> TotalDO { get; set; }
        [DataMember]
        public Nullable<float> TotalLNG { get; set; }
        /// <summary>
        /// These time values are plain longs, and this class fixes no unit for them. The TimeSpan
        /// and nullable TimeSpan members beside them are separate fields and are not computed from
        /// the longs here.
        /// </summary>
        [DataMember]
        public long NetTime { get; set; }
        [DataMember]
        public TimeSpan DisplayNetTime { get; set; }
        [DataMember]
        public long CargoOpTime { get; set; }
        [DataMember]
        public long OffHireTime { get; set; }
        [DataMember]
        public Nullable<System.TimeSpan> OffHireDuration { get; set; }
        [DataMember]
        public Nullable<System.TimeSpan> TimeOnBerthDuration { get; set; }
        [DataMember]
        public Nullable<System.TimeSpan> ManoeuvringTimeDuration { get; set; }
        [DataMember]
        public Nullable<System.TimeSpan> CargoOpTimeDuration { get; set; }
        [DataMember]
        public long TimeOnBerth { get; set; }
        /// <summary>
        /// TimeInPort is a string rather than a number or TimeSpan, so its format is up to whoever
        /// fills it.
        /// </summary>
        [DataMember]
        public string TimeInPort { get; set; }
        [DataMember]
        public long ManoeuvringTime { get; set; }

        /// <summary>
        /// A StringLength of int.MaxValue puts no practical limit on Comment.
        /// </summary>
        [StringLength(2147483647)]
        [DataMember(Order = 1)]
        public string Comment { get; set; }

        [DataMember(Order = 2)]
        public Nullable<System.DateTime> DateFrom { get; set; }

        [DataMember(Order = 3)]
        public Nullable<System.DateTime> DateTo { get; set; }

        /// <summary>
        /// The fuel columns in this numbered block mix float and decimal; for example, Do is float
        /// while Doother and Go are decimal, so copying between them needs a conversion.
        /// </summary>
        [DataMember(Order = 4)]
        public Nullable<float> Do { get; set; }

        [DataMember(Order = 5)]
        public Nullable<decimal> Doother { get; set; }

        /// <summary>
        /// Duration fails validation above 7 characters; DurationD is a separate numeric value.
        /// </summary>
        [StringLength(7)]
        [DataMember(Order = 6)]
        public string Duration { get; set; }

        [DataMember(Order = 7)]
        public Nullable<float> DurationD { get; set; }

        /// <summary>
        /// Order 31 places EventDescription after VesId (Order 30) in serialized output, even
        /// though it is declared here.
        /// </summary>
        [StringLength(350)]
        [DataMember(Order = 31)]
        public string EventDescription { get; set; }

        [DataMember(Order = 8)]
        public Nullable<float> Fo { get; set; }

        [DataMember(Order = 9)]
        public Nullable<float> Foother { get; set; }

        [DataMember(Order = 10)]
        public Nullable<decimal> Go { get; set; }

        [DataMember(Order = 11)]
        public Nullable<decimal> Goother { get; set; }

        [DataMember(Order = 12)]
        public Nullable<bool> IsDeleted { get; set; }

        /// <summary>
        /// Lop and OffHire are nullable bytes, so each holds 0 to 255 or null.
        /// </summary>
        [DataMember(Order = 13)]
        public Nullable<byte> Lop { get; set; }

        [DataMember(Order = 14)]
        public Nullable<float> Lsfo { get; set; }

        [DataMember(Order = 15)]
        public Nullable<float> LsfoOther { get; set; }

        [DataMember(Order = 16)]
        public Nullable<byte> OffHire { get; set; }

        [DataMember(Order = 17)]
        public Nullable<System.DateTime> PosDate1 { get; set; }

        [DataMember(Order = 18)]
        public Nullable<System.DateTime> PosDate2 { get; set; }

        [DataMember(Order = 19)]
        public Nullable<System.DateTime> PosDate3 { get; set; }

        [DataMember(Order = 20)]
        public Nullable<System.DateTime> PosDate4 { get; set; }

        /// <summary>
        /// PosId is marked as the key and limited to 12 characters. PsfId and VesId below are
        /// Required, so validation rejects them when they are null or empty.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 21)]
        [Key]
        public string PosId { get; set; }

        [StringLength(3)]
        [DataMember(Order = 22)]
        public string PoslistActivityId { get; set; }

        [StringLength(3)]
        [DataMember(Order = 23)]
        public string PosStatus1 { get; set; }

        [StringLength(3)]
        [DataMember(Order = 24)]
        public string PosStatus2 { get; set; }

        [StringLength(3)]
        [DataMember(Order = 25)]
        public string PosStatus3 { get; set; }

        [StringLength(3)]
        [DataMember(Order = 26)]
        public string PosStatus4 { get; set; }

        [StringLength(3)]
        [DataMember(Order = 27)]
        public string PpfId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 28)]
        public string PsfId { get; set; }

        [DataMember(Order = 29)]
        public Nullable<System.DateTime> PsfUpdatedOn { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 30)]
        public string VesId { get; set; }

    }
}
