/*
 * Plain navigation data for opening a view. It raises no notifications; VesselCount and
 * DisplayType default to 0 and the strings default to null.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class TechnicalManagerNavigationParameter
    {
        public string ViewName { get; set; }

        public string DisplayText { get; set; }

        public int VesselCount { get; set; }

        public string OfficeId { get; set; }

        public int DisplayType { get; set; }

        public string UserId { get; set; }

        public string KeyValue { get; set; }
    }
}
