using System;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// The one-character recharge type code stored on an invoice recharge line for a company type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class RechargeRecoveryType : Attribute
    {
        public string TypeCode { get; set; }
    }
}
