/*
 * Flat record of a model's name, active flag, last update and string ids.
 */
using System;

namespace EvraTo.Contracts.Custom.ModelMaintainer
{
    public class ModelDetailResponse
    {
        public string ModelName { get; set; }
        public bool IsActive { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        public string PPTId { get; set; }
        public string ModelId { get; set; }
        public string MakerId { get; set; }
    }
}
