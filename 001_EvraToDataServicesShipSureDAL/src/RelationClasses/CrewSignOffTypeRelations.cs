namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewSignOffType. </summary>
	public class CrewSignOffTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewSignOffTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewSignOffTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Three different entities point at CrewSignOffType through SgtId or through a column
			// derived from it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewServiceDetailEntityUsingSgtId);
			toReturn.Add(this.CrewServiceDetailExtensionEntityUsingSgtIdSignOn);
			toReturn.Add(this.CrewTravelMainEntityUsingSgtId);
			return toReturn;
		}
		
		/// <summary>Returns the relation object belonging to the relation with type 0 which targets entity: CrewServiceDetail using one or more FK fields on CrewServiceDetail pointing to CrewSignOffType	. Also known as the PK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSgtId
		{
			get
			{
				// One sign-off type can be referenced by many CrewServiceDetails. The navigator
				// name is plural because this side holds a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSignOffTypeFields.SgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewSignOffTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the relation with type 0 which targets entity: CrewServiceDetailExtension using one or more FK fields on CrewServiceDetailExtension pointing to CrewSignOffType	. Also known as the PK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailExtensionEntityUsingSgtIdSignOn
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetailExtensions", true);

				// On the extension side the FK column is SgtIdSignOn, not SgtId. Joins must use
				// that column.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSignOffTypeFields.SgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.SgtIdSignOn);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewSignOffTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceDetailExtensionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the relation with type 0 which targets entity: CrewTravelMain using one or more FK fields on CrewTravelMain pointing to CrewSignOffType	. Also known as the PK side of the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelMainEntityUsingSgtId
		{
			get
			{
				// "CrewTravelMains" is the collection navigator used when fetching travel rows by
				// sign-off type.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTravelMains", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSignOffTypeFields.SgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTravelMainFields.SgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewSignOffTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewTravelMainEntity", false);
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
	internal static class StaticCrewSignOffTypeRelations
	{
		/// <summary>
		/// These fields are shared by all callers and built once per AppDomain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSgtIdStatic = new CrewSignOffTypeRelations().CrewServiceDetailEntityUsingSgtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailExtensionEntityUsingSgtIdSignOnStatic = new CrewSignOffTypeRelations().CrewServiceDetailExtensionEntityUsingSgtIdSignOn;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelMainEntityUsingSgtIdStatic = new CrewSignOffTypeRelations().CrewTravelMainEntityUsingSgtId;

		/// <summary>CTor</summary>
		static StaticCrewSignOffTypeRelations()
		{
		}
	}
}
