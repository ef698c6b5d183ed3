using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// Lists the waste types that apply to a discharge type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DischargeWasteAttribute : Attribute
    {
        public DischargeWasteType[] ValidWasteTypeList { get; set; }

        public DischargeWasteAttribute(params DischargeWasteType[] values)
        {
            ValidWasteTypeList = values;
        }
    }
}
