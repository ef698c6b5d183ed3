namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceBasicServiceItem.</summary>
	public class InvoiceBasicServiceItemRelations
	{
		/// <summary>CTor</summary>
		public InvoiceBasicServiceItemRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceBasicServiceItemEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is created on each call, holding four m:1 links to company, account,
			// currency and the user who last updated the row.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.AcccompanyEntityUsingCoyId);
			relations.Add(this.AccountMasterEntityUsingAccId);
			relations.Add(this.CurrencyEntityUsingCurId);
			relations.Add(this.UserDetailEntityUsingLastUpdatedBy);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBasicServiceItemEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceBasicServiceItem.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// The third argument is false because this entity holds the foreign key CoyId;
				// "Acccompany" must match the entity name as spelled.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBasicServiceItemFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBasicServiceItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBasicServiceItemEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceBasicServiceItem.AccId - AccountMaster.AccId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// This is an m:1 link on AccId, and this item is the FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBasicServiceItemFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBasicServiceItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBasicServiceItemEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceBasicServiceItem.CurId - Currency.CurId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// This is an m:1 link on CurId, and this item is the FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBasicServiceItemFields.CurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBasicServiceItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBasicServiceItemEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceBasicServiceItem.LastUpdatedBy - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingLastUpdatedBy
		{
			get
			{
				// The mapped name "UserDetailUpdatedBy" differs from the entity name because the
				// key is LastUpdatedBy, not a field named after the user entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetailUpdatedBy", false);
				// LastUpdatedBy on this item joins to UsrId, the primary key of UserDetail.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBasicServiceItemFields.LastUpdatedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBasicServiceItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given sub type; this entity has no sub types, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}

		/// <summary>Returns the relation to the super type; this entity has no super type, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceBasicServiceItemRelations
	{
		/// <summary>
		/// The four static relations are built once on first use of this class and then reused for
		/// syncing, instead of allocating new ones on each access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new InvoiceBasicServiceItemRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new InvoiceBasicServiceItemRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new InvoiceBasicServiceItemRelations().CurrencyEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingLastUpdatedByStatic = new InvoiceBasicServiceItemRelations().UserDetailEntityUsingLastUpdatedBy;
	}
}
