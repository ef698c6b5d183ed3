namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: EntorderServiceComponentMapping. </summary>
	public class EntorderServiceComponentMappingRelations
	{
		/// <summary>CTor</summary>
		public EntorderServiceComponentMappingRelations()
		{
		}

		/// <summary>Gets all relations of the EntorderServiceComponentMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Two of these relations point to the same particular entity over different foreign
			// keys, so both must stay in the list.
			toReturn.Add(this.ENTPURCHINVENTORYEntityUsingEpiIdService);
			toReturn.Add(this.ENTPURCHPARTICULAREntityUsingEppId);
			toReturn.Add(this.ENTPURCHPARTICULAREntityUsingEppIdEntPurchOrder);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between EntorderServiceComponentMappingEntity and ENTPURCHINVENTORYEntity over the m:1 relation they have, using the relation between the fields: EntorderServiceComponentMapping.EpiIdService - ENTPURCHINVENTORY.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingEpiIdService
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHINVENTORY", false);
				
				// The mapping's foreign key column is EpiIdService, not EpiId, so the pair joins
				// the inventory primary key to a field with a different name.
				relation.AddEntityFieldPair(ENTPURCHINVENTORYFields.EpiId, EntorderServiceComponentMappingFields.EpiIdService);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntorderServiceComponentMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntorderServiceComponentMappingEntity and ENTPURCHPARTICULAREntity over the m:1 relation they have, using the relation between the fields: EntorderServiceComponentMapping.EppId - ENTPURCHPARTICULAR.EppId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingEppId
		{
			get
			{
				// The navigator is named "ENTPURCHPARTICULAR" to match the plain EppId link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHPARTICULAR", false);
				
				relation.AddEntityFieldPair(ENTPURCHPARTICULARFields.EppId, EntorderServiceComponentMappingFields.EppId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntorderServiceComponentMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntorderServiceComponentMappingEntity and ENTPURCHPARTICULAREntity over the m:1 relation they have, using the relation between the fields: EntorderServiceComponentMapping.EppIdEntPurchOrder - Entpurchparticular1.EppId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingEppIdEntPurchOrder
		{
			get
			{
				// The navigator needs its own name, "Entpurchparticular1", because a second m:1
				// link to the same entity cannot reuse "ENTPURCHPARTICULAR".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Entpurchparticular1", false);
				
				// Both particular relations use the same PK field, EppId. Only the FK field,
				// EppIdEntPurchOrder, tells them apart.
				relation.AddEntityFieldPair(ENTPURCHPARTICULARFields.EppId, EntorderServiceComponentMappingFields.EppIdEntPurchOrder);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				// The mapping entity is the FK side for both particular relations, so true is
				// passed here as well.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntorderServiceComponentMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Gets the relation between EntorderServiceComponentMappingEntity and a subtype entity with the name specified</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation between EntorderServiceComponentMappingEntity and its super type entity.</summary>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntorderServiceComponentMappingRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingEpiIdServiceStatic = new EntorderServiceComponentMappingRelations().ENTPURCHINVENTORYEntityUsingEpiIdService;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingEppIdStatic = new EntorderServiceComponentMappingRelations().ENTPURCHPARTICULAREntityUsingEppId;
		/// <summary>
		/// Each of the two particular relations gets its own static instance, so sync code can tell
		/// which foreign key field to update.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingEppIdEntPurchOrderStatic = new EntorderServiceComponentMappingRelations().ENTPURCHPARTICULAREntityUsingEppIdEntPurchOrder;

		/// <summary>CTor</summary>
		static StaticEntorderServiceComponentMappingRelations()
		{
		}
	}
}
