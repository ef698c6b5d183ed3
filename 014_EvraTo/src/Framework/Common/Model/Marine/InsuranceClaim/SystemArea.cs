/*
 * Both members show the same Name, Hull & Machinery, so only their KeyValue codes, OMV015 and
 * PAX014, tell them apart.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{
    public enum SystemArea
    {
        [EnumValueData(Name = "Hull & Machinery", KeyValue = "OMV015")]
        HullMachinery_OMV,
        [EnumValueData(Name = "Hull & Machinery", KeyValue = "PAX014")]
        HullMachinery_PAX
    }
}
