/*
 * Links a crew id with a CadId and an AddId, all held as strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAddressDetailsResponse
    {
        #region Public Properties

        public string CrewId { get; set; }
        public string CadId { get; set; }
        public string AddId { get; set; }        

        #endregion
    }
}
