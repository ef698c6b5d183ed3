/*
 * A country row with its description, id and three code strings.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class VesCountryDetails
    {
        public string CntDesc { get; set; }
        public string CntId { get; set; }
        public string CntIsoa2 { get; set; }
        public string CntIsoa3 { get; set; }
        public string CntIsonum3 { get; set; }
    }
}
