using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			// Each read builds a new path element around an empty collection, so callers can add
			// filters or sub-paths to the one they get without affecting other queries. The [0]
			// takes the first relation mapped for the field name; if the "Currency" mapping is
			// renamed or removed, this getter throws when it is read. ManyToOne means each company
			// record loads at most one currency.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail
		{
			// ManyToOne, like Currency. At most one office detail is attached per company, and the
			// field name string must match the relation mapping exactly.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceAccCompanyAPInhOrigin
		{
			// OneToMany, so every matching child row is loaded into the collection. The 0 passed
			// as the item limit means no cap on how many rows come back. On large tables,
			// prefetching this path from many companies at once can load a lot of data.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceAccCompanyAPInhOriginEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceAccCompanyAPInhOrigin")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAccCompanyAPInhOriginEntity, 0, null, null, null, null, "InvoiceAccCompanyAPInhOrigin", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}

		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvnumbers
		{
			// The field name "Invnumbers" differs from the InvoiceNumber entity type. Lookup uses
			// this field-name string, not the entity name, so both must stay as written.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceNumberEntityFactory))), (IEntityRelation)GetRelationsForField("Invnumbers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceNumberEntity, 0, null, null, null, null, "Invnumbers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}

		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemplateString
		{
			// OneToMany, with no row limit, as with the other collection paths.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemplateStringEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemplateString")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemplateStringEntity, 0, null, null, null, null, "InvoiceTemplateString", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}

		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathVESINVNumber
		{
			// OneToMany. The name casing "VESINVNumber" must match the relation mapping character
			// for character, because GetRelationsForField is keyed by string.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESINVNumberEntityFactory))), (IEntityRelation)GetRelationsForField("VESINVNumber")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESINVNumberEntity, 0, null, null, null, null, "VESINVNumber", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}

		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// OneToMany to company records. The related entity type is declared as CompanyEntity,
			// so results arrive as that type, not as another AcccompanyEntity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}

		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyLogo
		{
			// OneToMany. This path works separately from the CoyLogoFileName field, and
			// prefetching it does not change that field.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyLogoEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyLogo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyLogoEntity, 0, null, null, null, null, "CompanyLogo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}

		/// <summary>Returns a prefetch path element which can be used by a fetch query to eager fetch the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierOrder
		{
			// OneToMany with no row limit. The collection can hold every supplier order tied to
			// this company, so narrow the fetch when loading many companies.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}

		/// <summary>The CustomProperties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return AcccompanyEntity.CustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The FieldsCustomProperties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AcccompanyEntity.FieldsCustomProperties;} }

		/// <summary>The AbsId property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String AbsId
		{
			// For string fields, true asks GetValue for the type's default instead of null when
			// the stored value is null. Non-nullable getters below pass true for the same reason.
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.AbsId, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.AbsId, value); }
		}

		/// <summary>The AscId property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String AscId
		{
			// The same pattern as AbsId. A null in the database does not come back as null here.
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.AscId, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.AscId, value); }
		}

		/// <summary>The ChhId property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.ChhId, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.ChhId, value); }
		}

		/// <summary>The ClhId property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String ClhId
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.ClhId, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.ClhId, value); }
		}

		/// <summary>The CoyAgentsLedgerCutoff property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyAgentsLedgerCutoff
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyAgentsLedgerCutoff, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyAgentsLedgerCutoff, value); }
		}

		/// <summary>The CoyAgentsLedgerCutoffDate property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyAgentsLedgerCutoffDate
		{
			// Nullable fields pass false, so a database null comes through as null. Callers must
			// check HasValue before using the date.
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyAgentsLedgerCutoffDate, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyAgentsLedgerCutoffDate, value); }
		}

		/// <summary>The CoyAllowApinvoices property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<byte> CoyAllowApinvoices
		{
			// Stored as a nullable byte, not a bool. A null means not set, and it is kept apart
			// from 0.
			get { return (Nullable<byte>)GetValue((int)AcccompanyFieldIndex.CoyAllowApinvoices, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyAllowApinvoices, value); }
		}

		/// <summary>The CoyAllowEntityPayments property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<byte> CoyAllowEntityPayments
		{
			get { return (Nullable<byte>)GetValue((int)AcccompanyFieldIndex.CoyAllowEntityPayments, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyAllowEntityPayments, value); }
		}

		/// <summary>The CoyAltInvAddress property of the Entity Acccompany<br/><br/></summary>
		public virtual System.Boolean CoyAltInvAddress
		{
			// Non-nullable bool read with true. A null column reads as false, so "unset" and
			// "false" look the same to callers.
			get { return (System.Boolean)GetValue((int)AcccompanyFieldIndex.CoyAltInvAddress, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyAltInvAddress, value); }
		}

		/// <summary>The CoyApsupplierGroup property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyApsupplierGroup
		{
			// Nullable bool, so three states are possible: true, false and not set.
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyApsupplierGroup, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyApsupplierGroup, value); }
		}

		/// <summary>The CoyAuxiliaryCode property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyAuxiliaryCode
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyAuxiliaryCode, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyAuxiliaryCode, value); }
		}

		/// <summary>The CoyBankAccount property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyBankAccount
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyBankAccount, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyBankAccount, value); }
		}

		/// <summary>The CoyBudgetcalctype property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyBudgetcalctype
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyBudgetcalctype, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyBudgetcalctype, value); }
		}

		/// <summary>The CoyClient property of the Entity Acccompany<br/><br/></summary>
		public virtual System.Byte CoyClient
		{
			// Non-nullable byte. A null in storage reads as 0, so callers cannot tell null from 0
			// through this property.
			get { return (System.Byte)GetValue((int)AcccompanyFieldIndex.CoyClient, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyClient, value); }
		}

		/// <summary>The CoyClientCurr property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyClientCurr
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyClientCurr, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyClientCurr, value); }
		}

		/// <summary>The CoyClientGrp1 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyClientGrp1
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyClientGrp1, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyClientGrp1, value); }
		}

		/// <summary>The CoyClientGrp2 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyClientGrp2
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyClientGrp2, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyClientGrp2, value); }
		}

		/// <summary>The CoyClientRate property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Single> CoyClientRate
		{
			// Single precision. A rate stored here is rounded to about seven significant digits,
			// so code needing exact amounts should not take this value as-is.
			get { return (Nullable<System.Single>)GetValue((int)AcccompanyFieldIndex.CoyClientRate, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyClientRate, value); }
		}

		/// <summary>The CoyClientRates property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyClientRates
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyClientRates, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyClientRates, value); }
		}

		/// <summary>The CoyCloudActive property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<byte> CoyCloudActive
		{
			// Nullable byte flag. Null stays null rather than reading as 0.
			get { return (Nullable<byte>)GetValue((int)AcccompanyFieldIndex.CoyCloudActive, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyCloudActive, value); }
		}

		/// <summary>The CoyCmpName property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyCmpName
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyCmpName, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyCmpName, value); }
		}

		/// <summary>The CoyConsolidateDetItems property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyConsolidateDetItems
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyConsolidateDetItems, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyConsolidateDetItems, value); }
		}

		/// <summary>The CoyContractCompany property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyContractCompany
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyContractCompany, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyContractCompany, value); }
		}

		/// <summary>The CoyCoyType property of the Entity Acccompany<br/><br/></summary>
		public virtual EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType CoyCoyType
		{
			// Read with true, so a null column gives the enum's default member. The cast relies on
			// the stored value matching an AccountingCompanyType member; other numbers still cast
			// but name no member.
			get { return (EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType)GetValue((int)AcccompanyFieldIndex.CoyCoyType, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyCoyType, value); }
		}

		/// <summary>The CoyCurr property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyCurr
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyCurr, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyCurr, value); }
		}

		/// <summary>The CoyDateDeactivated property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyDateDeactivated
		{
			// Null here means no deactivation date is recorded. It stays null rather than becoming
			// DateTime.MinValue.
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyDateDeactivated, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyDateDeactivated, value); }
		}

		/// <summary>The CoyDocForVoucherSubmitRequired property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyDocForVoucherSubmitRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyDocForVoucherSubmitRequired, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyDocForVoucherSubmitRequired, value); }
		}

		/// <summary>The CoyEnableExcel property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyEnableExcel
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyEnableExcel, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyEnableExcel, value); }
		}

		/// <summary>The CoyEntityApvalid property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<byte> CoyEntityApvalid
		{
			get { return (Nullable<byte>)GetValue((int)AcccompanyFieldIndex.CoyEntityApvalid, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyEntityApvalid, value); }
		}

		/// <summary>The CoyEntityType property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Int32> CoyEntityType
		{
			// Nullable int, so a missing type stays null instead of reading as 0.
			get { return (Nullable<System.Int32>)GetValue((int)AcccompanyFieldIndex.CoyEntityType, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyEntityType, value); }
		}

		/// <summary>The CoyExcludeFromAutoScheduleClose property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyExcludeFromAutoScheduleClose
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyExcludeFromAutoScheduleClose, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyExcludeFromAutoScheduleClose, value); }
		}

		/// <summary>The CoyFinYearEnd property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyFinYearEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyFinYearEnd, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFinYearEnd, value); }
		}

		/// <summary>The CoyFinYearPeriod property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Int16> CoyFinYearPeriod
		{
			// Int16 range: values above 32767 cannot be stored through this property.
			get { return (Nullable<System.Int16>)GetValue((int)AcccompanyFieldIndex.CoyFinYearPeriod, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFinYearPeriod, value); }
		}

		/// <summary>The CoyFinYearPeriodLength property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Int16> CoyFinYearPeriodLength
		{
			// Int16, like CoyFinYearPeriod. Null means no period length is set.
			get { return (Nullable<System.Int16>)GetValue((int)AcccompanyFieldIndex.CoyFinYearPeriodLength, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFinYearPeriodLength, value); }
		}

		/// <summary>The CoyFinYearPeriodUnit property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyFinYearPeriodUnit
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyFinYearPeriodUnit, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFinYearPeriodUnit, value); }
		}

		/// <summary>The CoyFinYearStart property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyFinYearStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyFinYearStart, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFinYearStart, value); }
		}

		/// <summary>The CoyFreightAccount property of the Entity Acccompany<br/><br/></summary>
		public virtual System.Byte CoyFreightAccount
		{
			// Non-nullable byte. A null in storage reads as 0.
			get { return (System.Byte)GetValue((int)AcccompanyFieldIndex.CoyFreightAccount, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFreightAccount, value); }
		}

		/// <summary>The CoyFreightBank property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyFreightBank
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyFreightBank, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFreightBank, value); }
		}

		/// <summary>The CoyFreightBank2 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyFreightBank2
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyFreightBank2, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFreightBank2, value); }
		}

		/// <summary>The CoyFreightBank3 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyFreightBank3
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyFreightBank3, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFreightBank3, value); }
		}

		/// <summary>The CoyFreightBank4 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyFreightBank4
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyFreightBank4, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyFreightBank4, value); }
		}

		/// <summary>The CoyGcode property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyGcode
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyGcode, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyGcode, value); }
		}

		/// <summary>The CoyGeneralLedgerCutoff property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyGeneralLedgerCutoff
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyGeneralLedgerCutoff, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyGeneralLedgerCutoff, value); }
		}

		/// <summary>The CoyGeneralLedgerCutoffDate property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyGeneralLedgerCutoffDate
		{
			// Nullable date. Null means no general ledger cutoff date is recorded.
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyGeneralLedgerCutoffDate, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyGeneralLedgerCutoffDate, value); }
		}

		/// <summary>The CoyGrpIntCmpStlmntPart property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<byte> CoyGrpIntCmpStlmntPart
		{
			get { return (Nullable<byte>)GetValue((int)AcccompanyFieldIndex.CoyGrpIntCmpStlmntPart, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyGrpIntCmpStlmntPart, value); }
		}

		/// <summary>The CoyHomeServer property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyHomeServer
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyHomeServer, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyHomeServer, value); }
		}

		/// <summary>The CoyId property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyId
		{
			// Returned with the string default when the column is null, like the other
			// non-nullable string getters.
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyId, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyId, value); }
		}

		/// <summary>The CoyInactive property of the Entity Acccompany<br/><br/></summary>
		public virtual System.Byte CoyInactive
		{
			// Non-nullable byte. A null in storage reads as 0, so a missing value and 0 look the
			// same.
			get { return (System.Byte)GetValue((int)AcccompanyFieldIndex.CoyInactive, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyInactive, value); }
		}

		/// <summary>The CoyInvaddr1 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyInvaddr1
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyInvaddr1, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyInvaddr1, value); }
		}

		/// <summary>The CoyInvaddr2 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyInvaddr2
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyInvaddr2, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyInvaddr2, value); }
		}

		/// <summary>The CoyInvaddr3 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyInvaddr3
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyInvaddr3, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyInvaddr3, value); }
		}

		/// <summary>The CoyInvaddr4 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyInvaddr4
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyInvaddr4, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyInvaddr4, value); }
		}

		/// <summary>The CoyInvaddr5 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyInvaddr5
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyInvaddr5, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyInvaddr5, value); }
		}

		/// <summary>The CoyInvaddr6 property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyInvaddr6
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyInvaddr6, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyInvaddr6, value); }
		}

		/// <summary>The CoyLastcashaccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastcashaccrual
		{
			// Nullable date. Null means no run has been recorded, so date arithmetic must guard
			// HasValue.
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastcashaccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastcashaccrual, value); }
		}

		/// <summary>The CoyLastCrewAccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastCrewAccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastCrewAccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastCrewAccrual, value); }
		}

		/// <summary>The CoyLastcrwtaccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastcrwtaccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastcrwtaccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastcrwtaccrual, value); }
		}

		/// <summary>The CoyLastcrwwaccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastcrwwaccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastcrwwaccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastcrwwaccrual, value); }
		}

		/// <summary>The CoyLastDataTransfer property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastDataTransfer
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastDataTransfer, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastDataTransfer, value); }
		}

		/// <summary>The CoyLastDataTransferDltoSs property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastDataTransferDltoSs
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastDataTransferDltoSs, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastDataTransferDltoSs, value); }
		}

		/// <summary>The CoyLastDataTransferSstoDl property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastDataTransferSstoDl
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastDataTransferSstoDl, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastDataTransferSstoDl, value); }
		}

		/// <summary>The CoyLastDepreciationRun property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastDepreciationRun
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastDepreciationRun, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastDepreciationRun, value); }
		}

		/// <summary>The CoyLastDisbAccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastDisbAccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastDisbAccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastDisbAccrual, value); }
		}

		/// <summary>The CoyLastFadepreciated property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<byte> CoyLastFadepreciated
		{
			// Nullable byte, not a date, unlike the other CoyLast* fields around it.
			get { return (Nullable<byte>)GetValue((int)AcccompanyFieldIndex.CoyLastFadepreciated, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastFadepreciated, value); }
		}

		/// <summary>The CoyLastInsAccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastInsAccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastInsAccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastInsAccrual, value); }
		}

		/// <summary>The CoyLastInvAccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastInvAccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastInvAccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastInvAccrual, value); }
		}

		/// <summary>The CoyLastMiscAccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastMiscAccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastMiscAccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastMiscAccrual, value); }
		}

		/// <summary>The CoyLastPoaccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastPoaccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastPoaccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastPoaccrual, value); }
		}

		/// <summary>The CoyLastReval property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastReval
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastReval, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastReval, value); }
		}

		/// <summary>The CoyLastsdryaccrual property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyLastsdryaccrual
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyLastsdryaccrual, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLastsdryaccrual, value); }
		}

		/// <summary>The CoyLocalCurr property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyLocalCurr
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyLocalCurr, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLocalCurr, value); }
		}

		/// <summary>The CoyLogoFileName property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyLogoFileName
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyLogoFileName, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyLogoFileName, value); }
		}

		/// <summary>The CoyMgmtEnd property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyMgmtEnd
		{
			// Null means no end date is set. Only the shown nullability is guaranteed; no ordering
			// against CoyMgmtStart is enforced here.
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyMgmtEnd, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyMgmtEnd, value); }
		}

		/// <summary>The CoyMgmtStart property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyMgmtStart
		{
			// Nullable date with no check against CoyMgmtEnd in this property.
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyMgmtStart, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyMgmtStart, value); }
		}

		/// <summary>The CoyMultiVessel property of the Entity Acccompany<br/><br/></summary>
		public virtual System.Byte CoyMultiVessel
		{
			// Non-nullable byte flag. Null reads as 0.
			get { return (System.Byte)GetValue((int)AcccompanyFieldIndex.CoyMultiVessel, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyMultiVessel, value); }
		}

		/// <summary>The CoyName property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyName
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyName, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyName, value); }
		}

		/// <summary>The CoyNoDrillDown property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<byte> CoyNoDrillDown
		{
			get { return (Nullable<byte>)GetValue((int)AcccompanyFieldIndex.CoyNoDrillDown, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyNoDrillDown, value); }
		}

		/// <summary>The CoyOfficeSubGroup property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyOfficeSubGroup
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyOfficeSubGroup, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyOfficeSubGroup, value); }
		}

		/// <summary>The CoyOwnerId property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyOwnerId
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyOwnerId, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyOwnerId, value); }
		}

		/// <summary>The CoyPeriodEndReportStatus property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyPeriodEndReportStatus
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyPeriodEndReportStatus, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyPeriodEndReportStatus, value); }
		}

		/// <summary>The CoyPledger property of the Entity Acccompany<br/><br/></summary>
		public virtual System.Byte CoyPledger
		{
			// Non-nullable byte. Null reads as 0, as with CoySledger.
			get { return (System.Byte)GetValue((int)AcccompanyFieldIndex.CoyPledger, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyPledger, value); }
		}

		/// <summary>The CoyPofastTrack property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Int32> CoyPofastTrack
		{
			// Nullable int. Null stays null rather than reading as 0.
			get { return (Nullable<System.Int32>)GetValue((int)AcccompanyFieldIndex.CoyPofastTrack, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyPofastTrack, value); }
		}

		/// <summary>The CoyPoreceivedOnly property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<byte> CoyPoreceivedOnly
		{
			get { return (Nullable<byte>)GetValue((int)AcccompanyFieldIndex.CoyPoreceivedOnly, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyPoreceivedOnly, value); }
		}

		/// <summary>The CoyPostFixtureDataLoy property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyPostFixtureDataLoy
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyPostFixtureDataLoy, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyPostFixtureDataLoy, value); }
		}

		/// <summary>The CoyPrchLineInv property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyPrchLineInv
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyPrchLineInv, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyPrchLineInv, value); }
		}

		/// <summary>The CoyPurchaseLedgerCutoff property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyPurchaseLedgerCutoff
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyPurchaseLedgerCutoff, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyPurchaseLedgerCutoff, value); }
		}

		/// <summary>The CoyPurchaseLedgerCutoffDate property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoyPurchaseLedgerCutoffDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoyPurchaseLedgerCutoffDate, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyPurchaseLedgerCutoffDate, value); }
		}

		/// <summary>The CoyReportingOrAlternativeCode property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyReportingOrAlternativeCode
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyReportingOrAlternativeCode, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyReportingOrAlternativeCode, value); }
		}

		/// <summary>The CoyReqApproval property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyReqApproval
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyReqApproval, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyReqApproval, value); }
		}

		/// <summary>The CoyReqApprovalBankVoucher property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoyReqApprovalBankVoucher
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoyReqApprovalBankVoucher, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyReqApprovalBankVoucher, value); }
		}

		/// <summary>The CoySalesInvServicePeriodDates property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Boolean> CoySalesInvServicePeriodDates
		{
			get { return (Nullable<System.Boolean>)GetValue((int)AcccompanyFieldIndex.CoySalesInvServicePeriodDates, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoySalesInvServicePeriodDates, value); }
		}

		/// <summary>The CoySalesLedgerCutoff property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoySalesLedgerCutoff
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoySalesLedgerCutoff, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoySalesLedgerCutoff, value); }
		}

		/// <summary>The CoySalesLedgerCutoffDate property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> CoySalesLedgerCutoffDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AcccompanyFieldIndex.CoySalesLedgerCutoffDate, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoySalesLedgerCutoffDate, value); }
		}

		/// <summary>The CoySecured property of the Entity Acccompany<br/><br/></summary>
		public virtual System.Byte CoySecured
		{
			// Non-nullable byte. A null column reads as 0.
			get { return (System.Byte)GetValue((int)AcccompanyFieldIndex.CoySecured, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoySecured, value); }
		}

		/// <summary>The CoySledger property of the Entity Acccompany<br/><br/></summary>
		public virtual System.Byte CoySledger
		{
			// Non-nullable byte. Null reads as 0.
			get { return (System.Byte)GetValue((int)AcccompanyFieldIndex.CoySledger, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoySledger, value); }
		}

		/// <summary>The CoySourceId property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoySourceId
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoySourceId, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoySourceId, value); }
		}

		/// <summary>The CoySplitFreight property of the Entity Acccompany<br/><br/></summary>
		public virtual Nullable<System.Int32> CoySplitFreight
		{
			// Nullable int. Null stays distinct from 0.
			get { return (Nullable<System.Int32>)GetValue((int)AcccompanyFieldIndex.CoySplitFreight, false); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoySplitFreight, value); }
		}

		/// <summary>The CoySupplierId property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoySupplierId
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoySupplierId, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoySupplierId, value); }
		}

		/// <summary>The CoyUpdatedBy property of the Entity Acccompany<br/><br/></summary>
		public virtual System.String CoyUpdatedBy
		{
			get { return (System.String)GetValue((int)AcccompanyFieldIndex.CoyUpdatedBy, true); }
			set	{ SetValue((int)AcccompanyFieldIndex.CoyUpdatedBy, value); }
		}

		/// <summary>The CoyUpdatedOn property of the Entity Acccompany<br/><br/></summary>
		public virtual System.DateTime CoyUpdatedOn
		{
			// Non-nullable DateTime read with true. A null column returns default(DateTime)
			// instead of throwing on the cast.
			get { return (System.DateTime)GetValue((int)AcccompanyFieldIndex.CoyUpdatedOn, true); }
			// The setter stores whatever value it is given. Nothing in this property sets the time
			// by itself when the entity is saved.
			set	{ SetValue((int)AcccompanyFieldIndex.CoyUpdatedOn, value); }
		}
	}
}
