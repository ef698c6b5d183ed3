using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOptimiserResponse. </summary>
	public class CrewOptimiserResponseRelations
	{
		/// <summary>CTor</summary>
		public CrewOptimiserResponseRelations()
		{
		}

		/// <summary>Gets all relations of the CrewOptimiserResponseEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of additions is the order callers see; a new relation getter must also be
			// added here or it will be left out of the full list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingOreId);
			toReturn.Add(this.CrewOptimiserRequestEntityUsingOrqId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseEntity and CrewOptimiserResponseBerthEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserResponse.OreId - CrewOptimiserResponseBerth.OreId</summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingOreId
		{
			// Each read builds a new relation object, so changes made by one caller are never seen
			// by another; the shared copies live in StaticCrewOptimiserResponseRelations.
			get
			{
				// The name "CrewOptimiserResponseBerths" must match the collection member on the
				// response entity, and the true flag marks this side as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOptimiserResponseBerths", true);
				// The primary key field comes first: response OreId is the PK, berth OreId is the
				// foreign key.
				relation.AddEntityFieldPair(CrewOptimiserResponseFields.OreId, CrewOptimiserResponseBerthFields.OreId);
				// The PK side asks for inheritance info with true and the FK side with false,
				// matching the role each entity plays in this relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseEntity and CrewOptimiserRequestEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponse.OrqId - CrewOptimiserRequest.OrqId</summary>
		public virtual IEntityRelation CrewOptimiserRequestEntityUsingOrqId
		{
			get
			{
				// For the m:1 direction the flag is false, because the response holds the foreign
				// key OrqId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewOptimiserRequest", false);
				// The request field comes first even though this factory belongs to the response,
				// because the PK side is always listed first.
				relation.AddEntityFieldPair(CrewOptimiserRequestFields.OrqId, CrewOptimiserResponseFields.OrqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseEntity", true);
				return relation;
			}
		}

		/// <summary>Implements IEntityRelationFactory.CreateSubTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped, so every name, including null, falls through to null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Implements IEntityRelationFactory.CreateSuperTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The response entity has no supertype, so there is no relation to return.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewOptimiserResponseRelations
	{
		/// <summary>
		/// Built once per application domain on first use and reused for syncing, so the same
		/// instances are returned on every access.
		/// </summary>
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingOreIdStatic = new CrewOptimiserResponseRelations().CrewOptimiserResponseBerthEntityUsingOreId;
		internal static readonly IEntityRelation CrewOptimiserRequestEntityUsingOrqIdStatic = new CrewOptimiserResponseRelations().CrewOptimiserRequestEntityUsingOrqId;

		/// <summary>CTor</summary>
		static StaticCrewOptimiserResponseRelations()
		{
		}
	}
}
