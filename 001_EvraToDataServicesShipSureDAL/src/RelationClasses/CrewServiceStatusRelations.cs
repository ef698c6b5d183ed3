namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewServiceStatus. </summary>
	public class CrewServiceStatusRelations
	{
		/// <summary>CTor</summary>
		public CrewServiceStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrewServiceStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, so callers may add to or remove from it
			// without touching later results.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewVesselListEntityUsingCssId);
			toReturn.Add(this.CRWHobReportDataEntityUsingCssId);
			return toReturn;
		}
	
		/// <summary>Returns the relation object belonging to the relation with type 0 which targets entity: CrewVesselList using one or more FK fields on CrewVesselList pointing to CrewServiceStatus	. Also known as the PK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingCssId
		{
			get
			{
				// Each get builds a new relation object, so two reads never return the same
				// instance. The name "CrewVesselList" is the navigator on this side that the
				// related collection is reached through, and true marks this entity as the PK
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewVesselList", true);

				// The PK field comes first and the FK field second. Swapping them would join in
				// the wrong direction.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceStatusFields.CssId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.CssId);
				// True here and false on the next line match the PK side flag passed to the
				// constructor. Both must change together if the direction changes.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewVesselListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the relation with type 0 which targets entity: CRWHobReportData using one or more FK fields on CRWHobReportData pointing to CrewServiceStatus	. Also known as the PK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWHobReportDataEntityUsingCssId
		{
			get
			{
				// The navigator name "CRWHobReportDatas" must match the collection property name
				// on the entity, or fetches along this relation will not find it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWHobReportDatas", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceStatusFields.CssId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.CssId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CRWHobReportDataEntity", false);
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
	internal static class StaticCrewServiceStatusRelations
	{
		/// <summary>
		/// These static fields are created once, on first use of the class, and are then shared by
		/// every caller. Callers should not change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingCssIdStatic = new CrewServiceStatusRelations().CrewVesselListEntityUsingCssId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWHobReportDataEntityUsingCssIdStatic = new CrewServiceStatusRelations().CRWHobReportDataEntityUsingCssId;

		/// <summary>CTor</summary>
		static StaticCrewServiceStatusRelations()
		{
		}
	}
}
