/*
 * Describes one job linked through a DatId record: its name, system area, job type, interval type,
 * interval values and short name, and whether a JSA is required.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary
{
    public class DocManLinkedPMSLibraryJobDetailResponse
    {
        public string DatId { get; set; }

        public string JobId { get; set; }

        public string JobName { get; set; }

        public string SystemArea { get; set; }

        public string JobType { get; set; }

        public string JobIntervalType { get; set; }

        public string JobIntervalTypeId { get; set; }

        public string PjiId { set; get; }

        public bool IsCalendar { set; get; }

        public string PjvIntervalValue { set; get; }

        public string PjvIntervalToValue { set; get; }

        public string PjiShortName { set; get; }

        /// <summary>
        /// Nullable, so a count that was not supplied stays null instead of reading as 0.
        /// </summary>
        public int? MappedComponentCount { set; get; }

        public bool JsaRequired { set; get; }
    }
}
