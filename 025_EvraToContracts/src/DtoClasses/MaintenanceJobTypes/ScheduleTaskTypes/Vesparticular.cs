/*
 * Describes a vessel component's particulars: class code, name, maker, position, a criticality
 * value and three counter flags. The setters store values unchanged. Order gives the wire sequence
 * IsCritical, Position, IsEventCounter, IsRevolutionCounter, IsRunningHoursCounter, Maker,
 * ClassCode, ComponentName. No member uses Order=2, which the serializer allows because only
 * relative order matters.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.ScheduleTaskTypes
{
    [Serializable]
    [DataContract]
    public class Vesparticular 
    {
        /// <summary>
        /// The three counter flags are nullable, so each may be true, false or null.
        /// </summary>
        private System.Nullable<bool> _IsEventCounter;

        private System.Nullable<bool> _IsRevolutionCounter;

        private System.Nullable<bool> _IsRunningHoursCounter;

        private string _Maker;

        private string _Position;

        private string _ClassCode;

        private string _ComponentName;

        /// <summary>
        /// IsCritical is a byte rather than a bool, so it holds 0 to 255. The class attaches no
        /// meaning to any value, and it defaults to 0.
        /// </summary>
        private byte _IsCritical;

        /// <summary>
        /// This is the only Required string in the class: null, empty or whitespace-only class
        /// codes fail validation, as does a 21-character one.
        /// </summary>
        [DataMember(Order=8)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.Required]
        public string ClassCode
        {
            get
            {
                return this._ClassCode;
            }
            set
            {

                    this._ClassCode = value;
                
            }
        }
        [DataMember(Order=9)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string ComponentName
        {
            get
            {
                return this._ComponentName;
            }
            set
            {

                    this._ComponentName = value;
                 
            }
        }
        /// <summary>
        /// Required cannot fail on a byte, so an unset IsCritical is 0 and passes.
        /// </summary>
        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.Required]
        public byte IsCritical
        {
            get
            {
                return this._IsCritical;
            }
            set
            {

                    this._IsCritical = value;
                
            }
        }
        [DataMember(Order=4)]
        public System.Nullable<bool> IsEventCounter
        {
            get
            {
                return this._IsEventCounter;
            }
            set
            {

                    this._IsEventCounter = value;
                 
            }
        }
        [DataMember(Order=5)]
        public System.Nullable<bool> IsRevolutionCounter
        {
            get
            {
                return this._IsRevolutionCounter;
            }
            set
            {

                    this._IsRevolutionCounter = value;
                 
            }
        }
        [DataMember(Order=6)]
        public System.Nullable<bool> IsRunningHoursCounter
        {
            get
            {
                return this._IsRunningHoursCounter;
            }
            set
            {

                    this._IsRunningHoursCounter = value;
                 
            }
        }
        [DataMember(Order=7)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Maker
        {
            get
            {
                return this._Maker;
            }
            set
            {

                    this._Maker = value;
                 
            }
        }
        /// <summary>
        /// Position allows at most 10 characters, so "ABCDEFGHIJK" (11 characters) fails
        /// validation.
        /// </summary>
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Position
        {
            get
            {
                return this._Position;
            }
            set
            {

                    this._Position = value;
                
            }
        }

    }
}
