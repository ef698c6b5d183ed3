/*
 * Describes a spare part for a scheduled task: two ids, a quantity, a deleted flag and a nested
 * VesInventories object that leads to the part's details. The fully qualified attribute names
 * behave the same as DataContract and DataMember in the other classes. Order sets the wire
 * sequence to PtsId, VivId, QuantityNeeded, VesInventories.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.ScheduleTaskTypes
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class TaskSparePart
    {
        private string _PtsId;

        private string _VivId;

        private int _QuantityNeeded;
		
		   /// <summary>
		   /// IsDeleted is the only property here without DataMember, so DataContractSerializer
		   /// drops it, and a deserialized object has IsDeleted false even if the sender set it to
		   /// true. Field-based serialization through Serializable still keeps it.
		   /// </summary>
		   private bool _IsDeleted;

        private TaskSparePartTypes.VesInventories _vesInventories;
		
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public TaskSparePartTypes.VesInventories VesInventories
        {
            get
            {
                return this._vesInventories;
            }
            set
            {

                    this._vesInventories = value;
                 
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string PtsId
        {
            get
            {
                return this._PtsId;
            }
            set
            {

                    this._PtsId = value;
                
            }
        }
        /// <summary>
        /// Required always passes for an int, and nothing here rejects 0 or negative quantities.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        [System.ComponentModel.DataAnnotations.Required]
        public int QuantityNeeded
        {
            get
            {
                return this._QuantityNeeded;
            }
            set
            {

                    this._QuantityNeeded = value;
                 
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string VivId
        {
            get
            {
                return this._VivId;
            }
            set
            {

                    this._VivId = value;
                
            }
        }
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {

                    this._IsDeleted = value;
                 
            }
        }

    }
}
