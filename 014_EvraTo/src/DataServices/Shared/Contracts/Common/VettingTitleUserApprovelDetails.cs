using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// One approval of a vetting title: the level, the role and user who gave it and when.
    /// </summary>
    public class VettingTitleUserApprovelDetails
    {
        public int Level { get; set; }
        public string UserRoleDescription { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string UserName { get; set; }
    }
}
