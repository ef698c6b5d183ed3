/*
 * Holds an id, a short status and an optional date as a data contract. The Order values differ
 * from declaration order, so the wire sequence is PosId, PosStatus2, PosDate2.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.FaopDetailTypes
{
    [Serializable]
    [DataContract]
    public class Poslist 
    {
        /// <summary>
        /// The DateTime is nullable, so null means no date and stays distinct from
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _PosDate2;

        private string _PosId;

        private string _PosStatus2;

        [DataMember(Order=3)]
        public System.Nullable<DateTime> PosDate2
        {
            get
            {
                return this._PosDate2;
            }
            set
            {

                    this._PosDate2 = value;
                 
            }
        }
        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string PosId
        {
            get
            {
                return this._PosId;
            }
            set
            {

                    this._PosId = value;
                 
            }
        }
        /// <summary>
        /// Capped at 3 characters and optional, so "ABCD" fails validation while null passes.
        /// </summary>
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string PosStatus2
        {
            get
            {
                return this._PosStatus2;
            }
            set
            {

                    this._PosStatus2 = value;

            }
        }

    }
}
