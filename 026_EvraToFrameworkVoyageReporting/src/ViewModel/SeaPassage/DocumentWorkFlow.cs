using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// The document work flows an attachment list is opened under.
    /// </summary>
    public enum DocumentWorkFlowType
    {
        [EnumValueData(Name = "Attachments", KeyValue = "ATTACHMENTS")]
        ATTACHMENTS
    }

    /// <summary>
    /// The work flow id (EtxId) of a document work flow.
    /// </summary>
    public static class DocumentWorkFlow
    {
        public static string GetKeyValue(DocumentWorkFlowType type)
        {
            return EnumsHelper.GetKeyValue(type);
        }
    }
}
