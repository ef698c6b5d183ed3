/*
 * Holds one checklist attribute for a question with its boolean answer, a deleted flag, and
 * whether it is a permit attribute.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.QuestionLibrary
{
    public class QuestionChecklistAttributeDetail
    {
        public string QcaId { get; set; }
        public string VlkIdAttribute { get; set; }
        public string AttributeName { get; set; }
        public bool BooleanAnswer { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsPermitAttribute { get; set; }
    }
}
