/*
 * Returns one contact row: the crew id, Cct_Id, CcnId, the CcnValue text, and the CcnPrimary and
 * CcnActive flags.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewContactDetailsResponse
    {
        #region Public Properties

        public string CrewId { get; set; }
        public string Cct_Id { get; set; }
        public string CcnValue { get; set; }
        public bool CcnPrimary { get; set; }
        public bool CcnActive { get; set; }
        public string CcnId { get; set; }

        #endregion

    }
}
