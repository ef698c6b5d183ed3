/*
 * Request, response and save shapes for an answer list library, where the response type is also
 * the body sent back when saving.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.EnvironmentalManagement
{
    public class EnvmanAdditionalDetailsAnswerListLibraryRequest
    {
        public string ListName { get; set; }
        /// <summary>
        /// Nullable, unlike IsDeleted on the response, so a request can leave it unset.
        /// </summary>
        public bool? IsDeleted { get; set; }
    }

    public class EnvmanAdditionalDetailsAnswerListLibraryResponse
    {
        public string EllId { get; set; }
        public string EllIdParent { get; set; }
        public string EllName { get; set; }
        public string EllDescription { get; set; }
        public int? Sequence { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// The children use the same type, so a list and its values form a tree of nodes.
        /// </summary>
        public List<EnvmanAdditionalDetailsAnswerListLibraryResponse> ListValues { get; set; }
        public int? TotalQuestionsMapped { get; set; }
        public bool IsActive { get; set; }
    }

    public class SaveEnvmanAdditionalDetailsAnswerListLibraryRequest
    {
        public EnvmanAdditionalDetailsAnswerListLibraryResponse Request { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
