using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// Lists the rotatable system areas that belong to a rotatable system area group.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class RotatableSystemAreaAttribute : Attribute
    {
        public RotatableSystemAreas[] ValidSystemAreaList { get; set; }

        public RotatableSystemAreaAttribute(params RotatableSystemAreas[] values)
        {
            ValidSystemAreaList = values;
        }
    }
}
