using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// Lists the detailed MOC statuses counted under a MOC statistics status.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class MOCStatusAttribute : Attribute
    {
        public MOCStatus[] ValidStatusList { get; set; }

        public MOCStatusAttribute(params MOCStatus[] values)
        {
            ValidStatusList = values;
        }
    }
}
