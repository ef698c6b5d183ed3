/*
 * A nullable LockProcessModule filter, a UTC-time flag and a company type string; a null ModuleId
 * leaves the module unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FNLockInProcessDetailsRequest
    {
        public Nullable<EvraTo.DataServices.Shared.Enumerations.Common.LockProcessModule> ModuleId { get; set; }
        public bool IsUTCTime { get; set; }
        public string CoyType { get; set; }
    }
}
