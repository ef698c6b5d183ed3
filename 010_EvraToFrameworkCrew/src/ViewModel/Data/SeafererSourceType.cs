/*
 * Two seafarer sources numbered 0 and 1, whose KeyValue text is one higher, "1" and "2".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum SeafererSourceType
    {
        [EnumValueData(Name = "Shipsure", KeyValue = "1")]
        Shipsure = 0,
        [EnumValueData(Name = "Totara", KeyValue = "2")]
        Totara
    }
}
