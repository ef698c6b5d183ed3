/*
 * Attribute recording the DischargeWasteType values valid for what it decorates; the params
 * constructor stores the passed array, which is empty when no values are given.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class DischargeWasteAttribute : Attribute
    {
        public DischargeWasteType[] ValidWasteTypeList { get; set; }

        public DischargeWasteAttribute(params DischargeWasteType[] values)
        {
            ValidWasteTypeList = values;
        }
    }
}
