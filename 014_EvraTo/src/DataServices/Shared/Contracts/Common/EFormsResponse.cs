using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// Filters for an e-form template search. IsActive is nullable, so null leaves out the active
    /// filter.
    /// </summary>
    public class EformTemplatesRequest
    {
        public bool? IsActive { get; set; }
        public string TemplateTypeId { get; set; }
        /// <summary>
        /// need for hidden functionality from maintenance
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// This is only for hidden functionality. We only need to get particular descriptions uniquegly for hidden functionality even in case of having multiple versions.
        /// In the UI this is not used.
        /// </summary>
        public string EFormTemplateDescription { get; set; }
        /// <summary>
        /// in the UI, we need from the initial load in hidden functionality submodule to get only latest version of each distinct description. But in the module eform submodule this will be false.
        /// Because there we need to have this variable false only to show previous versions templates also.
        /// </summary>
        public bool IsLatestTemplateByDescription { get; set; }
        /// <summary>
        /// in the hidden eform submodule in preventive surh we need only certain eform types. so sending those type strings to filter. Defaultly null
        /// </summary>
        public List<string> EFormTypes { get; set; }
        /// <summary>
        /// in the hidden eform submodule, we need to disaply EFormGroups for assigning. here we will filter that way
        /// </summary>
        public List<string> EFormGroups { get; set; }
        /// <summary>
        /// Used together with the hidden functionality members above.
        /// </summary>
        public bool ShowFormHidden { get; set; }
        public string EformSearch { get; set; }
    }

    /// <summary>
    /// One e-form template row in a search result.
    /// </summary>
    public class EformTemplatesResponse
    {
        public string Description { get; set; }

        public string EformTemplateId { get; set; }

        public string EformTypeId { get; set; }

        public string Interval { get; set; }

        /// <summary>
        /// Nullable here, while IsActiveSs2 and IsDeprecated are plain bools that default to false.
        /// </summary>
        public bool? IsActive { get; set; }

        public bool IsActiveSs2 { get; set; }

        public bool IsDeprecated { get; set; }

        public string KeyField { get; set; }

        public string FormName { get; set; }

        public string EformType { get; set; }

        public string TemplateHtmlContent { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// The template can come back both as HTML text and as a raw byte stream.
        /// </summary>
        public byte[] TemplateByteStream { get; set; }
        public string EformTypeDescription { get; set; }

        /// This number of mappings. This value will be vien whne the hidden flag is on
        public int FormGroupCount { get; set; }
        /// <summary>
        /// Count of vessels mapped to the template; it sits next to IsApplicableToAllVessel, which
        /// covers all vessels at once.
        /// </summary>
        public int MappedVesselCount { get; set; }
        public string FormGroupDesc { get; set; }
        public bool IsApplicableToAllVessel { get; set; }
        /// <summary>
        /// Nullable, so a template can leave mandatory status unset.
        /// </summary>
        public bool? IsMandatory { get; set; }
    }
}
