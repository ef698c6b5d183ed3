/*
 * One row of a master template list, holding the HMI_ID key, the source ids, a currency id, a
 * description and attribute, a master name, a period description and a nullable active flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class MasterTemplateListResponse
    {
        public string HMI_ID { get; set; }
        public string SRC_COY_ID { get; set; }
        public string SRC_CMP_ID { get; set; }
        public string CUR_ID { get; set; }
        public string HMI_Desc { get; set; }
        public string Attribute { get; set; }
        public string HMI_MasterName { get; set; }
        public bool? HMI_Active { get; set; }
        public string HMI_PeriodDesc { get; set; }
    }
}
