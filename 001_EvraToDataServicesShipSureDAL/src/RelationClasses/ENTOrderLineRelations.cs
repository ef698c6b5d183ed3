namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ENTOrderLine. </summary>
	public class ENTOrderLineRelations
	{
		/// <summary>CTor</summary>
		public ENTOrderLineRelations()
		{
		}

		/// <summary>Gets all relations of the ENTOrderLineEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, so callers may change it without touching these
			// relation definitions.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ENTSupOrderLineEntityUsingEolId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ENTPURCHINVENTORYEntityUsingEpiId);
			toReturn.Add(this.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ENTOrderLineEntity and ENTSupOrderLineEntity over the 1:n relation they have, using the relation between the fields: ENTOrderLine.EolId - ENTSupOrderLine.EolId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTSupOrderLineEntityUsingEolId
		{
			get
			{
				// The third argument is true because the start entity (the order line) holds the
				// primary key side of this 1:n relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTSupOrderLines", true);
				
				// The order line's key comes first as the PK side, and the sup order line's EolId
				// is the foreign key.
				relation.AddEntityFieldPair(ENTOrderLineFields.EolId, ENTSupOrderLineFields.EolId);
				
				// For a 1:n relation the PK side is the start entity, so the flag passed for
				// ENTOrderLineEntity is true here and false for the related entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderLineEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderLineEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTOrderLineEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: ENTOrderLine.AccId - AccountMaster.AccId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// The flag is false because in m:1 the start entity (the order line) holds the
				// foreign key, not the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				
				// The PK-side field is always listed first, even in m:1, so AccountMaster.AccId
				// comes before the order line's AccId.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ENTOrderLineFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				// In m:1 the order line is the FK side and the start entity, so its inheritance
				// lookup passes true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderLineEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTOrderLineEntity and ENTPURCHINVENTORYEntity over the m:1 relation they have, using the relation between the fields: ENTOrderLine.EpiId - ENTPURCHINVENTORY.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingEpiId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHINVENTORY", false);
				
				relation.AddEntityFieldPair(ENTPURCHINVENTORYFields.EpiId, ENTOrderLineFields.EpiId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderLineEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTOrderLineEntity and ENTPurchOrderEntity over the m:1 relation they have, using the relation between the fields: ENTOrderLine.CoyId - ENTPurchOrder.CoyId, ENTOrderLine.EpoOrderNo - ENTPurchOrder.EpoOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get
			{
				// The purchase order key is composite, so both field pairs below must stay
				// together; with only one, the join would match lines from other companies or
				// orders.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchOrder", false);
				
				relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTOrderLineFields.CoyId);
				// The pairs must line up column for column with the purchase order key. For
				// example, CoyId 5 with EpoOrderNo 100 matches only that one order.
				relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTOrderLineFields.EpoOrderNo);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderLineEntity", true);

				return relation;
			}
		}
		
		/// <summary>Gets the relation between ENTOrderLineEntity and a subtype entity with the name specified</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is mapped for this entity, so null is always returned,
			// whatever name is given.
			return null;
		}

		/// <summary>Gets the relation between ENTOrderLineEntity and its super type entity.</summary>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTOrderLineRelations
	{
		/// <summary>
		/// Each static field is built once, when the type is first used, and then shared. A
		/// relation given to callers must not be changed, because that would affect every later
		/// sync.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTSupOrderLineEntityUsingEolIdStatic = new ENTOrderLineRelations().ENTSupOrderLineEntityUsingEolId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new ENTOrderLineRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingEpiIdStatic = new ENTOrderLineRelations().ENTPURCHINVENTORYEntityUsingEpiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new ENTOrderLineRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;

		/// <summary>CTor</summary>
		static StaticENTOrderLineRelations()
		{
		}
	}
}
