/*
 * Lists one vessel in mapped CII results with its type id and description, required CII, and
 * number of mapped activities.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class MappedCIIVesselsResponse
    {
        public string VesId { get; set; }
        public string VesName { get; set; }
        public string VesTypeID { get; set; }
        public string VesTypeDescription { get; set; }
        public decimal RequiredCII { get; set; }
        public int MappedActivitiesCount { get; set; }
    }
}
