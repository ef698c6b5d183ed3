using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlperiodHeaderAccumulator. </summary>
	public class PrlperiodHeaderAccumulatorRelations
	{
		/// <summary>CTor</summary>
		public PrlperiodHeaderAccumulatorRelations()
		{
		}

		/// <summary>Gets all relations of the PrlperiodHeaderAccumulatorEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation> { CrewPayScaleItemNameEntityUsingPsnId, PRLPeriodHeaderEntityUsingPphId}; }
		
		
		/// <summary>Returns a new IEntityRelation object, between PrlperiodHeaderAccumulatorEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: PrlperiodHeaderAccumulator.PsnId - CrewPayScaleItemName.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			// Each read returns a fresh instance, so callers can change it without touching the
			// shared copies.
			get
			{
				// Many-to-one: the accumulator is the foreign-key side, so the pay-scale item name
				// is the primary-key side and is listed first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// Primary key first, then foreign key; swapping them reverses the parent and child
				// in joins.
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PrlperiodHeaderAccumulatorFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlperiodHeaderAccumulatorEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlperiodHeaderAccumulatorEntity and PRLPeriodHeaderEntity over the m:1 relation they have, using the relation between the fields: PrlperiodHeaderAccumulator.PphId - PRLPeriodHeader.PphId</summary>
		public virtual IEntityRelation PRLPeriodHeaderEntityUsingPphId
		{
			get
			{
				// Parent link to the period header by PphId, mirrored by the one-to-many
				// accumulator relation in the period header file.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriodHeader", false);
				relation.AddEntityFieldPair(PRLPeriodHeaderFields.PphId, PrlperiodHeaderAccumulatorFields.PphId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlperiodHeaderAccumulatorEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object for a subType based on the passed in subType</summary>
		/// <param name="subTypeEntityName">name of the subType to get the relation object for </param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no sub type hierarchie relations
			return null;
		}


		/// <summary>Returns a new IEntityRelation object for a supertype based on the passed in supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no sub type hierarchie relations
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlperiodHeaderAccumulatorRelations
	{
		/// <summary>
		/// Created once when the type is first used and shared for syncing related entities; it is
		/// never rebuilt per call.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PrlperiodHeaderAccumulatorRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation PRLPeriodHeaderEntityUsingPphIdStatic = new PrlperiodHeaderAccumulatorRelations().PRLPeriodHeaderEntityUsingPphId;

		/// <summary>CTor</summary>
		static StaticPrlperiodHeaderAccumulatorRelations() { }
	}
}
