/*
 * Component search filter over BasePagedRequest with vessel, system area, identity, maker, model,
 * designer, class and module criteria.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SearchComponentReq: BasePagedRequest
    {
        public string VesselId { get; set; }
        public string TopSystemAreaId { get; set; }
        public string SyatemAreaId { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        /// <summary>
        /// IsCritical, IsAssigned and OnlyWithClassCode are bool?, so a null filter stays distinct
        /// from false and carries a third state.
        /// </summary>
        public bool?  IsCritical { get; set; }
        public string ClassCode { get; set; }
        public string DesignerId { get; set; }
        public string MakerId { get; set; }
        public string ModelId { get; set; }
        public bool? IsAssigned { get; set; }
        public string AlternativeNumber { get; set; }
        public string AlternateName { get; set; }
        public bool? OnlyWithClassCode { get; set; }
        public string ModuleId { get; set; }

    }
}
