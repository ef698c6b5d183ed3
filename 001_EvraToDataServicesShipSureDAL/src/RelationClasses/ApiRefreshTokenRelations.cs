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
	/// Implements the relations factory for the entity: ApiRefreshToken. </summary>
	public class ApiRefreshTokenRelations
	{
		/// <summary>CTor</summary>
		public ApiRefreshTokenRelations()
		{
		}

		/// <summary>Gets all relations of the ApiRefreshTokenEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can be walked by a RelationPredicateBucket.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The single relation is m:1 to ApiClient, matching
			// ApiClientRelations.ApiRefreshTokenEntityUsingClientId from the other side.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApiClientEntityUsingClientId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApiRefreshTokenEntity and ApiClientEntity over the m:1 relation they have, using the relation between the fields:
		/// ApiRefreshToken.ClientId - ApiClient.ClientId
		/// </summary>
		public virtual IEntityRelation ApiClientEntityUsingClientId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApiClient", false);
				// The ApiClient PK field comes first, as in the 1:n definition. Swapping the
				// fields would reverse the join.
				relation.AddEntityFieldPair(ApiClientFields.ClientId, ApiRefreshTokenFields.ClientId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientEntity", false);
				// The FK-side flag is true here and the PK side is false, the inverse of the 1:n
				// definition.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiRefreshTokenEntity", true);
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
	internal static class StaticApiRefreshTokenRelations
	{
		/// <summary>
		/// This instance is built once at type initialization and shared for syncing, so it should
		/// not be modified.
		/// </summary>
		internal static readonly IEntityRelation ApiClientEntityUsingClientIdStatic = new ApiRefreshTokenRelations().ApiClientEntityUsingClientId;

		/// <summary>CTor</summary>
		static StaticApiRefreshTokenRelations()
		{
		}
	}
}
