namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

    /// <summary>Implements the relations factory for the entity: EntCatalogCategory. </summary>
    public class EntCatalogCategoryRelations
	{
		/// <summary>Returns a new IEntityRelation object, between EntCatalogCategoryEntity and EntCatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: EntCatalogCategory.EchId - EntCatalogHeader.EchId</summary>
		public virtual IEntityRelation EntCatalogHeaderEntityUsingEchId
		{
			get
			{
				// Categories link to a catalogue header through EchId, using the same kind of m:1
				// relation as line 318 but starting from the category.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "EntCatalogHeader", false);
				relation.AddEntityFieldPair(EntCatalogHeaderFields.EchId, EntCatalogCategoryFields.EchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogCategoryEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogCategoryEntity and ENTPURCHPARTICULAREntity over the m:1 relation they have, using the relation between the fields: EntCatalogCategory.EppId - ENTPURCHPARTICULAR.EppId</summary>
		public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingEppId
		{
			get
			{
				// The name "ENTPURCHPARTICULAR" must match the entity name exactly, including its
				// case, or the inheritance lookup on line 412 will not find it.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ENTPURCHPARTICULAR", false);
				// The EppId on the ENTPURCHPARTICULAR side is the primary key, and the category's
				// EppId is the foreign key that points to it.
				relation.AddEntityFieldPair(ENTPURCHPARTICULARFields.EppId, EntCatalogCategoryFields.EppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				// The category is the start entity and holds both foreign keys, so it takes true
				// in both of its relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogCategoryEntity", true);

				return relation;
			}
		}

		/// <summary>CTor</summary>
		public EntCatalogCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the EntCatalogCategoryEntity as a list with IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The two relations are listed in the order they are declared; both point from the
			// category to a single parent record.
			relations.Add(EntCatalogHeaderEntityUsingEchId);
			relations.Add(ENTPURCHPARTICULAREntityUsingEppId);
			return relations;
		}

		/// <summary>Gets a new IEntityRelation object which represents the relation the entity with the name specified has with its supertype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the supertype relation for.</param>
		/// <returns>IEntityRelation if subTypeEntityName points to an existing subtype entity and that entity has a supertype, otherwise null </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Gets a new IEntityRelation object which represents the relation this entity has with its supertype.</summary>
		/// <returns>IEntityRelation if this entity has a supertype, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntCatalogCategoryRelations
	{
		/// <summary>
		/// These fields are set up once, when the static class is first used, and that single
		/// instance is shared by every reader.
		/// </summary>
		internal static readonly IEntityRelation EntCatalogHeaderEntityUsingEchIdStatic = new EntCatalogCategoryRelations().EntCatalogHeaderEntityUsingEchId;
		internal static readonly IEntityRelation ENTPURCHPARTICULAREntityUsingEppIdStatic = new EntCatalogCategoryRelations().ENTPURCHPARTICULAREntityUsingEppId;

	}
}
