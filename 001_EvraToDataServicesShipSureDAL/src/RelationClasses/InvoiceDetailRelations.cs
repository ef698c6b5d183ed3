namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceDetail. </summary>
	public class InvoiceDetailRelations
	{
		/// <summary>CTor</summary>
		public InvoiceDetailRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one relation per navigator in a fixed order, so a relation added
			// above must also be added here to be reported.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.InvoiceDetailRechargeEntityUsingIndId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.InvoiceHeaderEntityUsingCoyIdInhVoucher);
			toReturn.Add(this.TaxCodeEntityUsingIndTaxCode);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailEntity and InvoiceDetailRechargeEntity over the 1:n relation they have, using the relation between the fields: InvoiceDetail.IndId - InvoiceDetailRecharge.IndId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailRechargeEntityUsingIndId
		{
			get
			{
				// This is the reverse of InvoiceDetailRechargeEntityUsingIndId's m:1 in
				// InvoiceDetailRechargeRelations; both pair InvoiceDetail.IndId with
				// InvoiceDetailRecharge.IndId, with the PK flag swapped.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetailRecharges", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.IndId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IndId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - InvoiceDetail.AccId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailEntity and InvoiceHeaderEntity over the m:1 relation they have, using the relation between the fields: InvoiceHeader.CoyId - InvoiceDetail.CoyId, InvoiceHeader.InhVoucher - InvoiceDetail.InhVoucher</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingCoyIdInhVoucher
		{
			get
			{
				// The header key is composite, so both field pairs below are needed; with only
				// one, a detail line would join to headers of other companies or other vouchers.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceHeader", false);
				// Pair order sets the join columns: CoyId to CoyId and InhVoucher to InhVoucher,
				// each given PK side first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhVoucher, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.InhVoucher);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailEntity and TaxCodeEntity over the m:1 relation they have, using the relation between the fields: TaxCode.TaxId - InvoiceDetail.IndTaxCode</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TaxCodeEntityUsingIndTaxCode
		{
			get
			{
				// The FK column IndTaxCode has a different name from the PK column TaxId, so the
				// pair has to name both columns explicitly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TaxCode", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TaxCodeFields.TaxId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.IndTaxCode);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: Currency.CurId - InvoiceDetail.CurId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailFields.CurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", true);
				return relation;
			}
		}
		#endregion


		/// <summary>Returns a new IEntityRelation object which represents the 1:1 relation which the entity of the type passed in represents to this entity, or Null if that relation doesn't exist.</summary>
		/// <param name="subTypeEntityName">The name of the entity to retrieve the subtype relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity name produces a subtype relation, since InvoiceDetail has no subtypes
			// here.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which represents the 1:1 super type relation for this entity, or null if not available.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null here means joins never add a supertype table for InvoiceDetail.
			return null;
		}
	}

	/// <summary>Static access class for IEntityRelation instances.</summary>
	internal static class StaticInvoiceDetailRelations
	{
		/// <summary>
		/// These shared instances are made through a new InvoiceDetailRelations each time, so they
		/// do not go through any subclass override of the properties.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailRechargeEntityUsingIndIdStatic = new InvoiceDetailRelations().InvoiceDetailRechargeEntityUsingIndId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new InvoiceDetailRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingCoyIdInhVoucherStatic = new InvoiceDetailRelations().InvoiceHeaderEntityUsingCoyIdInhVoucher;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TaxCodeEntityUsingIndTaxCodeStatic = new InvoiceDetailRelations().TaxCodeEntityUsingIndTaxCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new InvoiceDetailRelations().CurrencyEntityUsingCurId;
	}
}
