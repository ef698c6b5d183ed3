/*
 * Carries one nullable flag, CalenderBased, as a data contract. Null stays distinct from false, so
 * readers must handle all three states.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.JobIntervalValueTypes
{
    [Serializable]
    [DataContract]
    public class JobIntervalType 
    {
        private System.Nullable<bool> _CalenderBased;

        [DataMember(Order=1)]
        public System.Nullable<bool> CalenderBased
        {
            get
            {
                return this._CalenderBased;
            }
            set
            {

                    this._CalenderBased = value;
                
            }
        }

    }
}
