/*
 * Temporary pin with an optional date of birth.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class UserTempPinResponse
    {
        public DateTime? DateOfBirth { get; set; }
        public string TempPin { get; set; }
    }
}
