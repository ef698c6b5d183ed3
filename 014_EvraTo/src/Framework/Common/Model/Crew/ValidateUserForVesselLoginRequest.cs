/*
 * Carries only an optional date of birth for the validation request.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class ValidateUserForVesselLoginRequest
    {
        public DateTime? DateOfBirth { get; set; }
    }
}
