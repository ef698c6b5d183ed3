/*
 * Fills in an audit log entry in one call. The current context user supplies FaaUpdatedBy and,
 * when the user has roles, RoleIdentifier; the caller's text, ids, event type and the current UTC
 * time fill the rest. The save hook later stamps the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
 * fields unless ByPassAutoAuditing is set, but it never touches FaaUpdatedUtc.
 */
using System;

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
using System.Security.Permissions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Contracts.Common;


// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses 
{
	public partial class FnfixedAssetAuditLogEntity
	{

		#region Custom Methods

        public void SetLogProperties( string fahId, string fadId, string actionChanges, FNFixedAssetEventType eventType)
        {
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            if (contextUserService != null)
            {
                IUser contextUser = contextUserService.GetCurrentUser();
                if (contextUser != null)
                {
                    this.FaaUpdatedBy = contextUser.UserId;
                    // RoleIdentifier is set only when the user has at least one role; otherwise it
                    // keeps its current value. For example, a null PrimaryRole.RoleId with Roles
                    // [A, B] gives A.
                    if (contextUser.Roles != null && contextUser.Roles.Any())
                    {
                        //assign the primary role, or the first role when the primary role has no id
                        this.RoleIdentifier = contextUser.PrimaryRole.RoleId == null ? contextUser.Roles[0].RoleId : contextUser.PrimaryRole.RoleId;
                    }
                }
            }

            this.FaaDesc = actionChanges;
            this.FahId = fahId;
            this.FadId = fadId;
            this.FaaUpdatedUtc = DateTime.UtcNow;
            // The enum value becomes its key string, which FaeId uses to link to the event type
            // row.
            this.FaeId = EnumsHelper.GetKeyValue<FNFixedAssetEventType>(eventType);
        }

        #endregion
	}
}
