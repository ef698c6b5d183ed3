/*
 * One work order row mapped to an inventory item, giving component, job, interval and due date.
 */
using System;

namespace EvraTo.Contracts.Custom.SpareForecast
{
    public class MappedWorkOrderResponse
    {
        public string PwoId { get; set; }        
        public string PtrId { get; set; }
        public string ComponentName { get; set; }        
        public string PjbId { get; set; }
        public string JobName { get; set; }
        public string PgrId { get; set; }        
        public int JobInterval { get; set; }
        /// <summary>
        /// JobInterval always holds a value, zero when unset, while JobFromInterval and DueDate are
        /// nullable and may be absent.
        /// </summary>
        public int? JobFromInterval { get; set; }
        public string JobIntervalShortCode { get; set; }
        public string JobIntervalDescription { get; set; }
        public DateTime? DueDate { get; set; }        
        public string PstId { get; set; }        
    }
}
