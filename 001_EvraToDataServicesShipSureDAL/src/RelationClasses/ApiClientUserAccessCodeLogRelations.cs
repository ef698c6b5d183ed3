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
	/// Implements the relations factory for the entity: ApiClientUserAccessCodeLog. </summary>
	public class ApiClientUserAccessCodeLogRelations
	{
		/// <summary>CTor</summary>
		public ApiClientUserAccessCodeLogRelations()
		{
		}

		/// <summary>Gets all relations of the ApiClientUserAccessCodeLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can be walked by a RelationPredicateBucket.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations here are m:1, so this entity sits on the FK side of each join.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApiClientEntityUsingClientId);
			toReturn.Add(this.ApiClientUserEntityUsingUserId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApiClientUserAccessCodeLogEntity and ApiClientEntity over the m:1 relation they have, using the relation between the fields:
		/// ApiClientUserAccessCodeLog.ClientId - ApiClient.ClientId
		/// </summary>
		public virtual IEntityRelation ApiClientEntityUsingClientId
		{
			get
			{
				// The third argument is false on the m:1 side. The field pair below still lists
				// the ApiClient PK field first, matching the 1:n definition in ApiClientRelations.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApiClient", false);
				relation.AddEntityFieldPair(ApiClientFields.ClientId, ApiClientUserAccessCodeLogFields.ClientId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserAccessCodeLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApiClientUserAccessCodeLogEntity and ApiClientUserEntity over the m:1 relation they have, using the relation between the fields:
		/// ApiClientUserAccessCodeLog.UserId - ApiClientUser.Id
		/// </summary>
		public virtual IEntityRelation ApiClientUserEntityUsingUserId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApiClientUser", false);
				// UserId on the log joins to ApiClientUser.Id, not to a field named UserId. The
				// PK-side field comes first.
				relation.AddEntityFieldPair(ApiClientUserFields.Id, ApiClientUserAccessCodeLogFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserEntity", false);
				// The FK side gets true here, the inverse of the flags used on the 1:n side in
				// ApiClientUserRelations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserAccessCodeLogEntity", true);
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
	internal static class StaticApiClientUserAccessCodeLogRelations
	{
		/// <summary>
		/// These shared instances are created at type initialization and reused for syncing. Each
		/// one comes from a separate instance of the relations class.
		/// </summary>
		internal static readonly IEntityRelation ApiClientEntityUsingClientIdStatic = new ApiClientUserAccessCodeLogRelations().ApiClientEntityUsingClientId;
		internal static readonly IEntityRelation ApiClientUserEntityUsingUserIdStatic = new ApiClientUserAccessCodeLogRelations().ApiClientUserEntityUsingUserId;

		/// <summary>CTor</summary>
		static StaticApiClientUserAccessCodeLogRelations()
		{
		}
	}
}
