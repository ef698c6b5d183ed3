/*
 * Holds one logbook detail row: its own id, a decimal parameter value, ids for remarks and a
 * vessel parameter, and a PlkId. All setters store values unchanged. The Order values match
 * declaration order, so the wire sequence is LogBookDetailId, ParameterValue, RemarksId,
 * VesselParameterId, PlkId.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.EngineLogBookMainTypes
{
    [Serializable]
    [DataContract]
    public class ElbLogBookDetail
    {
        private string _LogBookDetailId;

        /// <summary>
        /// Because the type is nullable, an absent value stays null and is distinct from 0. Decimal
        /// keeps values such as 12.35 exactly.
        /// </summary>
        private System.Nullable<decimal> _ParameterValue;

        private string _RemarksId;

        private string _VesselParameterId;

        private string _plkId;

        /// <summary>
        /// Only this id is Required. The three other ids may be null, which also passes
        /// StringLength.
        /// </summary>
        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string LogBookDetailId
        {
            get
            {
                return this._LogBookDetailId;
            }
            set
            {

                    this._LogBookDetailId = value;
                
            }
        }
        [DataMember(Order=2)]
        public System.Nullable<decimal> ParameterValue
        {
            get
            {
                return this._ParameterValue;
            }
            set
            {

                    this._ParameterValue = value;
                 
            }
        }
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string RemarksId
        {
            get
            {
                return this._RemarksId;
            }
            set
            {

                    this._RemarksId = value;
                 
            }
        }
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string VesselParameterId
        {
            get
            {
                return this._VesselParameterId;
            }
            set
            {

                    this._VesselParameterId = value;
                
            }
        }
        [DataMember(Order=5)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string PlkId
        {
            get
            {
                return this._plkId;
            }
            set
            {

                    this._plkId = value;
                 
            }
        }

    }
}
