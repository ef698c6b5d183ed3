using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Purchorder'.<br/><br/></summary>
	public partial class PurchorderEntity : CommonEntityBase
	{
		/// Gets the prefetch path to the related entity of type 'DepartmentEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'DepartmentEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathDepartment => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))) , (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'CompanyRejectionReasonEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'CompanyRejectionReasonEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyRejectionReason => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyRejectionReasonEntityFactory))) , (IEntityRelation)GetRelationsForField("CompanyRejectionReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyRejectionReasonEntity, 0, null, null, null, null, "CompanyRejectionReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'OrderDeliveryEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'OrderDeliveryEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDelivery => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderDeliveryEntityFactory))) , (IEntityRelation)GetRelationsForField("OrderDelivery")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, 0, null, null, null, null, "OrderDelivery", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'OrderFreightHeaderEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'OrderFreightHeaderEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderFreightHeader => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightHeaderEntityFactory))) , (IEntityRelation)GetRelationsForField("OrderFreightHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity, 0, null, null, null, null, "OrderFreightHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'ProjectEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'ProjectEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathProject => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProjectEntityFactory))) , (IEntityRelation)GetRelationsForField("Project")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ProjectEntity, 0, null, null, null, null, "Project", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'PurchAttributeLookupEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'PurchAttributeLookupEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'PurchOrderPrioritySortEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'PurchOrderPrioritySortEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchOrderPrioritySort => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchOrderPrioritySortEntityFactory))) , (IEntityRelation)GetRelationsForField("PurchOrderPrioritySort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchOrderPrioritySortEntity, 0, null, null, null, null, "PurchOrderPrioritySort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'PortEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'PortEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))) , (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'PortEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'PortEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort1 => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))) , (IEntityRelation)GetRelationsForField("Port1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'VesparticularEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'VesparticularEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))) , (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'VesselEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'VesselEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) , (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'VesselAttributeLookupEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'VesselAttributeLookupEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// Gets the prefetch path to the related entity of type 'InvoiceHeaderEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'InvoiceHeaderEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeader => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))) , (IEntityRelation)GetRelationsForField("InvoiceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
		/// Gets the prefetch path to the related entity of type 'PurchaseOrderSplitInfoEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'PurchaseOrderSplitInfoEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchaseOrderSplitInfo => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchaseOrderSplitInfoEntityFactory))) , (IEntityRelation)GetRelationsForField("PurchaseOrderSplitInfo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchaseOrderSplitInfoEntity, 0, null, null, null, null, "PurchaseOrderSplitInfo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
		/// Gets the prefetch path to the related entity of type 'PurchOrderTrackingEntity'
		/// <summary>Returns prefetch path item which can be used to specify a prefetch path for the related entity of type 'PurchOrderTrackingEntity'</summary>
		/// <returns>PrefetchPathElement2 instance ready to use in a prefetch path or PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchOrderTracking => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchOrderTrackingEntityFactory))) , (IEntityRelation)GetRelationsForField("PurchOrderTracking")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchOrderTrackingEntity, 0, null, null, null, null, "PurchOrderTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>A dictionary of name-value pairs.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;
		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>A hashtable (fieldname as the key) of hashtables (property name as key, property value as value) of custom field properties.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>A hashtable (fieldname as the key) of hashtables (property name as key, property value as value) of custom field properties.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

		/// <summary>Gets / sets the value of the field Acc_Id. </summary> 
		public virtual System.String AccId
		{
			// String fields pass true, so a null in storage comes back as the type default chosen
			// by the base class rather than as null. Callers that need to tell "no value" apart
			// cannot do it through this getter.
			get => (System.String)GetValue((int)PurchorderFieldIndex.AccId, true);
			set	=> SetValue((int)PurchorderFieldIndex.AccId, value);		
		}
		/// <summary>Gets / sets the value of the field Auth_Level. </summary> 
		public virtual System.Nullable<System.Int32> AuthLevel
		{
			// Nullable fields pass false so that a stored null comes back as null. Unboxing null
			// to Nullable<Int32> yields an empty nullable rather than throwing.
			get => (System.Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.AuthLevel, false);
			set	=> SetValue((int)PurchorderFieldIndex.AuthLevel, value);		
		}
		/// <summary>Gets / sets the value of the field Bgd_Id. </summary> 
		public virtual System.String BgdId
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.BgdId, true);
			set	=> SetValue((int)PurchorderFieldIndex.BgdId, value);		
		}
		/// <summary>Gets / sets the value of the field Bgh_Id. </summary> 
		public virtual System.String BghId
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.BghId, true);
			set	=> SetValue((int)PurchorderFieldIndex.BghId, value);		
		}
		/// <summary>Gets / sets the value of the field Catalog_Source_Id. </summary> 
		public virtual System.String CatalogSourceId
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.CatalogSourceId, true);
			set	=> SetValue((int)PurchorderFieldIndex.CatalogSourceId, value);		
		}
		/// <summary>Gets / sets the value of the field Cat_Id. </summary> 
		public virtual System.String CatId
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.CatId, true);
			set	=> SetValue((int)PurchorderFieldIndex.CatId, value);		
		}
		/// <summary>Gets / sets the value of the field Cmp_Id. </summary> 
		public virtual System.String CmpId
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.CmpId, true);
			set	=> SetValue((int)PurchorderFieldIndex.CmpId, value);		
		}
		/// <summary>Gets / sets the value of the field Coy_Id. </summary> 
		public virtual System.String CoyId
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.CoyId, true);
			set	=> SetValue((int)PurchorderFieldIndex.CoyId, value);		
		}
		/// <summary>Gets / sets the value of the field Cur_Id. </summary> 
		public virtual System.String CurId
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.CurId, true);
			set	=> SetValue((int)PurchorderFieldIndex.CurId, value);		
		}
		/// <summary>Gets / sets the value of the field Dep_Id. </summary> 
		public virtual System.String DepId
		{
			// DepId is the value side of the Department relation. The related entity is fetched
			// only when PrefetchPathDepartment is part of the query.
			get => (System.String)GetValue((int)PurchorderFieldIndex.DepId, true);
			set	=> SetValue((int)PurchorderFieldIndex.DepId, value);		
		}
		/// <summary>Gets / sets the value of the field Its_Id. </summary> 
		public virtual System.String ItsId
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.ItsId, true);
			set	=> SetValue((int)PurchorderFieldIndex.ItsId, value);		
		}
		/// <summary>Gets / sets the value of the field Last_Modified_On_UTC. </summary> 
		public virtual System.Nullable<System.DateTime> LastModifiedOnUtc
		{
			// The value is stored and returned exactly as given. Nothing here converts or checks
			// DateTime.Kind, so any UTC meaning in the name has to be kept by the code that
			// assigns it.
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.LastModifiedOnUtc, false);
			// SetValue goes through the base class, so the field is flagged as changed and can be
			// included in the next save. Writing to the field storage directly would skip that.
			set	=> SetValue((int)PurchorderFieldIndex.LastModifiedOnUtc, value);		
		}
		/// <summary>Gets / sets the value of the field Long_Term_Storage. </summary> 
		public virtual System.Nullable<System.Boolean> LongTermStorage
		{
			// A three-state flag: null, true or false. Treat null separately, because the false
			// flag means no default is substituted.
			get => (System.Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.LongTermStorage, false);
			set	=> SetValue((int)PurchorderFieldIndex.LongTermStorage, value);		
		}
		/// <summary>Gets / sets the value of the field Odv_Id. </summary> 
		public virtual System.String OdvId
		{
			// OdvId and OfhId are plain strings here. The related delivery and freight-header rows
			// are loaded only through the prefetch paths above, not by reading this value.
			get => (System.String)GetValue((int)PurchorderFieldIndex.OdvId, true);
			set	=> SetValue((int)PurchorderFieldIndex.OdvId, value);		
		}
		/// <summary>Gets / sets the value of the field Ofh_Id. </summary> 
		public virtual System.String OfhId
		{
			// Changing this string through the setter does not itself load or replace the related
			// OrderFreightHeader entity.
			get => (System.String)GetValue((int)PurchorderFieldIndex.OfhId, true);
			set	=> SetValue((int)PurchorderFieldIndex.OfhId, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Accessory_Work. </summary> 
		public virtual System.Nullable<System.Int32> OrdAccessoryWork
		{
			// An int? whose null is kept. Its meaning for 0 versus null is not defined in this
			// class.
			get => (System.Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.OrdAccessoryWork, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAccessoryWork, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Agent_Delivery. </summary> 
		public virtual System.String OrdAgentDelivery
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdAgentDelivery, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAgentDelivery, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Amos_Dept_No. </summary> 
		public virtual System.Nullable<System.Int32> OrdAmosDeptNo
		{
			// An int? read with false, so a missing value stays null.
			get => (System.Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.OrdAmosDeptNo, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAmosDeptNo, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Amosd_Key. </summary> 
		public virtual System.String OrdAmosdKey
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdAmosdKey, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAmosdKey, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Amount_Balance. </summary> 
		public virtual System.Nullable<System.Decimal> OrdAmountBalance
		{
			// Money fields are decimal? with false, so an absent amount stays null and is not
			// shown as 0. Summing these values needs an explicit null rule at the caller.
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdAmountBalance, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAmountBalance, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Amount_Balance_Proposed. </summary> 
		public virtual System.Nullable<System.Decimal> OrdAmountBalanceProposed
		{
			// The proposed balance is a separate field from OrdAmountBalance. Nothing in this
			// class keeps the two in step, so each has to be set on its own.
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdAmountBalanceProposed, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAmountBalanceProposed, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Amount_Base. </summary> 
		public virtual System.Nullable<System.Decimal> OrdAmountBase
		{
			// OrdAmountBase and OrdAmountCurr are independent fields. No conversion between them
			// happens here, so a change to one leaves the other as it was.
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdAmountBase, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAmountBase, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Amount_Curr. </summary> 
		public virtual System.Nullable<System.Decimal> OrdAmountCurr
		{
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdAmountCurr, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAmountCurr, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Amount_Origin. </summary> 
		public virtual System.String OrdAmountOrigin
		{
			// OrdAmountOrigin is a string, not a number, despite sitting among the decimal
			// amounts.
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdAmountOrigin, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAmountOrigin, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Applicable_For_Dry_Dock. </summary> 
		public virtual System.Nullable<System.Boolean> OrdApplicableForDryDock
		{
			// This is a three-state boolean. A null here is neither true nor false.
			get => (System.Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdApplicableForDryDock, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdApplicableForDryDock, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Auxgen1. </summary> 
		public virtual System.String OrdAuxgen1
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdAuxgen1, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAuxgen1, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Auxgen2. </summary> 
		public virtual System.String OrdAuxgen2
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdAuxgen2, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAuxgen2, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Auxgen3. </summary> 
		public virtual System.String OrdAuxgen3
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdAuxgen3, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAuxgen3, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Auxvessel. </summary> 
		public virtual System.String OrdAuxvessel
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdAuxvessel, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdAuxvessel, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Balance_Curr. </summary> 
		public virtual System.Nullable<System.Decimal> OrdBalanceCurr
		{
			// This is another decimal? amount returned as null when absent. It is not derived from
			// the other amount fields in this class.
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdBalanceCurr, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdBalanceCurr, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Budget_Reason. </summary> 
		public virtual System.Nullable<System.Int32> OrdBudgetReason
		{
			// A nullable int. No range check is applied by this setter, so any Int32 value is
			// accepted here.
			get => (System.Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.OrdBudgetReason, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdBudgetReason, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Claims. </summary> 
		public virtual System.String OrdClaims
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdClaims, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdClaims, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Collected. </summary> 
		public virtual System.Nullable<System.Int32> OrdCollected
		{
			// A nullable int, separate from OrdCollectedDate. Setting one does not set the other.
			get => (System.Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.OrdCollected, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdCollected, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Collected_Date. </summary> 
		public virtual System.Nullable<System.DateTime> OrdCollectedDate
		{
			// This date is independent of OrdCollected. Both are stored as given.
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdCollectedDate, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdCollectedDate, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Authorised. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDateAuthorised
		{
			// The date fields are all DateTime? read with false. None of them is ordered against
			// another in this class, so for example authorised before confirmed is not enforced
			// here.
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDateAuthorised, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDateAuthorised, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Confirmed. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDateConfirmed
		{
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDateConfirmed, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDateConfirmed, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Entered. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDateEntered
		{
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDateEntered, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDateEntered, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Expect_Delivery. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDateExpectDelivery
		{
			// This field is kept apart from OrdDatePreviousExpectDelivery. Moving the current
			// value into the previous field is not done by this setter.
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDateExpectDelivery, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDateExpectDelivery, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Originated. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDateOriginated
		{
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDateOriginated, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDateOriginated, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Previous_Expect_Delivery. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDatePreviousExpectDelivery
		{
			// This field is set on its own. Nothing here copies OrdDateExpectDelivery into it.
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDatePreviousExpectDelivery, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDatePreviousExpectDelivery, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Received. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDateReceived
		{
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDateReceived, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDateReceived, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Status. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDateStatus
		{
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDateStatus, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDateStatus, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Date_Supplier_Delivered. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDateSupplierDelivered
		{
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDateSupplierDelivered, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDateSupplierDelivered, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Defect_Work_Order_Linked. </summary> 
		public virtual System.Nullable<System.Boolean> OrdDefectWorkOrderLinked
		{
			// A nullable boolean that keeps null when nothing is stored.
			get => (System.Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdDefectWorkOrderLinked, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDefectWorkOrderLinked, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Deleted. </summary> 
		public virtual System.Byte OrdDeleted
		{
			// OrdDeleted is a non-nullable Byte, so the getter passes true and asks the base class
			// for the type's default when the stored value is null. Passing false here would let a
			// null reach the unboxing cast to System.Byte, which throws.
			get => (System.Byte)GetValue((int)PurchorderFieldIndex.OrdDeleted, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDeleted, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Delivery. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDelivery
		{
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDelivery, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDelivery, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Delivery_End. </summary> 
		public virtual System.Nullable<System.DateTime> OrdDeliveryEnd
		{
			// OrdDeliveryEnd is not checked against OrdDelivery, so an end earlier than the start
			// is accepted.
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdDeliveryEnd, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdDeliveryEnd, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_EnterBy. </summary> 
		public virtual System.String OrdEnterBy
		{
			// OrdEnterBy is the string field. It is distinct from OrdEnteredBy, which holds a
			// DateTime. Mixing the two up compiles only when the value is boxed, and then fails at
			// the cast.
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdEnterBy, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdEnterBy, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Enteredby. </summary> 
		public virtual System.Nullable<System.DateTime> OrdEnteredBy
		{
			// This property returns a DateTime?, not a user name, even though it sits next to the
			// string OrdEnterBy. Callers must go by the declared type, because the cast fails if
			// the stored value is not a DateTime.
			get => (System.Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdEnteredBy, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdEnteredBy, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Estimate. </summary> 
		public virtual System.Nullable<System.Decimal> OrdEstimate
		{
			// The estimate is a nullable decimal and is independent of the order amounts.
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdEstimate, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdEstimate, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Exclude_Budget. </summary> 
		public virtual System.Nullable<System.Boolean> OrdExcludeBudget
		{
			// A nullable flag. Code that filters on it must decide how null is treated, since it
			// is returned unchanged.
			get => (System.Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdExcludeBudget, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdExcludeBudget, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Expect_Location. </summary> 
		public virtual System.String OrdExpectLocation
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdExpectLocation, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdExpectLocation, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Exported. </summary> 
		public virtual System.Nullable<System.Int32> OrdExported
		{
			// A nullable int returned as stored, with no default substituted.
			get => (System.Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.OrdExported, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdExported, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Ext_Order_No. </summary> 
		public virtual System.String OrdExtOrderNo
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdExtOrderNo, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdExtOrderNo, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Freight. </summary> 
		public virtual System.Byte OrdFreight
		{
			// OrdFreight follows the same rule as OrdDeleted. The true flag keeps a null column
			// value from reaching the Byte cast, which would throw on unboxing.
			get => (System.Byte)GetValue((int)PurchorderFieldIndex.OrdFreight, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdFreight, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Freight_Balance. </summary> 
		public virtual System.Nullable<System.Decimal> OrdFreightBalance
		{
			// The freight balance is stored, not computed from OrdFreightCurr. Updating one does
			// not update the other.
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdFreightBalance, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdFreightBalance, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Freight_Balance_Proposed. </summary> 
		public virtual System.Nullable<System.Decimal> OrdFreightBalanceProposed
		{
			// The proposed freight balance is independent of OrdFreightBalance and is also null
			// when absent.
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdFreightBalanceProposed, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdFreightBalanceProposed, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Freight_Curr. </summary> 
		public virtual System.Nullable<System.Decimal> OrdFreightCurr
		{
			// The freight amount is decimal? with false, so a missing value is null rather than 0.
			get => (System.Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdFreightCurr, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdFreightCurr, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Hazard. </summary> 
		public virtual System.Byte OrdHazard
		{
			// OrdHazard is also a plain Byte and relies on the true flag. Any change of this
			// property to Byte? should switch the flag to false, so that null is passed through
			// instead of being replaced by a default.
			get => (System.Byte)GetValue((int)PurchorderFieldIndex.OrdHazard, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdHazard, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Id. </summary> 
		public virtual System.String OrdId
		{
			// OrdId is a string read with the true flag, so a null in storage is replaced by the
			// type default rather than surfacing as null.
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdId, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdId, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_IsProforma_Requested. </summary> 
		public virtual System.Nullable<System.Boolean> OrdIsProformaRequested
		{
			// Null means the value was never set, as distinct from false.
			get => (System.Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdIsProformaRequested, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdIsProformaRequested, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Justification. </summary> 
		public virtual System.String OrdJustification
		{
			// Justification text is stored as given, with no length check in this setter.
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdJustification, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdJustification, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Material_Declaration. </summary> 
		public virtual System.Nullable<System.Boolean> OrdMaterialDeclaration
		{
			// A three-state flag returned as stored.
			get => (System.Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdMaterialDeclaration, false);
			set	=> SetValue((int)PurchorderFieldIndex.OrdMaterialDeclaration, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Nationality. </summary> 
		public virtual System.String OrdNationality
		{
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdNationality, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdNationality, value);		
		}
		/// <summary>Gets / sets the value of the field Ord_Notes. </summary> 
		public virtual System.String OrdNotes
		{
			// Notes are a string read with the true flag, so a null in storage comes back as the
			// type default.
			get => (System.String)GetValue((int)PurchorderFieldIndex.OrdNotes, true);
			set	=> SetValue((int)PurchorderFieldIndex.OrdNotes, value);		
		}
	}
}
