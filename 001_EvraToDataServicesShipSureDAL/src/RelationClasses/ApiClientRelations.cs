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
	/// Implements the relations factory for the entity: ApiClient. </summary>
	public class ApiClientRelations
	{
		/// <summary>CTor</summary>
		public ApiClientRelations()
		{
		}

		/// <summary>Gets all relations of the ApiClientEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can be walked by a RelationPredicateBucket.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects, because every property getter constructs a
			// new EntityRelation, so callers may modify the returned list and its items without
			// affecting later calls.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApiClientUserEntityUsingClientId);
			toReturn.Add(this.ApiClientUserAccessCodeLogEntityUsingClientId);
			toReturn.Add(this.ApiRefreshTokenEntityUsingClientId);
			toReturn.Add(this.UserTaskRecipientEntityUsingApiClientId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ApiClientEntity and ApiClientUserEntity over the 1:n relation they have, using the relation between the fields:
		/// ApiClient.ClientId - ApiClientUser.ClientId
		/// </summary>
		public virtual IEntityRelation ApiClientUserEntityUsingClientId
		{
			get
			{
				// The third argument is true on the 1:n side, where ApiClient holds the primary
				// key. The name "ApiClientUsers" is the navigator name used to reach the related
				// collection.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApiClientUsers", true);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would reverse the join direction that the OneToMany type declares.
				relation.AddEntityFieldPair(ApiClientFields.ClientId, ApiClientUserFields.ClientId);
				// The boolean passed to GetInheritanceInfo differs between the two sides, true
				// here for the PK side and false for the FK side below. The m:1 mirror in
				// ApiClientUserRelations uses the opposite pair.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApiClientEntity and ApiClientUserAccessCodeLogEntity over the 1:n relation they have, using the relation between the fields:
		/// ApiClient.ClientId - ApiClientUserAccessCodeLog.ClientId
		/// </summary>
		public virtual IEntityRelation ApiClientUserAccessCodeLogEntityUsingClientId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApiClientUserAccessCodeLogs", true);
				relation.AddEntityFieldPair(ApiClientFields.ClientId, ApiClientUserAccessCodeLogFields.ClientId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserAccessCodeLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApiClientEntity and ApiRefreshTokenEntity over the 1:n relation they have, using the relation between the fields:
		/// ApiClient.ClientId - ApiRefreshToken.ClientId
		/// </summary>
		public virtual IEntityRelation ApiRefreshTokenEntityUsingClientId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApiRefreshTokens", true);
				relation.AddEntityFieldPair(ApiClientFields.ClientId, ApiRefreshTokenFields.ClientId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiRefreshTokenEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApiClientEntity and UserTaskRecipientEntity over the 1:n relation they have, using the relation between the fields:
		/// ApiClient.ClientId - UserTaskRecipient.ApiClientId
		/// </summary>
		public virtual IEntityRelation UserTaskRecipientEntityUsingApiClientId
		{
			get
			{
				// The FK column on UserTaskRecipient is ApiClientId rather than ClientId.
				// ApiClientUserRelations also maps UserTaskRecipient, through ApiUserId, to the
				// same "UserTaskRecipients" navigator name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskRecipients", true);
				relation.AddEntityFieldPair(ApiClientFields.ClientId, UserTaskRecipientFields.ApiClientId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null. No subtype relation exists for this entity.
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
	internal static class StaticApiClientRelations
	{
		/// <summary>
		/// Each static field takes its own new instance of the relations class. These shared
		/// instances are built once when the class is first used and are then reused internally for
		/// syncing, so they must not be changed after creation.
		/// </summary>
		internal static readonly IEntityRelation ApiClientUserEntityUsingClientIdStatic = new ApiClientRelations().ApiClientUserEntityUsingClientId;
		internal static readonly IEntityRelation ApiClientUserAccessCodeLogEntityUsingClientIdStatic = new ApiClientRelations().ApiClientUserAccessCodeLogEntityUsingClientId;
		internal static readonly IEntityRelation ApiRefreshTokenEntityUsingClientIdStatic = new ApiClientRelations().ApiRefreshTokenEntityUsingClientId;
		internal static readonly IEntityRelation UserTaskRecipientEntityUsingApiClientIdStatic = new ApiClientRelations().UserTaskRecipientEntityUsingApiClientId;

		/// <summary>CTor</summary>
		static StaticApiClientRelations()
		{
		}
	}
}
