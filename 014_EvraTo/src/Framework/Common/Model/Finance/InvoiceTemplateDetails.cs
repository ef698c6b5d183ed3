/*
 * Property bag for a template row with no behaviour. It holds string ids, header and footer text
 * fields, boolean flags, a logo as a byte array, a template name and an IsDeleted flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoiceTemplateDetails
    {      
        public String CmpId { get; set; }

        public String Company { get; set; }

        /// <summary>
        /// VTT_ID and VttId are separate properties with no link between them; setting one leaves
        /// the other unchanged.
        /// </summary>
        public String VTT_ID { get; set; }

        public String VftId1 { get; set; }

        public String VftId2 { get; set; }

        public String VftId3 { get; set; }

        public String VftId4 { get; set; }

        public string VtdAdditionalDetail { get; set; }

        public string VtdFooterText1 { get; set; }

        public string VtdFooterText2 { get; set; }

        public string VtdFooterText3 { get; set; }

        public string VtdFooterText4 { get; set; }

        public Boolean VtdHeaderDescription { get; set; }

        public string VtdHeaderText { get; set; }

        public string VtdId { get; set; }

        public Boolean VtdInitial { get; set; }

        public string VtdText { get; set; }

        public string VttId { get; set; }

        /// <summary>
        /// Raw bytes, null unless assigned; nothing in this class checks or converts them.
        /// </summary>
        public byte[] VttLogo { get; set; }

        public string VtdTemplateName { get; set; }
        public Boolean IsDeleted { get; set; }
    }
}
