/*
 * Pairs a crew id with the id and description of a crew management office. All three strings start
 * as null.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMobOfficeDetails
    {
        public string CrewId { get; set; }
        public string CrewManagementOfficeId { get; set; }
        public string CrewManagementOfficeDesc { get; set; }
    }
}
