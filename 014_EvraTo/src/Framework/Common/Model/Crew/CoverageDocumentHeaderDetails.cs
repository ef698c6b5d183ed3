/*
 * Holds a flag id with two bool switches, IsAllFlags and IsActive, both false unless set.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CoverageDocumentHeaderDetails
    {
        #region Public Properties

        public string FlagId { get; set; }
        public bool IsAllFlags { get; set; }
        public bool IsActive { get; set; }

        #endregion
    }
}
