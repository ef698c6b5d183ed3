/*
 * Carries three string identifiers, DmcId, EttId and DatId, each null until set.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentManagerCloudRequest 
    {
        public string DmcId { get; set; }

        public string EttId { get; set; }

        public string DatId { get; set; }

    }
}
