namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'InvoiceHeader'.<br/><br/></summary>
	public partial class InvoiceHeaderEntity : CommonEntityBase
	{
		/// <summary>Gets the prefetch path to the entity 'Purchorder', using the relation 'FK_InvoiceHeader_PurchOrder_InhOrder'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPurchorder
		{
			get
			{
				// The relation is taken as the first entry from
				// GetRelationsForField("Purchorder"). It is a one-to-one path from this entity to
				// the purchase order, filled into a fresh untyped collection.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START GeneralAdditionalMethods
		/// <summary> Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false),XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the type-level static dictionary, so a change made through one instance is
			// seen by all InvoiceHeader instances.
			get { return InvoiceHeaderEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[System.ComponentModel.Browsable(false),XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return InvoiceHeaderEntity.FieldsCustomProperties; }
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>The AstId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String AstId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.AstId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.AstId, value); }
		}

		/// <summary>The Attribute property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Int32> Attribute
		{ 
			get { return (global::System.Nullable<global::System.Int32>)GetValue((int)InvoiceHeaderFieldIndex.Attribute, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.Attribute, value); }
		}

		/// <summary>The AuthLevel property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Int32> AuthLevel
		{ 
			get { return (global::System.Nullable<global::System.Int32>)GetValue((int)InvoiceHeaderFieldIndex.AuthLevel, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.AuthLevel, value); }
		}

		/// <summary>The CebId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String CebId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.CebId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.CebId, value); }
		}

		/// <summary>The CmpId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String CmpId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.CmpId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.CmpId, value); }
		}

		/// <summary>The CoyId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String CoyId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.CoyId, value); }
		}

		/// <summary>The CurId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String CurId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.CurId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.CurId, value); }
		}

		/// <summary>The DepId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String DepId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.DepId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.DepId, value); }
		}

		/// <summary>The InhAgentaccount property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhAgentaccount
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhAgentaccount, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhAgentaccount, value); }
		}

		/// <summary>The InhApcoy property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhApcoy
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhApcoy, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhApcoy, value); }
		}

		/// <summary>The InhAptype property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhAptype
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhAptype, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhAptype, value); }
		}

		/// <summary>The InhApvoucher property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhApvoucher
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhApvoucher, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhApvoucher, value); }
		}

		/// <summary>The InhAuxgen1 property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhAuxgen1
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhAuxgen1, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhAuxgen1, value); }
		}

		/// <summary>The InhCostCenter property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhCostCenter
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhCostCenter, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhCostCenter, value); }
		}

		/// <summary>The InhCreatedBy property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhCreatedBy
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhCreatedBy, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhCreatedBy, value); }
		}

		/// <summary>The InhCreatedOn property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhCreatedOn
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhCreatedOn, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhCreatedOn, value); }
		}

		/// <summary>The InhDatePaid property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDatePaid
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDatePaid, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDatePaid, value); }
		}

		/// <summary>The InhDatePaidAct property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDatePaidAct
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDatePaidAct, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDatePaidAct, value); }
		}

		/// <summary>The InhDatePaymentSelected property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDatePaymentSelected
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDatePaymentSelected, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDatePaymentSelected, value); }
		}

		/// <summary>The InhDatePost property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDatePost
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDatePost, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDatePost, value); }
		}

		/// <summary>The InhDatePostAct property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDatePostAct
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDatePostAct, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDatePostAct, value); }
		}

		/// <summary>The InhDateRec property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDateRec
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDateRec, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDateRec, value); }
		}

		/// <summary>The InhDateRecAct property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDateRecAct
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDateRecAct, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDateRecAct, value); }
		}

		/// <summary>The InhDateSettled property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDateSettled
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDateSettled, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDateSettled, value); }
		}

		/// <summary>The InhDateSettledAct property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDateSettledAct
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDateSettledAct, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDateSettledAct, value); }
		}

		/// <summary>The InhDateStatChg property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDateStatChg
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDateStatChg, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDateStatChg, value); }
		}

		/// <summary>The InhDateStatChgAct property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDateStatChgAct
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDateStatChgAct, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDateStatChgAct, value); }
		}

		/// <summary>The InhDateSupInv property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDateSupInv
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDateSupInv, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDateSupInv, value); }
		}

		/// <summary>The InhDateSupPay property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhDateSupPay
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhDateSupPay, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDateSupPay, value); }
		}

		/// <summary>The InhDebtorCode property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhDebtorCode
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhDebtorCode, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDebtorCode, value); }
		}

		/// <summary>The InhDiscountAmount property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhDiscountAmount
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhDiscountAmount, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDiscountAmount, value); }
		}

		/// <summary>The InhDloyVoucher property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhDloyVoucher
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhDloyVoucher, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDloyVoucher, value); }
		}

		/// <summary>The InhDocCode property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhDocCode
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhDocCode, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhDocCode, value); }
		}

		/// <summary>The InhExported property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Int32> InhExported
		{ 
			get { return (global::System.Nullable<global::System.Int32>)GetValue((int)InvoiceHeaderFieldIndex.InhExported, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhExported, value); }
		}

		/// <summary>The InhId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhId, value); }
		}

		/// <summary>The InhIndid property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhIndid
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhIndid, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhIndid, value); }
		}

		/// <summary>The InhIsProformaInv property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Boolean> InhIsProformaInv
		{ 
			get { return (global::System.Nullable<global::System.Boolean>)GetValue((int)InvoiceHeaderFieldIndex.InhIsProformaInv, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhIsProformaInv, value); }
		}

		/// <summary>The InhJournalType property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhJournalType
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhJournalType, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhJournalType, value); }
		}

		/// <summary>The InhKidnumber property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhKidnumber
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhKidnumber, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhKidnumber, value); }
		}

		/// <summary>The InhOrdBal property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhOrdBal
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhOrdBal, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhOrdBal, value); }
		}

		/// <summary>The InhOrder property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhOrder
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhOrder, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhOrder, value); }
		}

		/// <summary>The InhOrderNo property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhOrderNo
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhOrderNo, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhOrderNo, value); }
		}

		/// <summary>The InhOrigin property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhOrigin
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhOrigin, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhOrigin, value); }
		}

		/// <summary>The InhOutstandingAmt property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhOutstandingAmt
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhOutstandingAmt, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhOutstandingAmt, value); }
		}

		/// <summary>The InhOutstandingBase property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhOutstandingBase
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhOutstandingBase, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhOutstandingBase, value); }
		}

		/// <summary>The InhPayAccnt property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhPayAccnt
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhPayAccnt, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhPayAccnt, value); }
		}

		/// <summary>The InhPayMethod property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhPayMethod
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhPayMethod, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhPayMethod, value); }
		}

		/// <summary>The InhPayNoteNum property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhPayNoteNum
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhPayNoteNum, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhPayNoteNum, value); }
		}

		/// <summary>The InhPayRun property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Int32> InhPayRun
		{ 
			get { return (global::System.Nullable<global::System.Int32>)GetValue((int)InvoiceHeaderFieldIndex.InhPayRun, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhPayRun, value); }
		}

		/// <summary>The InhPayrunno property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhPayrunno
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhPayrunno, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhPayrunno, value); }
		}

		/// <summary>The InhPayType property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhPayType
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhPayType, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhPayType, value); }
		}

		/// <summary>The InhPobalance property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhPobalance
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhPobalance, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhPobalance, value); }
		}

		/// <summary>The InhProjectId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhProjectId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhProjectId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhProjectId, value); }
		}

		/// <summary>The InhRechargeClient property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhRechargeClient
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhRechargeClient, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhRechargeClient, value); }
		}

		/// <summary>The InhRechargeCoy property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhRechargeCoy
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhRechargeCoy, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhRechargeCoy, value); }
		}

		/// <summary>The InhRechargeRead property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Byte> InhRechargeRead
		{ 
			get { return (global::System.Nullable<global::System.Byte>)GetValue((int)InvoiceHeaderFieldIndex.InhRechargeRead, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhRechargeRead, value); }
		}

		/// <summary>The InhRechargeType property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhRechargeType
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhRechargeType, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhRechargeType, value); }
		}

		/// <summary>The InhReference1 property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhReference1
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhReference1, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhReference1, value); }
		}

		/// <summary>The InhReference2 property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhReference2
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhReference2, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhReference2, value); }
		}

		/// <summary>The InhReference3 property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhReference3
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhReference3, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhReference3, value); }
		}

		/// <summary>The InhSalesOrderNo property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhSalesOrderNo
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhSalesOrderNo, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhSalesOrderNo, value); }
		}

		/// <summary>The InhSourceType property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhSourceType
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhSourceType, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhSourceType, value); }
		}

		/// <summary>The InhStartedAsCommitment property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Boolean> InhStartedAsCommitment
		{ 
			get { return (global::System.Nullable<global::System.Boolean>)GetValue((int)InvoiceHeaderFieldIndex.InhStartedAsCommitment, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhStartedAsCommitment, value); }
		}

		/// <summary>The InhStatus property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Int16 InhStatus
		{ 
			// InhStatus is non-nullable, so reading it from a row where the field holds no value
			// will fail the cast.
			get { return (global::System.Int16)GetValue((int)InvoiceHeaderFieldIndex.InhStatus, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhStatus, value); }
		}

		/// <summary>The InhSubType property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhSubType
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhSubType, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhSubType, value); }
		}

		/// <summary>The InhSupInv property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhSupInv
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhSupInv, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhSupInv, value); }
		}

		/// <summary>The InhText property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhText
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhText, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhText, value); }
		}

		/// <summary>The InhTotalBase property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhTotalBase
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhTotalBase, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTotalBase, value); }
		}

		/// <summary>The InhTotalCurr property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhTotalCurr
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhTotalCurr, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTotalCurr, value); }
		}

		/// <summary>The InhTotalEuro property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhTotalEuro
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhTotalEuro, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTotalEuro, value); }
		}

		/// <summary>The InhTotalGrpCurr property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhTotalGrpCurr
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhTotalGrpCurr, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTotalGrpCurr, value); }
		}

		/// <summary>The InhTotalLocal property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhTotalLocal
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhTotalLocal, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTotalLocal, value); }
		}

		/// <summary>The InhTotalUsd property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Decimal> InhTotalUsd
		{ 
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)InvoiceHeaderFieldIndex.InhTotalUsd, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTotalUsd, value); }
		}

		/// <summary>The InhTravelCode property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhTravelCode
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhTravelCode, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTravelCode, value); }
		}

		/// <summary>The InhTravelDate property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.DateTime> InhTravelDate
		{ 
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InvoiceHeaderFieldIndex.InhTravelDate, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTravelDate, value); }
		}

		/// <summary>The InhTravelRef property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhTravelRef
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhTravelRef, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTravelRef, value); }
		}

		/// <summary>The InhTravelVouch property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhTravelVouch
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhTravelVouch, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhTravelVouch, value); }
		}

		/// <summary>The InhUpdatedBy property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhUpdatedBy
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhUpdatedBy, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhUpdatedBy, value); }
		}

		/// <summary>The InhUpdatedOn property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.DateTime InhUpdatedOn
		{ 
			get { return (global::System.DateTime)GetValue((int)InvoiceHeaderFieldIndex.InhUpdatedOn, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhUpdatedOn, value); }
		}

		/// <summary>The InhVessel property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhVessel
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhVessel, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhVessel, value); }
		}

		/// <summary>The InhVoucher property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhVoucher
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhVoucher, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhVoucher, value); }
		}

		/// <summary>The InhVoycode property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String InhVoycode
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.InhVoycode, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.InhVoycode, value); }
		}

		/// <summary>The IsPartPayment property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Nullable<global::System.Boolean> IsPartPayment
		{ 
			get { return (global::System.Nullable<global::System.Boolean>)GetValue((int)InvoiceHeaderFieldIndex.IsPartPayment, false); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.IsPartPayment, value); }
		}

		/// <summary>The MorId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String MorId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.MorId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.MorId, value); }
		}

		/// <summary>The PrtId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String PrtId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.PrtId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.PrtId, value); }
		}

		/// <summary>The PtaId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String PtaId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.PtaId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.PtaId, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.Guid Rowguid
		{ 
			// Rowguid is a non-nullable Guid, so a new entity reads Guid.Empty until a value is
			// assigned.
			get { return (global::System.Guid)GetValue((int)InvoiceHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>The VoyId property of the Entity InvoiceHeader<br/><br/></summary>
		public virtual global::System.String VoyId
		{ 
			get { return (global::System.String)GetValue((int)InvoiceHeaderFieldIndex.VoyId, true); }
			set	{ SetValue((int)InvoiceHeaderFieldIndex.VoyId, value); }
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Retrieves the related entity of type 'InvoiceDetailEntity' which is related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity> InvoiceDetails
		{
			// The collection is created on first access and cached in the backing field, so later
			// calls return the same instance.
			get { return GetOrCreateEntityCollection<InvoiceDetailEntity, InvoiceDetailEntityFactory>("InvoiceHeader", true, false, ref _invoiceDetails); }
		}

		/// <summary>Retrieves the related entity of type 'InvoiceHDRExtraInfoEntity' which is related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoiceHDRExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHDRExtraInfoEntity> InvoiceHDRExtraInfos
		{
			get { return GetOrCreateEntityCollection<InvoiceHDRExtraInfoEntity, InvoiceHDRExtraInfoEntityFactory>("InvoiceHeader", true, false, ref _invoiceHDRExtraInfos); }
		}

		/// <summary>Retrieves the related entity of type 'InvoicePartPaymentArEntity' which is related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoicePartPaymentArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePartPaymentArEntity> InvPartPaymentARs
		{
			get { return GetOrCreateEntityCollection<InvoicePartPaymentArEntity, InvoicePartPaymentArEntityFactory>("InvoiceHeader", true, false, ref _invPartPaymentARs); }
		}

		/// <summary>Retrieves the related entity of type 'AcccompanyEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// While deserializing, only the local reference is wired up so the normal
				// navigator logic does not run against a half-built graph. The same pattern
				// repeats for every single-entity navigator below.
				if(IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// The first name is the navigator on the related side. The "InvoiceHeaders" or
					// "InvoiceHeader" string has to match that entity's property name exactly.
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "Acccompany", _acccompany, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'AccountSourceTypeEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountSourceTypeEntity AccountSourceType
		{
			get { return _accountSourceType; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncAccountSourceType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "AccountSourceType", _accountSourceType, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'InvoiceHeaderGroupEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceHeaderGroupEntity InvoiceHeaderGroup
		{
			get { return _invoiceHeaderGroup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInvoiceHeaderGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeader", "InvoiceHeaderGroup", _invoiceHeaderGroup, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'InvoiceStatusCodeEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceStatusCodeEntity InvoiceStatusCode
		{
			get { return _invoiceStatusCode; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInvoiceStatusCode(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "InvoiceStatusCode", _invoiceStatusCode, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'JournalTypeEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual JournalTypeEntity JournalType
		{
			get { return _journalType; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncJournalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "JournalType", _journalType, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'PaymentTypeEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PaymentTypeEntity PaymentType
		{
			get { return _paymentType; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPaymentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "PaymentType", _paymentType, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'CmpcurrEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CmpcurrEntity Cmpcurr
		{
			get { return _cmpcurr; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCmpcurr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "Cmpcurr", _cmpcurr, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'CompanyEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeader", "Company", _company, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'CompanyEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity CompanySalesInvoice
		{
			get { return _companySalesInvoice; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompanySalesInvoice(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "CompanySalesInvoice", _companySalesInvoice, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'DepartmentEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "Department", _department, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'ENTPurchOrderEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPurchOrderEntity ENTPurchOrder
		{
			get { return _eNTPurchOrder; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncENTPurchOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeader", "ENTPurchOrder", _eNTPurchOrder, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'OrderNoteEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual OrderNoteEntity OrderNote
		{
			get { return _orderNote; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncOrderNote(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaders", "OrderNote", _orderNote, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'UserDetailEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeader", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'PurchorderEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get { return _purchorder; }
			set
			{
				// During deserialization only the local sync is set up and the related side is
				// told directly, so the normal change tracking and notifications are skipped.
				if(IsDeserializing)
				{
					SetupSyncPurchorder(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceHeader");
				}
				else
				{
					// Setting null detaches the current purchase order, and PropertyChanged fires
					// only if one was actually attached before.
					if(value==null)
					{
						bool wasChanged = _purchorder != null;
						DesetupSyncPurchorder(true, true);
						if(wasChanged)
						{
							OnPropertyChanged("Purchorder");
						}
					}
					else
					{
						// Assigning the same instance again does nothing. A different one is first
						// told about this entity, then synced here.
						if(_purchorder != value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)value).SetRelatedEntity(this, "InvoiceHeader");
							SetupSyncPurchorder(value);
						}
					}
				}
			}
		}

		/// <summary>Returns if this entity is in a hierarchy of a certain type (inheritance hierarchy)</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			// InvoiceHeader is in no inheritance hierarchy, which is why the subtype flag below is
			// false.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity; }
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		private void CreateValidationRules()
		{
			// The order here is the order the rules are added. ValidateThis runs them in the
			// collection's enumeration order.
			AddCompanyCodeValidations();
			AddSupplierValidations();
		}
		#region Validation

		/// <summary>
		/// Called when the entity has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			// The base initialization runs first, so the rules are registered on an entity whose
			// fields already exist.
			base.OnInitialized();
			//add entity level validation rules
			CreateValidationRules();
		}

		/// <summary>
		/// Event signalling that the validation state has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually flips, so repeated validations
				// with the same outcome stay quiet.
				if (_isValid != value)
				{
					_isValid = value;
					// The null check keeps the raise from throwing when no handler is attached.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			//Invoke entity and field level validation
			foreach (var validationRule in _validationRules)
			{
				// Each rule is a function returning an error message; a null or empty result means
				// the rule passed for the field named by the key.
				var rule = validationRule.Value;
				var res = rule();

				// A passing rule clears an earlier error on its field.
				if (!string.IsNullOrEmpty(res))
				{
					// The error is attached to the field named by the rule's key, and the change
					// notification below lets bound views pick it up.
					this.SetEntityFieldError(validationRule.Key, res, false);
					this.OnPropertyChanged(validationRule.Key);
				}
				else
				{
					this.SetEntityFieldError(validationRule.Key, string.Empty, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not just the ones found in this
			// pass, so errors from other sources also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		/// <summary>
		/// Stamps audit columns by field-name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is written, not only the Inh-prefixed ones. Created fields are
		/// set only while the entity is new; Updated fields are set on every call, so a new row
		/// gets both pairs with the same user.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on each call, so
			// ServiceLocator.Current must be configured before this runs, or resolution fails
			// before any field is touched.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing CreatedBy value in place rather than
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// Local server time from DateTime.Now is stored, not UTC, so values written
					// from machines in different time zones are not directly comparable.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// This check sits outside the IsNew block, so existing rows also get UpdatedBy
				// refreshed whenever the method runs.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null UserId keeps the previous UpdatedBy value instead
					// of clearing it.
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// InhUpdatedOn is a non-nullable DateTime, so this stamp always gives it a real
				// value rather than the DateTime default.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
