/*
 * One component search hit: id, name, position, a critical flag that defaults to false, and a
 * NumberOfRows count.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionComponentSearchResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public Boolean IsCriticalComponent { get; set; }
        public string Position { get; set; }
        public int NumberOfRows { get; set; }
    }
}
