namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewServiceType. </summary>
	public class CrewServiceTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewServiceTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewServiceTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// CrewServiceType is the referenced side in both entries, keyed by FcsId.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FNHobBillingInputEntityUsingFcsId);
			toReturn.Add(this.InvSRDetailEntityUsingFcsId);
			return toReturn;
		}
		
		/// <summary>Returns the relation object belonging to the relation with type 0 which targets entity: FNHobBillingInput using one or more FK fields on FNHobBillingInput pointing to CrewServiceType	. Also known as the PK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHobBillingInputEntityUsingFcsId
		{
			get
			{
				// True marks CrewServiceType as the PK side, and "FNHobBillingInputs" is the
				// collection navigator. The same flag is passed to the inheritance lookup on the
				// next lines.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHobBillingInputs", true);

				// Both sides use a field named FcsId. The name matches, but the order of PK first,
				// then FK, is still what the join depends on.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTypeFields.FcsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.FcsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"FNHobBillingInputEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the relation with type 0 which targets entity: InvSRDetail using one or more FK fields on InvSRDetail pointing to CrewServiceType	. Also known as the PK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingFcsId
		{
			get
			{
				// Each get returns a new instance. The static copies below are the shared ones.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSRDetails", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTypeFields.FcsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvSRDetailFields.FcsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"InvSRDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the InheritanceRelation object, if this entity is in an inheritance hierarchy, which points to the source of the inheritance hierarchy. This relation
		/// is a PK-PK 1:1 relation from a subtype to a super type.</summary>
		/// <param name="subTypeEntityName">Name of the sub TypeEntity, which has to have a relation to this entity.</param>
		/// <returns>null, because this entity has no super type.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so callers must handle a missing inheritance relation.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, hooking the super  type entity to the sub type entity passed.</summary>
		/// <returns>null, because this entity has no super type.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewServiceTypeRelations
	{
		/// <summary>
		/// The static fields are initialised in the order they are written, when the class is first
		/// used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHobBillingInputEntityUsingFcsIdStatic = new CrewServiceTypeRelations().FNHobBillingInputEntityUsingFcsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingFcsIdStatic = new CrewServiceTypeRelations().InvSRDetailEntityUsingFcsId;

		/// <summary>CTor</summary>
		static StaticCrewServiceTypeRelations()
		{
		}
	}
}
