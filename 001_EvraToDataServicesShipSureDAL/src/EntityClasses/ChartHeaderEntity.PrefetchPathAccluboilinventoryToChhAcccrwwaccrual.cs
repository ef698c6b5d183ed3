using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Chartheader'.</summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>Returns prefetch path element of type 'ChartHeader.Accluboilinventory' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccluboilinventory
		{
			// A new element is built on every read, so a caller can add filters or sub-paths to it
			// without affecting other callers. The name passed to GetRelationsForField must match
			// the field name exactly, and only the first relation it returns is used. The 0 places
			// no cap on how many related rows are fetched. The nulls leave filter, relations,
			// sorter and excluded fields unset.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Accluboilinventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Accluboilinventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccNonApprovedPurch' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccNonApprovedPurch
		{
			// Same pattern as the element above. ManyToOne means each header resolves to at most
			// one AccountMaster through this field, so the fetched collection holds zero or one
			// entity per header.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccNonApprovedPurch")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccNonApprovedPurch", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccNonApprovedSales' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccNonApprovedSales
		{
			// The string "AccNonApprovedSales" is both the relation lookup key and the property
			// that receives the fetched entity, so renaming one without the other breaks eager
			// loading.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccNonApprovedSales")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccNonApprovedSales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccOrdAccr' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccOrdAccr
		{
			// Built fresh on each call; indexing [0] assumes the relation exists for "AccOrdAccr"
			// and throws if the lookup returns an empty list.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccOrdAccr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccOrdAccr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccountMasterEarlyDiscount' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMasterEarlyDiscount
		{
			// The property name and the relation key differ in prefix style from the other
			// elements, but the key must still equal the mapped field name
			// "AccountMasterEarlyDiscount".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMasterEarlyDiscount")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMasterEarlyDiscount", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccPackaging' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccPackaging
		{
			// Unfiltered eager load of the single account linked through "AccPackaging".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccPackaging")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccPackaging", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.Accpaintinventory' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccpaintinventory
		{
			// The casing of "Accpaintinventory" must be kept as written, because the lookup key is
			// compared against the mapped field name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Accpaintinventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Accpaintinventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccPfpayables' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccPfpayables
		{
			// Unfiltered many-to-one fetch of the account linked through "AccPfpayables"; a header
			// whose code is null simply gets no related entity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccPfpayables")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccPfpayables", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccPurchasePriceVariance' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccPurchasePriceVariance
		{
			// Unfiltered many-to-one fetch of the account linked through
			// "AccPurchasePriceVariance".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccPurchasePriceVariance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccPurchasePriceVariance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccRetEarn' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccRetEarn
		{
			// Unfiltered many-to-one fetch of the account linked through "AccRetEarn"; the 0 means
			// no row limit.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccRetEarn")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccRetEarn", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.Accsafetyservice' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccsafetyservice
		{
			// Lower-case "Accsafetyservice" is intentional, since it has to equal the mapped field
			// name for the relation lookup.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Accsafetyservice")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Accsafetyservice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.Accsafetystores' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccsafetystores
		{
			// Lower-case "Accsafetystores" has to equal the mapped field name, as for the element
			// above.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Accsafetystores")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Accsafetystores", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.Accsdryaccrual' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccsdryaccrual
		{
			// Unfiltered many-to-one fetch of the account linked through "Accsdryaccrual".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Accsdryaccrual")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Accsdryaccrual", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccStock' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccStock
		{
			// Unfiltered many-to-one fetch of the account linked through "AccStock".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccStock")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccStock", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.Acctax1' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAcctax1
		{
			// The three tax elements differ only in their key ("Acctax1", "Acctax2", "Acctax3"),
			// so each one fetches a separate linked account.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Acctax1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Acctax1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.Acctax2' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAcctax2
		{
			// Second tax account link; it is independent of Acctax1 and Acctax3.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Acctax2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Acctax2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.Acctax3' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAcctax3
		{
			// Third tax account link; it is independent of the other two.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Acctax3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Acctax3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccUnrealizedGainLoss' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccUnrealizedGainLoss
		{
			// Unfiltered many-to-one fetch of the account linked through "AccUnrealizedGainLoss".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccUnrealizedGainLoss")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccUnrealizedGainLoss", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccVatin' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccVatin
		{
			// Input VAT link. The paired output link below is a separate relation, so prefetching
			// one does not load the other.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccVatin")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccVatin", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccVatout' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccVatout
		{
			// Output VAT link; see the input VAT element above.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccVatout")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccVatout", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.Accvesselcash' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccvesselcash
		{
			// Lower-case "Accvesselcash" has to equal the mapped field name for the lookup.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("Accvesselcash")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "Accvesselcash", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccVesselRecharge' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccVesselRecharge
		{
			// Unfiltered many-to-one fetch of the account linked through "AccVesselRecharge".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccVesselRecharge")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccVesselRecharge", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element of type 'ChartHeader.AccVoyagesIp' which should be used for eager loading of entity 'AccountMaster'. Eager loading filter expression is not set, so eager loading is unfiltered.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAccVoyagesIp
		{
			// Unfiltered many-to-one fetch of the account linked through "AccVoyagesIp".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccVoyagesIp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccVoyagesIp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned collection is a 1:1 sorted set of the fields found in Fields.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned collection is a 1:1 sorted set of the fields found in Fields.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets / sets the value of the ChhAccAccruedCharges field.</summary>
		public virtual System.String ChhAccAccruedCharges
		{
			// The true argument asks the runtime for the type's default value when the stored
			// field is null, rather than the raw null. The cast to String relies on the field
			// being mapped as a string.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccAccruedCharges, true); }
			// Going through SetValue, rather than storing directly, lets the runtime mark the
			// field as changed so that it is included in the next save.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccAccruedCharges, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccAccruedVoyExp field.</summary>
		public virtual System.String ChhAccAccruedVoyExp
		{
			// Reads by enum index, so the ChartHeaderFieldIndex member has to stay aligned with
			// the entity's field order.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccAccruedVoyExp, true); }
			// Writes through the runtime so that change tracking records the new account code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccAccruedVoyExp, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccAccruedWages field.</summary>
		public virtual System.String ChhAccAccruedWages
		{
			// Same read pattern, with a default value in place of null.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccAccruedWages, true); }
			// Tracked write of the accrued wages account code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccAccruedWages, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccAgentAccruals field.</summary>
		public virtual System.String ChhAccAgentAccruals
		{
			// Reads the agent accruals code by field index, with a default value in place of null.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccAgentAccruals, true); }
			// Tracked write; the value is not validated here as an existing account code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccAgentAccruals, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccAgents field.</summary>
		public virtual System.String ChhAccAgents
		{
			// Reads the agents account code by field index.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccAgents, true); }
			// Tracked write of the agents account code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccAgents, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccagentsuspense field.</summary>
		public virtual System.String ChhAccagentsuspense
		{
			// The lower-case name mirrors the ChartHeaderFieldIndex member and has to match it.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccagentsuspense, true); }
			// Tracked write of the agent suspense code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccagentsuspense, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccBunkerInvent field.</summary>
		public virtual System.String ChhAccBunkerInvent
		{
			// Reads the bunker inventory code by field index.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccBunkerInvent, true); }
			// Tracked write of the bunker inventory code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccBunkerInvent, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccBunkerUsage field.</summary>
		public virtual System.String ChhAccBunkerUsage
		{
			// Reads the bunker usage code by field index.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccBunkerUsage, true); }
			// Tracked write of the bunker usage code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccBunkerUsage, value);}
		}

		/// <summary>Gets / sets the value of the ChhAcccashaccrual field.</summary>
		public virtual System.String ChhAcccashaccrual
		{
			// The lower-case member name has to match the enum member exactly.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAcccashaccrual, true); }
			// Tracked write of the cash accrual code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAcccashaccrual, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccCharges field.</summary>
		public virtual System.String ChhAccCharges
		{
			// Reads the charges code by field index.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccCharges, true); }
			// Tracked write of the charges code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccCharges, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccClearCob field.</summary>
		public virtual System.String ChhAccClearCob
		{
			// Reads the ClearCob code by field index.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccClearCob, true); }
			// Tracked write of the ClearCob code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccClearCob, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccClientRecharge field.</summary>
		public virtual System.String ChhAccClientRecharge
		{
			// Reads the client recharge code by field index.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccClientRecharge, true); }
			// Tracked write of the client recharge code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccClientRecharge, value);}
		}

		/// <summary>Gets / sets the value of the ChhAccCreditors field.</summary>
		public virtual System.String ChhAccCreditors
		{
			// Reads the creditors code by field index.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAccCreditors, true); }
			// Tracked write of the creditors code.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAccCreditors, value);}
		}

		/// <summary>Gets / sets the value of the ChhAcccrwintermediary field.</summary>
		public virtual System.String ChhAcccrwintermediary
		{
			// Reads by field index; the odd casing follows the enum member.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAcccrwintermediary, true); }
			// Tracked write through the runtime.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAcccrwintermediary, value);}
		}

		/// <summary>Gets / sets the value of the ChhAcccrwtaccrual field.</summary>
		public virtual System.String ChhAcccrwtaccrual
		{
			// Reads by field index; the odd casing follows the enum member.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAcccrwtaccrual, true); }
			// Tracked write through the runtime.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAcccrwtaccrual, value);}
		}

		/// <summary>Gets / sets the value of the ChhAcccrwwaccrual field.</summary>
		public virtual System.String ChhAcccrwwaccrual
		{
			// Reads by field index; the odd casing follows the enum member.
			get { return (System.String)GetValue((int)ChartHeaderFieldIndex.ChhAcccrwwaccrual, true); }
			// Tracked write through the runtime.
			set	{ SetValue((int)ChartHeaderFieldIndex.ChhAcccrwwaccrual, value);}
		}
	}
}
