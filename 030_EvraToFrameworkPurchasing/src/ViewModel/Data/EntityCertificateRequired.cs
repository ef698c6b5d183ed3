/*
 * Yes/No flag keyed "1" and "0", the reverse of ordinals 0 and 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum EntityCertificateRequired
    {
        [EnumValueData(KeyValue = "1", Name = "Yes")]
        Yes,
        [EnumValueData(KeyValue = "0", Name = "No")]
        No
    }
}
