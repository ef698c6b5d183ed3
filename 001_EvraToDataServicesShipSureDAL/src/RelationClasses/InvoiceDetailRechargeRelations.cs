namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceDetailRecharge. </summary>
	public class InvoiceDetailRechargeRelations
	{
		/// <summary>CTor</summary>
		public InvoiceDetailRechargeRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceDetailRechargeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every relation here is built fresh on each call, so callers may alter the returned
			// list or its relations without touching any other caller's copy.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FNHOBBatchCustLineDetailEntityUsingIdrId);
			toReturn.Add(this.InvoiceDetailTemporaryRechargeMappingEntityUsingIdrId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.InvoiceDetailEntityUsingIndId);
			toReturn.Add(this.CompanyEntityUsingIdrRecoverFromCmpId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailRechargeEntity and FNHOBBatchCustLineDetailEntity over the 1:n relation they have, using the relation between the fields: InvoiceDetailRecharge.IdrId - FNHOBBatchCustLineDetail.IdrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBBatchCustLineDetailEntityUsingIdrId
		{
			get
			{
				// The true flag marks this side as holding the primary key; the FK side is
				// FNHOBBatchCustLineDetail.IdrId, and "FNHOBBatchCustLineDetails" is the navigator
				// name the relation is bound to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBBatchCustLineDetails", true);
				// Field pairs are always given primary key side first, here
				// InvoiceDetailRecharge.IdrId then FNHOBBatchCustLineDetail.IdrId; swapping them
				// reverses the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.IdrId);
				// The flag passed to GetInheritanceInfo matches the PK side flag on the relation,
				// true on the side that owns the key and false on the other.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailRechargeEntity and InvoiceDetailTemporaryRechargeMappingEntity over the 1:1 relation they have, using the relation between the fields: InvoiceDetailRecharge.IdrId - InvoiceDetailTemporaryRechargeMapping.IdrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailTemporaryRechargeMappingEntityUsingIdrId
		{
			get
			{
				// This is a 1:1 keyed on IdrId on both ends; the mirror relation in
				// InvoiceDetailTemporaryRechargeMappingRelations passes false here, so only this
				// side is the PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceDetailTemporaryRechargeMapping", true);
				relation.AddEntityFieldPair	(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailTemporaryRechargeMappingFields.IdrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryRechargeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailRechargeEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - InvoiceDetailRecharge.AccId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// For m:1 relations the flag is false because this entity holds the foreign key
				// and the related entity holds the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// The PK field comes first even though the relation is read from this entity's
				// side: AccountMaster.AccId, then InvoiceDetailRecharge.AccId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailRechargeEntity and InvoiceDetailEntity over the m:1 relation they have, using the relation between the fields: InvoiceDetail.IndId - InvoiceDetailRecharge.IndId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailEntityUsingIndId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.IndId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IndId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailRechargeEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Company.CmpId - InvoiceDetailRecharge.IdrRecoverFromCmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingIdrRecoverFromCmpId
		{
			get
			{
				// The FK column is IdrRecoverFromCmpId, not a column named CmpId, so the join is
				// on the company the recharge is recovered from.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IdrRecoverFromCmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailRechargeEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: Currency.CurId - InvoiceDetailRecharge.CurId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.CurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", true);
				return relation;
			}
		}
		#endregion


		/// <summary>Returns a new IEntityRelation object which represents the 1:1 relation which the entity of the type passed in represents to this entity, or Null if that relation doesn't exist.</summary>
		/// <param name="subTypeEntityName">The name of the entity to retrieve the subtype relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so every subtype name gives
			// null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which represents the 1:1 super type relation for this entity, or null if not available.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no 1:1 supertype link to add to joins.
			return null;
		}
	}

	/// <summary>Static access class for IEntityRelation instances.</summary>
	internal static class StaticInvoiceDetailRechargeRelations
	{
		/// <summary>
		/// Each static field takes one relation instance, built once when the class is first used,
		/// and shares it; any change to a shared instance is seen by all users of that field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBBatchCustLineDetailEntityUsingIdrIdStatic = new InvoiceDetailRechargeRelations().FNHOBBatchCustLineDetailEntityUsingIdrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailTemporaryRechargeMappingEntityUsingIdrIdStatic = new InvoiceDetailRechargeRelations().InvoiceDetailTemporaryRechargeMappingEntityUsingIdrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new InvoiceDetailRechargeRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailEntityUsingIndIdStatic = new InvoiceDetailRechargeRelations().InvoiceDetailEntityUsingIndId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingIdrRecoverFromCmpIdStatic = new InvoiceDetailRechargeRelations().CompanyEntityUsingIdrRecoverFromCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new InvoiceDetailRechargeRelations().CurrencyEntityUsingCurId;
	}
}
