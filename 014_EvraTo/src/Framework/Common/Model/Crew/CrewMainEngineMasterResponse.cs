/*
 * One main engine master row, made only of string ids including an engine category id.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMainEngineMasterResponse
    {
        public string MmcId { get; set; }
        public string PptId { get; set; }
        public string EdtId { get; set; }
        public string MasterEngineCategoryId { get; set; }
        public string MetId { get; set; }
    }
}
