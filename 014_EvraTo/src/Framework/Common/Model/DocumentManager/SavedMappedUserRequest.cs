/*
 * Saves the users mapped to DmId as UserDetailsResponse rows from the shared API model, with a
 * subfolder flag and child DmIds.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class SavedMappedUserRequest
    {
        public string DmId { get; set; }
        public List<UserDetailsResponse> MappedUsers { get; set; }
        public bool ChangesAffectInSubFolders { get; set; }
        public List<string> ChildDmIds { get; set; }
    }
}
