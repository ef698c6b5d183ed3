using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ENTPurchOrder'.<br/><br/>
	/// </summary>
	public partial class ENTPurchOrderEntity : CommonEntityBase
	{
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntPurchManualDeliveryDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchManualDeliveryDetail
		{
			// Each read builds a fresh prefetch element with an empty collection, so callers can
			// attach filters or sub-paths without affecting other callers. The [0] index takes the
			// first relation registered under the field name "EntPurchManualDeliveryDetail". It
			// throws if none is registered, so the name must match the relation's field name
			// exactly.
			get { return new PrefetchPathElement2((IEntityCollection2)(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchManualDeliveryDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("EntPurchManualDeliveryDetail")[0], (int)DAL.EntityType.ENTPurchOrderEntity, (int)DAL.EntityType.EntPurchManualDeliveryDetailEntity, 0, null, null, null, null, "EntPurchManualDeliveryDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPURCHPARTICULAR' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULAR
		{
			// The field name passed to GetRelationsForField and the trailing property name must
			// stay identical. The prefetched rows are merged into the member of that name, here
			// "ENTPURCHPARTICULAR".
			get { return new PrefetchPathElement2((IEntityCollection2)(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory)))), (IEntityRelation)GetRelationsForField("ENTPURCHPARTICULAR")[0], (int)DAL.EntityType.ENTPurchOrderEntity, (int)DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULAR", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Project' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProject
		{
			// The relation type is declared OneToMany, so prefetched Project rows are treated as a
			// collection hanging off this order, not as a single parent record.
			get { return new PrefetchPathElement2((IEntityCollection2)(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProjectEntityFactory)))), (IEntityRelation)GetRelationsForField("Project")[0], (int)DAL.EntityType.ENTPurchOrderEntity, (int)DAL.EntityType.ProjectEntity, 0, null, null, null, null, "Project", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PurchAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			// PurchAttributeLookup and PurchAttributeLookup1 target the same entity type and
			// factory. They differ only in the relation looked up by field name, so each follows
			// its own foreign key.
			get { return new PrefetchPathElement2((IEntityCollection2)(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)DAL.EntityType.ENTPurchOrderEntity, (int)DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PurchAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup1
		{
			// This path is separate from PrefetchPathPurchAttributeLookup because it resolves the
			// "PurchAttributeLookup1" relation. Swapping the two names would load lookups joined
			// on the other key.
			get { return new PrefetchPathElement2((IEntityCollection2)(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup1")[0], (int)DAL.EntityType.ENTPurchOrderEntity, (int)DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>CustomProperties of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the per-instance custom properties so base-class code can read them without
			// knowing the concrete entity type.
			get { return CustomProperties; }
		}

		/// <summary>FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// The dictionary is static, so it is shared by every ENTPurchOrderEntity instance.
			// Adding or changing an entry here is seen by all of them.
			get { return _fieldsCustomProperties; }
		}

		/// <summary>FieldsCustomProperties per field of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Hands the static per-field dictionary to the base class; no per-instance copy is
			// made here.
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String AccId
		{
			// Passing true asks GetValue to give back the type's default when the field holds
			// null, rather than a raw null.
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.AccId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.AccId, value); }
		}

		/// <summary> The CmpId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.CmpId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.CmpId, value); }
		}

		/// <summary> The CoyId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.CoyId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.CoyId, value); }
		}

		/// <summary> The CurId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.CurId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.CurId, value); }
		}

		/// <summary> The DepId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.DepId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.DepId, value); }
		}

		/// <summary> The EchId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EchId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EchId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EchId, value); }
		}

		/// <summary> The EodId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EodId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EodId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EodId, value); }
		}

		/// <summary> The EosId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EosId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EosId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EosId, value); }
		}

		/// <summary> The EpoAccessoryWork property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Int32> EpoAccessoryWork
		{
			// Nullable fields pass false, so a database null comes back as null and the cast to
			// Nullable<Int32> keeps it. Passing true would turn null into a default value and hide
			// "not set".
			get { return (Nullable<System.Int32>)GetValue((int)ENTPurchOrderFieldIndex.EpoAccessoryWork, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAccessoryWork, value); }
		}

		/// <summary> The EpoAmountBalance property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoAmountBalance
		{
			// Same pattern as the other Nullable<Decimal> amounts. Null here means no balance is
			// stored, which is distinct from a balance of zero.
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoAmountBalance, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAmountBalance, value); }
		}

		/// <summary> The EpoAmountBalanceProposed property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoAmountBalanceProposed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoAmountBalanceProposed, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAmountBalanceProposed, value); }
		}

		/// <summary> The EpoAmountBase property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoAmountBase
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoAmountBase, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAmountBase, value); }
		}

		/// <summary> The EpoAmountCurr property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoAmountCurr
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoAmountCurr, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAmountCurr, value); }
		}

		/// <summary> The EpoAmountOrigin property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoAmountOrigin
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoAmountOrigin, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAmountOrigin, value); }
		}

		/// <summary> The EpoAuoShortCode property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoAuoShortCode
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoAuoShortCode, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAuoShortCode, value); }
		}

		/// <summary> The EpoAuthLevel property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Int32> EpoAuthLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPurchOrderFieldIndex.EpoAuthLevel, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAuthLevel, value); }
		}

		/// <summary> The EpoAuxGen1 property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoAuxGen1
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoAuxGen1, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAuxGen1, value); }
		}

		/// <summary> The EpoAuxGen2 property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoAuxGen2
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoAuxGen2, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAuxGen2, value); }
		}

		/// <summary> The EpoAuxGen3 property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoAuxGen3
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoAuxGen3, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAuxGen3, value); }
		}

		/// <summary> The EpoAuxVessel property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoAuxVessel
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoAuxVessel, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoAuxVessel, value); }
		}

		/// <summary> The EpoBalanceCurr property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoBalanceCurr
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoBalanceCurr, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoBalanceCurr, value); }
		}

		/// <summary> The EpoBudgetReason property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Int32> EpoBudgetReason
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPurchOrderFieldIndex.EpoBudgetReason, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoBudgetReason, value); }
		}

		/// <summary> The EpoCreatedBy property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoCreatedBy
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoCreatedBy, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoCreatedBy, value); }
		}

		/// <summary> The EpoCreatedOn property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.DateTime EpoCreatedOn
		{
			// EpoCreatedOn is a non-nullable DateTime, so true is needed. If the field were null,
			// a plain cast of null to DateTime would throw, but with true it yields DateTime's
			// default instead.
			get { return (System.DateTime)GetValue((int)ENTPurchOrderFieldIndex.EpoCreatedOn, true); }
			// Setting a value marks the field changed for the next save; the value is not written
			// to the database until then.
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoCreatedOn, value); }
		}

		/// <summary> The EpoDateAuthorised property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDateAuthorised
		{
			// Unlike EpoCreatedOn, the date fields declared Nullable<DateTime> keep null, so "not
			// yet authorised" stays distinguishable from any real date.
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDateAuthorised, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDateAuthorised, value); }
		}

		/// <summary> The EpoDateConfirmed property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDateConfirmed
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDateConfirmed, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDateConfirmed, value); }
		}

		/// <summary> The EpoDateEntered property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDateEntered
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDateEntered, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDateEntered, value); }
		}

		/// <summary> The EpoDateExpectDelivery property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDateExpectDelivery
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDateExpectDelivery, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDateExpectDelivery, value); }
		}

		/// <summary> The EpoDateOriginated property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDateOriginated
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDateOriginated, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDateOriginated, value); }
		}

		/// <summary> The EpoDateReceived property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDateReceived
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDateReceived, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDateReceived, value); }
		}

		/// <summary> The EpoDateStatus property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDateStatus
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDateStatus, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDateStatus, value); }
		}

		/// <summary> The EpoDateSupplierDelivered property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDateSupplierDelivered
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDateSupplierDelivered, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDateSupplierDelivered, value); }
		}

		/// <summary> The EpoDeleted property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.Boolean EpoDeleted
		{
			// Boolean flags use true so that a null column reads as false instead of failing the
			// unboxing cast. As a result, a null and a stored false look the same to callers.
			get { return (System.Boolean)GetValue((int)ENTPurchOrderFieldIndex.EpoDeleted, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDeleted, value); }
		}

		/// <summary> The EpoDeliveryDate property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoDeliveryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoDeliveryDate, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoDeliveryDate, value); }
		}

		/// <summary> The EpoEnterBy property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoEnterBy
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoEnterBy, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoEnterBy, value); }
		}

		/// <summary> The EpoEstimate property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoEstimate
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoEstimate, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoEstimate, value); }
		}

		/// <summary> The EpoFreightBalance property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoFreightBalance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoFreightBalance, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoFreightBalance, value); }
		}

		/// <summary> The EpoFreightBalanceProposed property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoFreightBalanceProposed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoFreightBalanceProposed, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoFreightBalanceProposed, value); }
		}

		/// <summary> The EpoFreightCurr property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoFreightCurr
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoFreightCurr, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoFreightCurr, value); }
		}

		/// <summary> The EpoHazard property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.Boolean EpoHazard
		{
			// Same as EpoDeleted: the non-nullable bool cast relies on GetValue supplying the
			// default when the field is null.
			get { return (System.Boolean)GetValue((int)ENTPurchOrderFieldIndex.EpoHazard, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoHazard, value); }
		}

		/// <summary> The EpoHfmc1 property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoHfmc1
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoHfmc1, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoHfmc1, value); }
		}

		/// <summary> The EpoHfmc3 property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoHfmc3
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoHfmc3, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoHfmc3, value); }
		}

		/// <summary> The EpoId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoId, value); }
		}

		/// <summary> The EpoJustification property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoJustification
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoJustification, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoJustification, value); }
		}

		/// <summary> The EpoLongTermStorage property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.Boolean EpoLongTermStorage
		{
			get { return (System.Boolean)GetValue((int)ENTPurchOrderFieldIndex.EpoLongTermStorage, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoLongTermStorage, value); }
		}

		/// <summary> The EpoMaterialDeclaration property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.Boolean EpoMaterialDeclaration
		{
			get { return (System.Boolean)GetValue((int)ENTPurchOrderFieldIndex.EpoMaterialDeclaration, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoMaterialDeclaration, value); }
		}

		/// <summary> The EpoNationality property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoNationality
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoNationality, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoNationality, value); }
		}

		/// <summary> The EpoNotes property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoNotes
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoNotes, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoNotes, value); }
		}

		/// <summary> The EpoOrderDate property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.DateTime> EpoOrderDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTPurchOrderFieldIndex.EpoOrderDate, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoOrderDate, value); }
		}

		/// <summary> The EpoOrderName property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoOrderName
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoOrderName, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoOrderName, value); }
		}

		/// <summary> The EpoOrderNo property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoOrderNo, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoOrderNo, value); }
		}

		/// <summary> The EpoOriginator property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoOriginator
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoOriginator, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoOriginator, value); }
		}

		/// <summary> The EpoOwnerAuthorise property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Byte> EpoOwnerAuthorise
		{
			// Nullable<Byte> keeps null distinct from zero. Setting a value outside 0 to 255 fails
			// at compile time or in the caller's conversion, not here.
			get { return (Nullable<System.Byte>)GetValue((int)ENTPurchOrderFieldIndex.EpoOwnerAuthorise, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoOwnerAuthorise, value); }
		}

		/// <summary> The EpoPaymentTerm property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Int32> EpoPaymentTerm
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPurchOrderFieldIndex.EpoPaymentTerm, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoPaymentTerm, value); }
		}

		/// <summary> The EpoPieces property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Int32> EpoPieces
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPurchOrderFieldIndex.EpoPieces, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoPieces, value); }
		}

		/// <summary> The EpoPrevBalance property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoPrevBalance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoPrevBalance, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoPrevBalance, value); }
		}

		/// <summary> The EpoPrevstatus property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoPrevstatus
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoPrevstatus, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoPrevstatus, value); }
		}

		/// <summary> The EpoProjectNo property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoProjectNo
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoProjectNo, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoProjectNo, value); }
		}

		/// <summary> The EpoQualityAcceptable property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Byte> EpoQualityAcceptable
		{
			get { return (Nullable<System.Byte>)GetValue((int)ENTPurchOrderFieldIndex.EpoQualityAcceptable, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoQualityAcceptable, value); }
		}

		/// <summary> The EpoRank property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoRank
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoRank, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoRank, value); }
		}

		/// <summary> The EpoReceivedAmountCurr property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoReceivedAmountCurr
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoReceivedAmountCurr, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoReceivedAmountCurr, value); }
		}

		/// <summary> The EpoRef property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoRef
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoRef, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoRef, value); }
		}

		/// <summary> The EpoRequestAdditionalInfo property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.Boolean EpoRequestAdditionalInfo
		{
			get { return (System.Boolean)GetValue((int)ENTPurchOrderFieldIndex.EpoRequestAdditionalInfo, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoRequestAdditionalInfo, value); }
		}

		/// <summary> The EpoSeasonal property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoSeasonal
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoSeasonal, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoSeasonal, value); }
		}

		/// <summary> The EpoTotalCbm property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoTotalCbm
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoTotalCbm, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoTotalCbm, value); }
		}

		/// <summary> The EpoTypeAppCerRec property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.Boolean EpoTypeAppCerRec
		{
			get { return (System.Boolean)GetValue((int)ENTPurchOrderFieldIndex.EpoTypeAppCerRec, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoTypeAppCerRec, value); }
		}

		/// <summary> The EpoTypeAppCerReq property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.Boolean EpoTypeAppCerReq
		{
			get { return (System.Boolean)GetValue((int)ENTPurchOrderFieldIndex.EpoTypeAppCerReq, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoTypeAppCerReq, value); }
		}

		/// <summary> The EpoUpdatedBy property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoUpdatedBy, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoUpdatedBy, value); }
		}

		/// <summary> The EpoUpdatedOn property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.DateTime EpoUpdatedOn
		{
			// EpoUpdatedOn is non-nullable, like EpoCreatedOn; an unset field reads as DateTime's
			// default, not null.
			get { return (System.DateTime)GetValue((int)ENTPurchOrderFieldIndex.EpoUpdatedOn, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoUpdatedOn, value); }
		}

		/// <summary> The EpoVessel property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EpoVessel
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EpoVessel, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoVessel, value); }
		}

		/// <summary> The EpoWeight property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual Nullable<System.Decimal> EpoWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPurchOrderFieldIndex.EpoWeight, false); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EpoWeight, value); }
		}

		/// <summary> The EppId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String EppId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.EppId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.EppId, value); }
		}

		/// <summary> The PatIdOrderPriority property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String PatIdOrderPriority
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.PatIdOrderPriority, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.PatIdOrderPriority, value); }
		}

		/// <summary> The PatIdOrderType property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String PatIdOrderType
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.PatIdOrderType, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.PatIdOrderType, value); }
		}

		/// <summary> The PmdId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String PmdId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.PmdId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.PmdId, value); }
		}

		/// <summary> The PsoId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String PsoId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.PsoId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.PsoId, value); }
		}

		/// <summary> The Rowguid property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid read with true, so an unset field reads as the Guid
			// default rather than throwing on the cast.
			get { return (System.Guid)GetValue((int)ENTPurchOrderFieldIndex.Rowguid, true); }
			// Changing Rowguid marks it as a changed field like any other, so it will be included
			// in the next save of this entity.
			set	{ SetValue((int)ENTPurchOrderFieldIndex.Rowguid, value); }
		}

		/// <summary> The SopId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String SopId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.SopId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.SopId, value); }
		}

		/// <summary> The SptId property of the Entity ENTPurchOrder<br/><br/></summary>
		public virtual System.String SptId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderFieldIndex.SptId, true); }
			set	{ SetValue((int)ENTPurchOrderFieldIndex.SptId, value); }
		}

		/// <summary> Gets the related entities of type 'InvoiceHeaderEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>  InvoiceHeader
		{
			// The collection is created on first access and cached in _invoiceHeader, so later
			// reads return the same instance. "ENTPurchOrder" names the navigator on
			// InvoiceHeaderEntity that points back here, so entities added to this collection get
			// their back reference set to this order.
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, InvoiceHeaderEntityFactory>("ENTPurchOrder", true, false, ref _invoiceHeader);	}
		}

		/// <summary> Gets the related entities of type 'EntPurchOrderReceiptFeedbackRatingEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EntPurchOrderReceiptFeedbackRatingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>  EntPurchOrderReceiptFeedbackRatings
		{
			// Lazily created and cached in _entPurchOrderReceiptFeedbackRatings. The
			// "ENTPurchOrder" string must match the reverse navigator name on the rating entity,
			// or the back reference is not kept in sync.
			get { return GetOrCreateEntityCollection<EntPurchOrderReceiptFeedbackRatingEntity, EntPurchOrderReceiptFeedbackRatingEntityFactory>("ENTPurchOrder", true, false, ref _entPurchOrderReceiptFeedbackRatings);	}
		}

		/// <summary> Gets the related entities of type 'EntInvoiceComparatorEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EntInvoiceComparatorEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvoiceComparatorEntity>  EntInvoiceComparator
		{
			// Same lazy create-and-cache pattern; the collection is empty until filled by a fetch,
			// a prefetch or manual adds.
			get { return GetOrCreateEntityCollection<EntInvoiceComparatorEntity, EntInvoiceComparatorEntityFactory>("ENTPurchOrder", true, false, ref _entInvoiceComparator);	}
		}

		/// <summary> Gets the related entities of type 'ENTOrderAuditLogEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTOrderAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderAuditLogEntity>  EntorderAuditLogs
		{
			// Audit log rows are reached through the "ENTPurchOrder" navigator on
			// ENTOrderAuditLogEntity; renaming either side breaks the two-way link.
			get { return GetOrCreateEntityCollection<ENTOrderAuditLogEntity, ENTOrderAuditLogEntityFactory>("ENTPurchOrder", true, false, ref _entorderAuditLogs);	}
		}

		/// <summary> Gets the related entities of type 'EntOrderDeliveryEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EntOrderDeliveryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderDeliveryEntity>  EntOrderDeliveries
		{
			// This 1:n collection is separate from the m:1 EntOrderDelivery navigator below. The
			// two follow different relations, so an item in EntOrderDeliveries need not be the
			// record referenced by EntOrderDelivery.
			get { return GetOrCreateEntityCollection<EntOrderDeliveryEntity, EntOrderDeliveryEntityFactory>("ENTPurchOrder", true, false, ref _entOrderDeliveries);	}
		}

		/// <summary> Gets the related entities of type 'ENTOrderLineEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTOrderLineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderLineEntity>  ENTOrderLines
		{
			// Order lines are cached in _eNTOrderLines after the first read. Reassigning the field
			// elsewhere would drop any lines already added but not yet saved.
			get { return GetOrCreateEntityCollection<ENTOrderLineEntity, ENTOrderLineEntityFactory>("ENTPurchOrder", true, false, ref _eNTOrderLines);	}
		}

		/// <summary> Gets the related entities of type 'ENTOrderNoteEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTOrderNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderNoteEntity>  ENTOrderNotes
		{
			// Notes follow the same pattern; each access after the first returns the cached
			// collection, not a new one.
			get { return GetOrCreateEntityCollection<ENTOrderNoteEntity, ENTOrderNoteEntityFactory>("ENTPurchOrder", true, false, ref _eNTOrderNotes);	}
		}

		/// <summary> Gets the related entities of type 'EntPurchManualDeliveryDetailEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EntPurchManualDeliveryDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchManualDeliveryDetailEntity>  EntPurchManualDeliveryDetails
		{
			// This collection is filled by PrefetchPathEntPurchManualDeliveryDetail, whose name
			// string must match this relation for prefetched rows to land here.
			get { return GetOrCreateEntityCollection<EntPurchManualDeliveryDetailEntity, EntPurchManualDeliveryDetailEntityFactory>("ENTPurchOrder", true, false, ref _entPurchManualDeliveryDetails);	}
		}

		/// <summary> Gets the related entities of type 'ENTPurchOrderTrackingEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTPurchOrderTrackingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderTrackingEntity>  ENTPurchOrderTrackings
		{
			// Tracking rows are linked back through their "ENTPurchOrder" navigator when added to
			// this collection.
			get { return GetOrCreateEntityCollection<ENTPurchOrderTrackingEntity, ENTPurchOrderTrackingEntityFactory>("ENTPurchOrder", true, false, ref _eNTPurchOrderTrackings);	}
		}

		/// <summary> Gets the related entities of type 'ENTSupOrderEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTSupOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTSupOrderEntity>  ENTSupOrders
		{
			// Created on first read and stored in _eNTSupOrders; an unread collection costs
			// nothing.
			get { return GetOrCreateEntityCollection<ENTSupOrderEntity, ENTSupOrderEntityFactory>("ENTPurchOrder", true, false, ref _eNTSupOrders);	}
		}

		/// <summary> Gets the related entities of type 'ENTTechDocumentEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTTechDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTTechDocumentEntity>  ENTTechDocuments
		{
			// Technical documents use the same lazy pattern and reverse navigator name as the
			// other child collections.
			get { return GetOrCreateEntityCollection<ENTTechDocumentEntity, ENTTechDocumentEntityFactory>("ENTPurchOrder", true, false, ref _eNTTechDocuments);	}
		}

		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity Acccompany
		{
			// Returns the cached related entity only; reading it never triggers a fetch, so it is
			// null unless it was set or prefetched.
			get { return _acccompany; }
			// While deserializing, the entity is wired up directly with SetupSyncAcccompany,
			// because the graph is still being rebuilt. Outside deserialization, the base
			// navigator setter also maintains the reverse "ENTPurchOrders" collection on the
			// company and replaces the previous _acccompany.
			set { if(this.IsDeserializing) { SetupSyncAcccompany(value);} else { base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "Acccompany", _acccompany, true); } }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			// Assigning a new AccountMaster goes through the base setter so that this order moves
			// to the new account's "ENTPurchOrders" collection. The deserialization branch skips
			// that step because both sides are restored separately.
			set { if(this.IsDeserializing) { SetupSyncAccountMaster(value);} else { base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "AccountMaster", _accountMaster, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company
		{
			get { return _company; }
			// The "ENTPurchOrders" and "Company" strings name the reverse collection and this
			// navigator. They must match the relation mapping for the two sides to stay
			// synchronised.
			set { if(this.IsDeserializing) { SetupSyncCompany(value);} else { base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "Company", _company, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.DepartmentEntity Department
		{
			get { return _department; }
			// Same deserialization split as the other m:1 navigators; assigning null outside
			// deserialization goes through the base setter, which detaches this order from the
			// current department.
			set { if(this.IsDeserializing) { SetupSyncDepartment(value);} else { base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "Department", _department, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CompanyRejectionReasonEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyRejectionReasonEntity CompanyRejectionReason
		{
			get { return _companyRejectionReason; }
			// The rejection reason is a parent record; setting it through the base setter keeps
			// its "ENTPurchOrders" collection consistent with this reference.
			set { if(this.IsDeserializing) { SetupSyncCompanyRejectionReason(value);} else { base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "CompanyRejectionReason", _companyRejectionReason, true); } }
		}

		/// <summary> Gets / sets related entity of type 'EntOrderDeliveryEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntOrderDeliveryEntity EntOrderDelivery
		{
			get { return _entOrderDelivery; }
			// This m:1 link to a single delivery is independent of the EntOrderDeliveries child
			// collection above. Changing one does not update the other.
			set { if(this.IsDeserializing) { SetupSyncEntOrderDelivery(value);} else { base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "EntOrderDelivery", _entOrderDelivery, true); } }
		}
	}
}
