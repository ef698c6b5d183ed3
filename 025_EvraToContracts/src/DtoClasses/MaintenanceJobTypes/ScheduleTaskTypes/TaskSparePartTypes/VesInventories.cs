/*
 * Wraps the Part object for a task spare part. Part may be null; when present it holds the part's
 * id, name, number and maker reference.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.ScheduleTaskTypes.TaskSparePartTypes
{
    [Serializable]
    [DataContract]
    public class VesInventories 
    {
        private VesInventoriesTypes.Part _part;

        [DataMember(Order=1)]
        public VesInventoriesTypes.Part Part
        {
            get
            {
                return this._part;
            }
            set
            {

                    this._part = value;
                
            }
        }
    }
}
