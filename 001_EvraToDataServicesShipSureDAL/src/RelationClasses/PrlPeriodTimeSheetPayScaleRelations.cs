namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: PrlPeriodTimeSheetPayscale. 
	/// </summary>
	public partial class PrlPeriodTimeSheetPayscaleRelations
	{
		/// <summary>Returns all IEntityRelation objects, which specify a hierarchical relationship between the entity represented by this class and another entity. (1:1 or 1:m). The returned IEntityRelation objects don't specify a relation between the entity represented by this class and a subtype of this entity.</summary>
		/// <returns>A list with all hierarchical IEntityRelation objects</returns>
		/// <remarks>Used by DataAccessAdapter to eager fetch entity collections</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations are many-to-one from the timesheet pay-scale row, to its pay-scale
			// item name and to its timesheet.
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.PrlPeriodTimeSheetEntityUsingPtsId);
			return toReturn;
		}


		/// <summary>Gets the EntityRelation object that maps a foreign key relationship between the entity representing this type (PrlPeriodTimeSheetPayscaleEntity) and the entity representing the type CrewPayScaleItemNameEntity, with the entity on the 'one' side being CrewPayScaleItemNameEntity, and the entity on the 'many' side being PrlPeriodTimeSheetPayscaleEntity</summary>
		/// <returns>An EntityRelation object</returns>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// PsnId on the item name is the primary key side; the timesheet pay-scale PsnId is
				// the foreign key pointing to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodTimeSheetPayscaleFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetPayscaleEntity", true);
				return relation;
			}
		}


		/// <summary>Gets the EntityRelation object that maps a foreign key relationship between the entity representing this type (PrlPeriodTimeSheetPayscaleEntity) and the entity representing the type PrlPeriodTimeSheetEntity, with the entity on the 'one' side being PrlPeriodTimeSheetEntity, and the entity on the 'many' side being PrlPeriodTimeSheetPayscaleEntity</summary>
		/// <returns>An EntityRelation object</returns>
		public virtual IEntityRelation PrlPeriodTimeSheetEntityUsingPtsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PrlPeriodTimeSheet", false);
				// PtsId links each pay-scale row to one timesheet, so many rows can share the same
				// timesheet.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodTimeSheetFields.PtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodTimeSheetPayscaleFields.PtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetPayscaleEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between this entity and a related entity in a subType targetted hierarchy, if the passed in subTypeEntityName has a subType relation defined for it. If there is no such relation, the method will return null. Otherwise it will return an IEntityRelation instance.</summary>
		/// <returns>IEntityRelation instance if the passed in subTypeEntityName parameter has a subtype relationship defined with this entity, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is always returned.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between this entity and the supertype entity defined for it. If this entity doesn't have a supertype, the method will return null. Otherwise it returns an instance of the IEntityRelation implementation.</summary>
		/// <returns>IEntityRelation implementation linking this entity with its supertype, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPeriodTimeSheetPayscaleRelations
	{
		/// <summary>
		/// Built once on first use of the class and reused for syncing, so the same instance is
		/// shared by all callers.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PrlPeriodTimeSheetPayscaleRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation PrlPeriodTimeSheetEntityUsingPtsIdStatic = new PrlPeriodTimeSheetPayscaleRelations().PrlPeriodTimeSheetEntityUsingPtsId;

		/// <summary>CTor</summary>
		static StaticPrlPeriodTimeSheetPayscaleRelations()
		{
		}
	}
}
