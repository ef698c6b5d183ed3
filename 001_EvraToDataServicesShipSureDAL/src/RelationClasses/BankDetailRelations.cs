namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BankDetail. </summary>
	public class BankDetailRelations
	{
		/// <summary>CTor</summary>
		public BankDetailRelations()
		{
		}

		/// <summary>Gets all relations of the BankDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The first six relations use BankDetail's own BadId as the primary key, and the last
			// three use BankDetail's foreign keys; both groups are listed together.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AccountingBankEntityUsingBadId);
			toReturn.Add(this.FNHOBMasterInvTemplateEntityUsingBadId);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingBadId);
			toReturn.Add(this.VessInvoiceHeaderTemporaryEntityUsingBadId);
			toReturn.Add(this.CompanyBankEntityUsingBadId);
			toReturn.Add(this.BankPaymentTypeEntityUsingBadId);
			toReturn.Add(this.PurposeCodeEntityUsingPpcId);
			toReturn.Add(this.CountryEntityUsingCntId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

			#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and AccountingBankEntity over the 1:n relation they have, using the relation between the fields:
		/// BankDetail.BadId - AccountingBank.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingBankEntityUsingBadId
		{
			get
			{
				// One-to-many from the bank detail to accounting banks; true means BankDetail
				// holds the primary key, unlike the m:1 relations further down.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AccountingBanks", true);
				// BankDetail's BadId is the primary key and AccountingBank's BadId is the foreign
				// key, so one bank detail can have many accounting banks.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountingBankFields.BadId);

				// BankDetail is the primary key side here, so it is looked up with true, while the
				// dependent entity is looked up with false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingBankEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and FNHOBMasterInvTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// BankDetail.BadId - FNHOBMasterInvTemplate.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvTemplateEntityUsingBadId
		{
			get
			{
				// Invoice templates hang off a bank detail by BadId; the plural navigator name
				// "FNHOBMasterInvTemplates" marks a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBMasterInvTemplates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBMasterInvTemplateFields.BadId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields:
		/// BankDetail.BadId - InvoiceHeaderTemporary.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingBadId
		{
			get
			{
				// Temporary invoice headers refer to the bank detail by BadId, so many headers can
				// share one bank detail.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.BadId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and VessInvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields:
		/// BankDetail.BadId - VessInvoiceHeaderTemporary.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingBadId
		{
			get
			{
				// Vessel temporary invoice headers are a separate entity from
				// InvoiceHeaderTemporary, each with its own BadId link to the bank detail.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceHeaderTemporaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.BadId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and CompanyBankEntity over the 1:n relation they have, using the relation between the fields:
		/// BankDetail.BadId - CompanyBank.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyBankEntityUsingBadId
		{
			get
			{
				// Company banks refer to the bank detail by BadId, and one bank detail can be used
				// by several company banks.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompanyBanks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankFields.BadId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and BankPaymentTypeEntity over the 1:1 relation they have, using the relation between the fields:
		/// BankDetail.BadId - BankPaymentType.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankPaymentTypeEntityUsingBadId
		{
			get
			{
				// This is the only one-to-one relation here: each bank detail has at most one
				// payment type row with the same BadId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "BankPaymentType", true);
				// Both fields are named BadId, and the payment type's BadId is the foreign key
				// that points back to the bank detail's primary key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankPaymentTypeFields.BadId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankPaymentTypeEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and PurposeCodeEntity over the m:1 relation they have, using the relation between the fields:
		/// BankDetail.PpcId - PurposeCode.PpcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurposeCodeEntityUsingPpcId
		{
			get
			{
				// Many-to-one: BankDetail holds PpcId as a foreign key, so false marks that the
				// primary key sits on PurposeCode.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurposeCode", false);
				// The order is reversed from the 1:n relations above: PurposeCode's PpcId is the
				// primary key and BankDetail's PpcId is the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurposeCodeFields.PpcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.PpcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurposeCodeEntity", false);
				// BankDetail is the foreign key side here, so it is looked up with true, the
				// opposite of the 1:n relations above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// BankDetail.CntId - Country.CntId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// Many bank details can share one country through CntId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.CntId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// BankDetail.CurId - Currency.CurId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// Many bank details can share one currency through CurId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.CurId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", true);
				return relation;
			}
		}





			
			/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and an inheritor entity of BankDetailEntity.</summary>
			/// <param name="subTypeEntityName">Name of the sub type entity to create the relation to.</param> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
			{
				// Always null, because bank details have no sub types.
				return null;
			}

			/// <summary>Returns a new IEntityRelation object, between BankDetailEntity and it's super type entity, if available. This method should return a non-null value for TargetPerEntityHierarchy and TargetPerEntity Entities.</summary> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
			{
				// Always null, because BankDetail has no super type.
				return null;
			}
			#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBankDetailRelations
	{
		/// <summary>
		/// Nine shared relation objects are created when the class is first used, each from its own
		/// new factory instance, and they must not be changed afterwards.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingBankEntityUsingBadIdStatic = new BankDetailRelations().AccountingBankEntityUsingBadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvTemplateEntityUsingBadIdStatic = new BankDetailRelations().FNHOBMasterInvTemplateEntityUsingBadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingBadIdStatic = new BankDetailRelations().InvoiceHeaderTemporaryEntityUsingBadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingBadIdStatic = new BankDetailRelations().VessInvoiceHeaderTemporaryEntityUsingBadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyBankEntityUsingBadIdStatic = new BankDetailRelations().CompanyBankEntityUsingBadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankPaymentTypeEntityUsingBadIdStatic = new BankDetailRelations().BankPaymentTypeEntityUsingBadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurposeCodeEntityUsingPpcIdStatic = new BankDetailRelations().PurposeCodeEntityUsingPpcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdStatic = new BankDetailRelations().CountryEntityUsingCntId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new BankDetailRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticBankDetailRelations()
		{
		}
	}
}
