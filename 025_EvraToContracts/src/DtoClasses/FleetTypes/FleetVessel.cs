/*
 * Links a fleet, a fleet-vessel entry, a vessel and a company id, and can carry the vessel's
 * details as a nested Vessel object. Order sets the wire sequence to FltId, FlvId, VesId, CoyId,
 * Vessel, regardless of declaration order. The setters copy nothing between VesId and the nested
 * Vessel, so any consistency between the two depends on the code that fills the object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.FleetTypes
{
    [Serializable]
    [DataContract]
    public class FleetVessel 
    {

        /// <summary>
        /// CoyId is optional and capped at 4 characters, unlike the three 12-character ids below,
        /// which are Required.
        /// </summary>
        private string _CoyId;

        private string _FltId;

        private string _FlvId;

        private string _VesId;
		
        private FleetVesselTypes.Vessel _vessel;

        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string CoyId
        {
            get
            {
                return this._CoyId;
            }
            set
            {
                    this._CoyId = value;
                
            }
        }
        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string FltId
        {
            get
            {
                return this._FltId;
            }
            set
            {

                    this._FltId = value;
                 
            }
        }
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string FlvId
        {
            get
            {
                return this._FlvId;
            }
            set
            {

                    this._FlvId = value;
                 
            }
        }
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string VesId
        {
            get
            {
                return this._VesId;
            }
            set
            {
                    this._VesId = value;
                
            }
        }
        /// <summary>
        /// Vessel is not Required, so null is valid. When present, it brings VesName with its own
        /// Required rule, which runs only if validation is applied to the nested object as well.
        /// </summary>
        [DataMember(Order=5)]
        public FleetVesselTypes.Vessel Vessel
        {
            get
            {
                return this._vessel;
            }
            set
            {

                    this._vessel = value;
                
            }
        }

    }
}
