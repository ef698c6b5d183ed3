namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewServiceTracking. </summary>
	public class CrewServiceTrackingRelations
	{
		/// <summary>CTor</summary>
		public CrewServiceTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the CrewServiceTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of the entries follows the order of the properties below. Three of the
			// five entries point at CrewServiceDetail, and only the FK field on this entity tells
			// them apart.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewPoolEntityUsingCplIdImpacted);
			toReturn.Add(this.CrewServiceDetailEntityUsingCstFutureSetId);
			toReturn.Add(this.CrewServiceDetailEntityUsingCstPreviousSetId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}
	
				/// <summary>Returns the relation object belonging to the relation with type 2 which targets entity: CrewPersonalDetail using one or more FK fields on CrewServiceTracking pointing to CrewPersonalDetail		. Also known as the FK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// False marks this entity as the FK side. Each CrewServiceTracking row points at
				// one CrewPersonalDetail through CrwId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// On the FK side the PK field of the target still comes first, then the local FK
				// field.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTrackingFields.CrwId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewPersonalDetailEntity", false);
				// True belongs to CrewServiceTracking because it holds the FK. This is the reverse
				// of the PK side relations, where the flag is on the entity being referenced.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceTrackingEntity", true);
				return relation;
			}
		}

				/// <summary>Returns the relation object belonging to the relation with type 2 which targets entity: CrewPool using one or more FK fields on CrewServiceTracking pointing to CrewPool for CplIdImpacted		. Also known as the FK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdImpacted
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				// The FK column is CplIdImpacted, not CplId. A query that joins on CplId will not
				// use this relation.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTrackingFields.CplIdImpacted);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceTrackingEntity", true);
				return relation;
			}
		}

				/// <summary>Returns the relation object belonging to the relation with type 2 which targets entity: CrewServiceDetail using one or more FK fields on CrewServiceTracking pointing to CrewServiceDetail for CstFutureSetId		. Also known as the FK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingCstFutureSetId
		{
			get
			{
				// The navigator "CrewServiceDetail" is paired with CstFutureSetId. It has no
				// suffix, so it does not tell which of the three set links it means.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTrackingFields.CstFutureSetId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceTrackingEntity", true);
				return relation;
			}
		}

				/// <summary>Returns the relation object belonging to the relation with type 2 which targets entity: CrewServiceDetail using one or more FK fields on CrewServiceTracking pointing to CrewServiceDetail for CstPreviousSetId		. Also known as the FK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingCstPreviousSetId
		{
			get
			{
				// The suffix "1" keeps this navigator distinct from the other two
				// CrewServiceDetail links. If it were renamed to "CrewServiceDetail", two
				// relations would share one name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail1", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTrackingFields.CstPreviousSetId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceTrackingEntity", true);
				return relation;
			}
		}

				/// <summary>Returns the relation object belonging to the relation with type 2 which targets entity: CrewServiceDetail using one or more FK fields on CrewServiceTracking pointing to CrewServiceDetail for SetId		. Also known as the FK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// The suffix "2" goes with the plain SetId column. The number does not match the
				// order of the FK fields.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail2", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTrackingFields.SetId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceTrackingEntity", true);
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
	internal static class StaticCrewServiceTrackingRelations
	{
		/// <summary>
		/// Each field builds its own throwaway CrewServiceTrackingRelations instance. This is
		/// harmless because the class has no state.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewServiceTrackingRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdImpactedStatic = new CrewServiceTrackingRelations().CrewPoolEntityUsingCplIdImpacted;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingCstFutureSetIdStatic = new CrewServiceTrackingRelations().CrewServiceDetailEntityUsingCstFutureSetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingCstPreviousSetIdStatic = new CrewServiceTrackingRelations().CrewServiceDetailEntityUsingCstPreviousSetId;
		/// <summary>
		/// Adding a relation property above without a static field here leaves it out of the shared
		/// instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewServiceTrackingRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCrewServiceTrackingRelations()
		{
		}
	}
}
