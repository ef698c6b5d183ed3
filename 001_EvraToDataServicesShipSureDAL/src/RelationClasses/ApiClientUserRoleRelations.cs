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
	/// Implements the relations factory for the entity: ApiClientUserRole. </summary>
	public class ApiClientUserRoleRelations
	{
		/// <summary>CTor</summary>
		public ApiClientUserRoleRelations()
		{
		}

		/// <summary>Gets all relations of the ApiClientUserRoleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can be walked by a RelationPredicateBucket.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation is m:1 to ApiClientUser, which makes a role row always the FK
			// side.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApiClientUserEntityUsingUserId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApiClientUserRoleEntity and ApiClientUserEntity over the m:1 relation they have, using the relation between the fields:
		/// ApiClientUserRole.UserId - ApiClientUser.Id
		/// </summary>
		public virtual IEntityRelation ApiClientUserEntityUsingUserId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApiClientUser", false);
				// ApiClientUserRole.UserId references ApiClientUser.Id, and the PK field comes
				// first in the pair.
				relation.AddEntityFieldPair(ApiClientUserFields.Id, ApiClientUserRoleFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserEntity", false);
				// The true flag goes on the FK side for this m:1 relation, mirroring
				// ApiClientUserRelations.ApiClientUserRoleEntityUsingUserId, where the flags are
				// reversed.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserRoleEntity", true);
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
	internal static class StaticApiClientUserRoleRelations
	{
		/// <summary>
		/// This shared instance is created once when the static class is first used and is reused
		/// internally for syncing.
		/// </summary>
		internal static readonly IEntityRelation ApiClientUserEntityUsingUserIdStatic = new ApiClientUserRoleRelations().ApiClientUserEntityUsingUserId;

		/// <summary>CTor</summary>
		static StaticApiClientUserRoleRelations()
		{
		}
	}
}
