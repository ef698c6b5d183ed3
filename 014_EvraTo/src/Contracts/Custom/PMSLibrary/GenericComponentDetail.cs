/*
 * Gathers one generic component in full: its name, code, maker, designer, model, criticality,
 * counter flags and remarks, plus nested lists of parameter values, schedule tasks, mapped spare
 * parts and alternate details.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.SpareMaintainer;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericComponentDetail
    {
        public string ComponentName { get; set; }
        public bool Deleted { get; set; }
        public string Designer { get; set; }
        public string EdtId { get; set; }
        public bool IsActive { get; set; }
        public bool IsCritical { get; set; }
        public bool IsEventCounter { get; set; }
        public bool IsRevolutionCounter { get; set; }
        public bool IsRunningHoursCounter { get; set; }
        public string MakerName { get; set; }
        public string PtrManufacturerId { get; set; }
        public string ModelType { get; set; }
        public string PptId { get; set; }
        public string PgrId { get; set; }
        public string PtrId { get; set; }
        public string PtrParentId { get; set; }
        public string Remarks { get; set; }
        public string AlternateName { get; set; }
        /// <summary>
        /// These list properties have no initializer, so they are null until assigned, and code
        /// that reads them must handle that.
        /// </summary>
        public List<GenericComponentParameterValue> ParticularSpecificValue { get; set; }
        public List<GenericScheduleTask> ScheduleTask { get; set; }
        public List<GenericSpareSearchResponse> MappedSpareParts { get; set; }
        public string ComponentCode { get; set; }
        /// <summary>
        /// Each entry has its own IsDeleted flag, so this list may hold entries that are marked as
        /// deleted.
        /// </summary>
        public List<GenericComponentAlternateDetail> AlternateDetails { get; set; }
    }
}
