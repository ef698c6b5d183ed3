///////////////////////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApiClientUser. </summary>
	public class ApiClientUserRelations
	{
		/// <summary>CTor</summary>
		public ApiClientUserRelations()
		{
		}

		/// <summary>Gets all relations of the ApiClientUserEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can be walked by a RelationPredicateBucket.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list has three 1:n relations in which ApiClientUser holds Id, followed by one
			// m:1 relation back to ApiClient through ClientId.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApiClientUserAccessCodeLogEntityUsingUserId);
			toReturn.Add(this.ApiClientUserRoleEntityUsingUserId);
			toReturn.Add(this.UserTaskRecipientEntityUsingApiUserId);
			toReturn.Add(this.ApiClientEntityUsingClientId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ApiClientUserEntity and ApiClientUserAccessCodeLogEntity over the 1:n relation they have, using the relation between the fields:
		/// ApiClientUser.Id - ApiClientUserAccessCodeLog.UserId
		/// </summary>
		public virtual IEntityRelation ApiClientUserAccessCodeLogEntityUsingUserId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApiClientUserAccessCodeLogs", true);
				// Id on ApiClientUser is the PK side, joined to UserId on the access-code log.
				relation.AddEntityFieldPair(ApiClientUserFields.Id, ApiClientUserAccessCodeLogFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserAccessCodeLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApiClientUserEntity and ApiClientUserRoleEntity over the 1:n relation they have, using the relation between the fields:
		/// ApiClientUser.Id - ApiClientUserRole.UserId
		/// </summary>
		public virtual IEntityRelation ApiClientUserRoleEntityUsingUserId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApiClientUserRoles", true);
				relation.AddEntityFieldPair(ApiClientUserFields.Id, ApiClientUserRoleFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserRoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApiClientUserEntity and UserTaskRecipientEntity over the 1:n relation they have, using the relation between the fields:
		/// ApiClientUser.Id - UserTaskRecipient.ApiUserId
		/// </summary>
		public virtual IEntityRelation UserTaskRecipientEntityUsingApiUserId
		{
			get
			{
				// The FK column is ApiUserId. The navigator name "UserTaskRecipients" matches the
				// one in ApiClientRelations, which joins on ApiClientId instead.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskRecipients", true);
				relation.AddEntityFieldPair(ApiClientUserFields.Id, UserTaskRecipientFields.ApiUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApiClientUserEntity and ApiClientEntity over the m:1 relation they have, using the relation between the fields:
		/// ApiClientUser.ClientId - ApiClient.ClientId
		/// </summary>
		public virtual IEntityRelation ApiClientEntityUsingClientId
		{
			get
			{
				// This is the m:1 counterpart of
				// ApiClientRelations.ApiClientUserEntityUsingClientId. The third argument is false
				// and the PK/FK inheritance flags are inverted.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApiClient", false);
				relation.AddEntityFieldPair(ApiClientFields.ClientId, ApiClientUserFields.ClientId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#endregion

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApiClientUserRelations
	{
		/// <summary>
		/// Instances are built once at type initialization and shared for syncing, so callers
		/// should not modify them.
		/// </summary>
		internal static readonly IEntityRelation ApiClientUserAccessCodeLogEntityUsingUserIdStatic = new ApiClientUserRelations().ApiClientUserAccessCodeLogEntityUsingUserId;
		internal static readonly IEntityRelation ApiClientUserRoleEntityUsingUserIdStatic = new ApiClientUserRelations().ApiClientUserRoleEntityUsingUserId;
		internal static readonly IEntityRelation UserTaskRecipientEntityUsingApiUserIdStatic = new ApiClientUserRelations().UserTaskRecipientEntityUsingApiUserId;
		internal static readonly IEntityRelation ApiClientEntityUsingClientIdStatic = new ApiClientUserRelations().ApiClientEntityUsingClientId;

		/// <summary>CTor</summary>
		static StaticApiClientUserRelations()
		{
		}
	}
}
