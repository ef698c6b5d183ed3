namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using System.Xml.Schema;

	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


	/// <summary>
	/// This class will be used to load data retrieved from the db.
	/// </summary>
	[Serializable]
	public class PPMLandingFormItemEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<PPMLandingFormBasketEntity> _pPMLandingFormBaskets;
		private EntityCollection<PPMLandingFormItemHistoryEntity> _pPMLandingFormItemHistories;
		private EntityCollection<PPMLandingFormItemHistoryEntity> _ppmlandingFormItemHistories1;
		private EntityCollection<VesParticularExtraInfoEntity> _vesParticularExtraInfos;
		private EnvmanOzonrecordEntity _envmanOzonrecord;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup1;
		private PpmAttributeLookupEntity _ppmAttributeLookup2;
		private PpmInventoryLocationEntity _ppmInventoryLocation;
		private PPMLandingFormDetailEntity _pPMLandingFormDetail;
		private OrderLineEntity _orderLine;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PPMLandingFormItemEntity()
		{
			// The custom property tables are built once for each type, before any instance exists.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EnvmanOzonrecord</summary>
			public static readonly string EnvmanOzonrecord = "EnvmanOzonrecord";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmAttributeLookup1</summary>
			public static readonly string PpmAttributeLookup1 = "PpmAttributeLookup1";
			/// <summary>Member name PpmAttributeLookup2</summary>
			public static readonly string PpmAttributeLookup2 = "PpmAttributeLookup2";
			/// <summary>Member name PpmInventoryLocation</summary>
			public static readonly string PpmInventoryLocation = "PpmInventoryLocation";
			/// <summary>Member name PPMLandingFormDetail</summary>
			public static readonly string PPMLandingFormDetail = "PPMLandingFormDetail";
			/// <summary>Member name OrderLine</summary>
			public static readonly string OrderLine = "OrderLine";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name PPMLandingFormBaskets</summary>
			public static readonly string PPMLandingFormBaskets = "PPMLandingFormBaskets";
			/// <summary>Member name PPMLandingFormItemHistories</summary>
			public static readonly string PPMLandingFormItemHistories = "PPMLandingFormItemHistories";
			/// <summary>Member name PpmlandingFormItemHistories1</summary>
			public static readonly string PpmlandingFormItemHistories1 = "PpmlandingFormItemHistories1";
			/// <summary>Member name VesParticularExtraInfos</summary>
			public static readonly string VesParticularExtraInfos = "VesParticularExtraInfos";
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PPMLandingFormItemRelations Relations { get { return new PPMLandingFormItemRelations(); } }
		/// <summary>Returns the custom generated properties in this partial class.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}  }
		/// <summary> Prefetch path element, which will load the specified relation, which is the set of related entities pointing to this entity.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormBaskets { get { return new PrefetchPathElement2(new EntityCollection<PPMLandingFormBasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormBasketEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormBaskets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, 0, null, null, null, null, "PPMLandingFormBaskets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the set of related entities pointing to this entity.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormItemHistories { get { return new PrefetchPathElement2(new EntityCollection<PPMLandingFormItemHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormItemHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemHistoryEntity, 0, null, null, null, null, "PPMLandingFormItemHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the set of related entities pointing to this entity.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormItemHistories1 { get { return new PrefetchPathElement2(new EntityCollection<PPMLandingFormItemHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormItemHistories1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemHistoryEntity, 0, null, null, null, null, "PpmlandingFormItemHistories1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the set of related entities pointing to this entity.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesParticularExtraInfos { get { return new PrefetchPathElement2(new EntityCollection<VesParticularExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesParticularExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesParticularExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, 0, null, null, null, null, "VesParticularExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the entity on the other side (1:1 or m:1) of the relation passed.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecord { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOzonrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOzonrecord")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecord", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the entity on the other side (1:1 or m:1) of the relation passed.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the entity on the other side (1:1 or m:1) of the relation passed.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the entity on the other side (1:1 or m:1) of the relation passed.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup2 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the entity on the other side (1:1 or m:1) of the relation passed.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocation { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmInventoryLocationEntityFactory))), (IEntityRelation)GetRelationsForField("PpmInventoryLocation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmInventoryLocationEntity, 0, null, null, null, null, "PpmInventoryLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the entity on the other side (1:1 or m:1) of the relation passed.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PPMLandingFormDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the entity on the other side (1:1 or m:1) of the relation passed.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderLine { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("OrderLine")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLine", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Prefetch path element, which will load the specified relation, which is the entity on the other side (1:1 or m:1) of the relation passed.</summary>
		/// <returns>IPrefetchPathElement with the relation specified to be walked by a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary>CustomProperty hashtable per field, containing the custom properties with a value for that field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks> This are the custom properties for the type of this entity instance. Also available through the property 'CustomProperties', which returns
		/// the custom properties for this instance, which can change per entity instance of the same type, due to inheritance</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PPMLandingFormItemEntity.CustomProperties; } }
		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks> This are the custom properties for the type of this entity instance. Also available through the property
		/// 'FieldsCustomProperties', which returns the custom properties per field for this instance, which can change per entity instance of the same type, due to
		/// inheritance</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PPMLandingFormItemEntity.FieldsCustomProperties; } }
		/// <summary>EnzId. </summary>
		public virtual System.String EnzId
		{
			// The string and date getters pass true and the nullable getters pass false; this flag
			// controls how a null value in the database is returned.
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.EnzId, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.EnzId, value); }		
		}

		/// <summary>LfdId. </summary>
		public virtual System.String LfdId
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfdId, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfdId, value); }		
		}

		/// <summary>LfiCancellationRemark. </summary>
		public virtual System.String LfiCancellationRemark
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfiCancellationRemark, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiCancellationRemark, value); }		
		}

		/// <summary>LfiCreatedBy. </summary>
		public virtual System.String LfiCreatedBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfiCreatedBy, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiCreatedBy, value); }		
		}

		/// <summary>LfiCreatedOn. </summary>
		public virtual System.DateTime LfiCreatedOn
		{
			// A database null in a non-nullable date field comes back as the type's default value
			// rather than throwing.
			get { return (System.DateTime)GetValue((int)PPMLandingFormItemFieldIndex.LfiCreatedOn, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiCreatedOn, value); }		
		}

		/// <summary>LfiDeleted. </summary>
		public virtual System.Boolean LfiDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMLandingFormItemFieldIndex.LfiDeleted, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiDeleted, value); }		
		}

		/// <summary>LfiId. </summary>
		public virtual System.String LfiId
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfiId, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiId, value); }		
		}

		/// <summary>LfiIdInward. </summary>
		public virtual System.String LfiIdInward
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfiIdInward, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiIdInward, value); }		
		}

		/// <summary>LfiIsComponentActive. </summary>
		public virtual Nullable<System.Boolean> LfiIsComponentActive
		{
			// Nullable fields keep null, which is distinct from false.
			get { return (Nullable<System.Boolean>)GetValue((int)PPMLandingFormItemFieldIndex.LfiIsComponentActive, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiIsComponentActive, value); }		
		}

		/// <summary>LfiIsComponentMeterResetToZero. </summary>
		public virtual Nullable<System.Boolean> LfiIsComponentMeterResetToZero
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PPMLandingFormItemFieldIndex.LfiIsComponentMeterResetToZero, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiIsComponentMeterResetToZero, value); }		
		}

		/// <summary>LfiIsReplacementComponent. </summary>
		public virtual Nullable<System.Boolean> LfiIsReplacementComponent
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PPMLandingFormItemFieldIndex.LfiIsReplacementComponent, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiIsReplacementComponent, value); }		
		}

		/// <summary>LfiLandedQuantity. </summary>
		public virtual Nullable<System.Int32> LfiLandedQuantity
		{
			get { return (Nullable<System.Int32>)GetValue((int)PPMLandingFormItemFieldIndex.LfiLandedQuantity, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiLandedQuantity, value); }		
		}

		/// <summary>LfiName. </summary>
		public virtual System.String LfiName
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfiName, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiName, value); }		
		}

		/// <summary>LfiPackageNo. </summary>
		public virtual Nullable<System.Int32> LfiPackageNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PPMLandingFormItemFieldIndex.LfiPackageNo, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiPackageNo, value); }		
		}

		/// <summary>LfiReceievedQuantity. </summary>
		public virtual Nullable<System.Int32> LfiReceievedQuantity
		{
			// The property name is spelled as the field is mapped, and renaming it breaks the
			// field index.
			get { return (Nullable<System.Int32>)GetValue((int)PPMLandingFormItemFieldIndex.LfiReceievedQuantity, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiReceievedQuantity, value); }		
		}

		/// <summary>LfiReceiveApplicable. </summary>
		public virtual Nullable<System.Boolean> LfiReceiveApplicable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PPMLandingFormItemFieldIndex.LfiReceiveApplicable, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiReceiveApplicable, value); }		
		}

		/// <summary>LfiReceivedOn. </summary>
		public virtual Nullable<System.DateTime> LfiReceivedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PPMLandingFormItemFieldIndex.LfiReceivedOn, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiReceivedOn, value); }		
		}

		/// <summary>LfiRemainingQuantity. </summary>
		public virtual Nullable<System.Int32> LfiRemainingQuantity
		{
			// The remaining quantity is stored as given and is not worked out from the landed and
			// received quantities.
			get { return (Nullable<System.Int32>)GetValue((int)PPMLandingFormItemFieldIndex.LfiRemainingQuantity, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiRemainingQuantity, value); }		
		}

		/// <summary>LfiReplacementRemarks. </summary>
		public virtual System.String LfiReplacementRemarks
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfiReplacementRemarks, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiReplacementRemarks, value); }		
		}

		/// <summary>LfiSourceId. </summary>
		public virtual System.String LfiSourceId
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfiSourceId, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiSourceId, value); }		
		}

		/// <summary>LfiUpdatedBy. </summary>
		public virtual System.String LfiUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.LfiUpdatedBy, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiUpdatedBy, value); }		
		}

		/// <summary>LfiUpdatedOn. </summary>
		public virtual System.DateTime LfiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMLandingFormItemFieldIndex.LfiUpdatedOn, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiUpdatedOn, value); }		
		}

		/// <summary>LfiVolume. </summary>
		public virtual Nullable<System.Decimal> LfiVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PPMLandingFormItemFieldIndex.LfiVolume, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiVolume, value); }		
		}

		/// <summary>LfiWidth. </summary>
		public virtual Nullable<System.Decimal> LfiWidth
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PPMLandingFormItemFieldIndex.LfiWidth, false); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.LfiWidth, value); }		
		}

		/// <summary>MlaIdReason. </summary>
		public virtual System.String MlaIdReason
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.MlaIdReason, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.MlaIdReason, value); }		
		}

		/// <summary>MlaIdReceiveStatus. </summary>
		public virtual System.String MlaIdReceiveStatus
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.MlaIdReceiveStatus, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.MlaIdReceiveStatus, value); }		
		}

		/// <summary>MlaIdSource. </summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.MlaIdSource, value); }		
		}

		/// <summary>PilId. </summary>
		public virtual System.String PilId
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.PilId, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.PilId, value); }		
		}

		/// <summary>RodIdOrderLine. </summary>
		public virtual System.String RodIdOrderLine
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.RodIdOrderLine, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.RodIdOrderLine, value); }		
		}

		/// <summary>Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			// The row guid is not filled in when the entity is created here.
			get { return (System.Guid)GetValue((int)PPMLandingFormItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.Rowguid, value); }		
		}

		/// <summary>VesId. </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMLandingFormItemFieldIndex.VesId, value); }		
		}

		/// <summary>Gets the EnvmanOzonrecordEntity instance this entity is required to point to.<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanOzonrecordEntity EnvmanOzonrecord
		{
			get
			{
				return _envmanOzonrecord;
			}
			set
			{
				// During deserialization the link is set up directly, without notifying the other
				// side; the base navigator is used only for changes at run time.
				if(IsDeserializing)
				{
					SetupSyncEnvmanOzonrecord(value);				
				}
				else
				{
					// The second name is the property on the related entity that holds the reverse
					// collection. It must match that entity's property name, or the reverse side
					// is not updated.
					base.SetSingleRelatedEntityNavigator((IEntityCore)value, "PPMLandingFormItems", "EnvmanOzonrecord", _envmanOzonrecord, true);
				}
			}
		}

		/// <summary>Gets the PpmAttributeLookupEntity instance this entity is required to point to.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);				
				}
				else
				{
					base.SetSingleRelatedEntityNavigator((IEntityCore)value, "PPMLandingFormItems", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets the PpmAttributeLookupEntity instance this entity is required to point to.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup1
		{
			get
			{
				return _ppmAttributeLookup1;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup1(value);				
				}
				else
				{
					// The status lookup points back through its own reverse collection, which
					// keeps it apart from the reason and source links on the same lookup type.
					base.SetSingleRelatedEntityNavigator((IEntityCore)value, "PpmlandingFormItems1", "PpmAttributeLookup1", _ppmAttributeLookup1, true);
				}
			}
		}

		/// <summary>Gets the PpmAttributeLookupEntity instance this entity is required to point to.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup2
		{
			get
			{
				return _ppmAttributeLookup2;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup2(value);				
				}
				else
				{
					// The source lookup also uses its own reverse collection.
					base.SetSingleRelatedEntityNavigator((IEntityCore)value, "PpmlandingFormItems2", "PpmAttributeLookup2", _ppmAttributeLookup2, true);
				}
			}
		}

		/// <summary>Gets the PpmInventoryLocationEntity instance this entity is required to point to.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmInventoryLocationEntity PpmInventoryLocation
		{
			get
			{
				return _ppmInventoryLocation;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmInventoryLocation(value);				
				}
				else
				{
					base.SetSingleRelatedEntityNavigator((IEntityCore)value, "PPMLandingFormItems", "PpmInventoryLocation", _ppmInventoryLocation, true);
				}
			}
		}

		/// <summary>Gets the PPMLandingFormDetailEntity instance this entity is required to point to.<br/><br/></summary>
		[Browsable(false)]
		public virtual PPMLandingFormDetailEntity PPMLandingFormDetail
		{
			get
			{
				return _pPMLandingFormDetail;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPPMLandingFormDetail(value);				
				}
				else
				{
					base.SetSingleRelatedEntityNavigator((IEntityCore)value, "PPMLandingFormItems", "PPMLandingFormDetail", _pPMLandingFormDetail, true);
				}
			}
		}

		/// <summary>Gets the OrderLineEntity instance this entity is required to point to.<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderLineEntity OrderLine
		{
			get
			{
				return _orderLine;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncOrderLine(value);				
				}
				else
				{
					base.SetSingleRelatedEntityNavigator((IEntityCore)value, "PPMLandingFormItems", "OrderLine", _orderLine, true);
				}
			}
		}

		/// <summary>Gets the VesselEntity instance this entity is required to point to.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);				
				}
				else
				{
					base.SetSingleRelatedEntityNavigator((IEntityCore)value, "PPMLandingFormItems", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets the collection of related entities of type 'PPMLandingFormBasketEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormBasketEntity))]
		public virtual EntityCollection<PPMLandingFormBasketEntity> PPMLandingFormBaskets
		{
			get
			{
				// The collection is created on first access. The name passed is the property on
				// the child entity that points back to this item.
				return GetOrCreateEntityCollection<PPMLandingFormBasketEntity, PPMLandingFormBasketEntityFactory>("PPMLandingFormItem", true, false, ref _pPMLandingFormBaskets);
			}
		}

		/// <summary>Gets the collection of related entities of type 'PPMLandingFormItemHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormItemHistoryEntity))]
		public virtual EntityCollection<PPMLandingFormItemHistoryEntity> PPMLandingFormItemHistories
		{
			get
			{
				return GetOrCreateEntityCollection<PPMLandingFormItemHistoryEntity, PPMLandingFormItemHistoryEntityFactory>("PPMLandingFormItem", true, false, ref _pPMLandingFormItemHistories);
			}
		}

		/// <summary>Gets the collection of related entities of type 'PPMLandingFormItemHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormItemHistoryEntity))]
		public virtual EntityCollection<PPMLandingFormItemHistoryEntity> PpmlandingFormItemHistories1
		{
			get
			{
				// The second history collection links through a different child property than the
				// first, so one history row can refer to two items in different roles.
				return GetOrCreateEntityCollection<PPMLandingFormItemHistoryEntity, PPMLandingFormItemHistoryEntityFactory>("PpmlandingFormItem1", true, false, ref _ppmlandingFormItemHistories1);
			}
		}

		/// <summary>Gets the collection of related entities of type 'VesParticularExtraInfoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesParticularExtraInfoEntity))]
		public virtual EntityCollection<VesParticularExtraInfoEntity> VesParticularExtraInfos
		{
			get
			{
				return GetOrCreateEntityCollection<VesParticularExtraInfoEntity, VesParticularExtraInfoEntityFactory>("PPMLandingFormItem", true, false, ref _vesParticularExtraInfos);
			}
		}




		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// The entity is not part of an inheritance hierarchy.
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the ActualType instance of the actual entity this entity object represents at runtime.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity; }
		}


		/// <summary>Performs the desync setup when a pk value of this entity was updated.</summary>
		/// <param name="fieldIndex">Index of the FK field which was changed because a PK field was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes directly, the matching related entity is dropped
			// without clearing the field, because the field already holds the new value.
			switch((PPMLandingFormItemFieldIndex)fieldIndex)
			{
				case PPMLandingFormItemFieldIndex.EnzId:
					DesetupSyncEnvmanOzonrecord(true, false);
					break;
				case PPMLandingFormItemFieldIndex.LfdId:
					DesetupSyncPPMLandingFormDetail(true, false);
					break;
				case PPMLandingFormItemFieldIndex.MlaIdReason:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMLandingFormItemFieldIndex.MlaIdReceiveStatus:
					DesetupSyncPpmAttributeLookup1(true, false);
					break;
				case PPMLandingFormItemFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup2(true, false);
					break;
				case PPMLandingFormItemFieldIndex.PilId:
					DesetupSyncPpmInventoryLocation(true, false);
					break;
				case PPMLandingFormItemFieldIndex.RodIdOrderLine:
					DesetupSyncOrderLine(true, false);
					break;
				case PPMLandingFormItemFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
			
				default:
					// Any field that is not a foreign key goes to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname is a collection, the entity will be added to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanOzonrecord":
					// Casting an entity of the wrong type throws an InvalidCastException.
					this.EnvmanOzonrecord = (EnvmanOzonrecordEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup1":
					this.PpmAttributeLookup1 = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup2":
					this.PpmAttributeLookup2 = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmInventoryLocation":
					this.PpmInventoryLocation = (PpmInventoryLocationEntity)entity;
					break;
				case "PPMLandingFormDetail":
					this.PPMLandingFormDetail = (PPMLandingFormDetailEntity)entity;
					break;
				case "OrderLine":
					this.OrderLine = (OrderLineEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "PPMLandingFormBaskets":
					this.PPMLandingFormBaskets.Add((PPMLandingFormBasketEntity)entity);
					break;
				case "PPMLandingFormItemHistories":
					this.PPMLandingFormItemHistories.Add((PPMLandingFormItemHistoryEntity)entity);
					break;
				case "PpmlandingFormItemHistories1":
					this.PpmlandingFormItemHistories1.Add((PPMLandingFormItemHistoryEntity)entity);
					break;
				case "VesParticularExtraInfos":
					this.VesParticularExtraInfos.Add((VesParticularExtraInfoEntity)entity);
					break;
				default:
					// Names that are not listed here go to the partial-class hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance call defers to the static lookup.
			return PPMLandingFormItemEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanOzonrecord":
					toReturn.Add(Relations.EnvmanOzonrecordEntityUsingEnzId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdReason);
					break;
				case "PpmAttributeLookup1":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdReceiveStatus);
					break;
				case "PpmAttributeLookup2":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmInventoryLocation":
					toReturn.Add(Relations.PpmInventoryLocationEntityUsingPilId);
					break;
				case "PPMLandingFormDetail":
					toReturn.Add(Relations.PPMLandingFormDetailEntityUsingLfdId);
					break;
				case "OrderLine":
					toReturn.Add(Relations.OrderLineEntityUsingRodIdOrderLine);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "PPMLandingFormBaskets":
					toReturn.Add(Relations.PPMLandingFormBasketEntityUsingLfiId);
					break;
				case "PPMLandingFormItemHistories":
					toReturn.Add(Relations.PPMLandingFormItemHistoryEntityUsingLfiIdLanding);
					break;
				case "PpmlandingFormItemHistories1":
					toReturn.Add(Relations.PPMLandingFormItemHistoryEntityUsingLfiIdReceived);
					break;
				case "VesParticularExtraInfos":
					toReturn.Add(Relations.VesParticularExtraInfoEntityUsingLfiId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the propertyname specified, is a one way / single sided relation. If the relation is one sided, it will return
		/// true if the relatedEntity is not null. </summary>
		/// <param name="propertyName">Name of the property which represents the relation to check.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the count stays at zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null name asks whether any one-way relation exists at all.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property, by the name passed in, to the entity specified. It will setup the FK fields accordingly</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of field mapped onto the relation which has to be updated.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanOzonrecord":
					SetupSyncEnvmanOzonrecord(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup1":
					SetupSyncPpmAttributeLookup1(relatedEntity);
					break;
				case "PpmAttributeLookup2":
					SetupSyncPpmAttributeLookup2(relatedEntity);
					break;
				case "PpmInventoryLocation":
					SetupSyncPpmInventoryLocation(relatedEntity);
					break;
				case "PPMLandingFormDetail":
					SetupSyncPPMLandingFormDetail(relatedEntity);
					break;
				case "OrderLine":
					SetupSyncOrderLine(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PPMLandingFormBaskets":
					this.PPMLandingFormBaskets.Add((PPMLandingFormBasketEntity)relatedEntity);
					break;
				case "PPMLandingFormItemHistories":
					this.PPMLandingFormItemHistories.Add((PPMLandingFormItemHistoryEntity)relatedEntity);
					break;
				case "PpmlandingFormItemHistories1":
					this.PpmlandingFormItemHistories1.Add((PPMLandingFormItemHistoryEntity)relatedEntity);
					break;
				case "VesParticularExtraInfos":
					this.VesParticularExtraInfos.Add((VesParticularExtraInfoEntity)relatedEntity);
					break;
				// An unknown name is ignored without raising an error.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property, by the name passed in. It will unset the FK fields accordingly</summary>
		/// <param name="relatedEntity">The entity to unset the relation for.</param>
		/// <param name="fieldName">Name of field mapped onto the relation which has to be updated.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{

			switch(fieldName)
			{
				case "EnvmanOzonrecord":
					// The foreign key field is cleared and the related entity is told about the
					// removal.
					DesetupSyncEnvmanOzonrecord(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup1":
					DesetupSyncPpmAttributeLookup1(false, true);
					break;
				case "PpmAttributeLookup2":
					DesetupSyncPpmAttributeLookup2(false, true);
					break;
				case "PpmInventoryLocation":
					DesetupSyncPpmInventoryLocation(false, true);
					break;
				case "PPMLandingFormDetail":
					DesetupSyncPPMLandingFormDetail(false, true);
					break;
				case "OrderLine":
					DesetupSyncOrderLine(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PPMLandingFormBaskets":
					// The removed entity is taken out of the collection;
					// signalRelatedEntityManyToOne decides whether the child is told.
					this.PerformRelatedEntityRemoval(this.PPMLandingFormBaskets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMLandingFormItemHistories":
					this.PerformRelatedEntityRemoval(this.PPMLandingFormItemHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmlandingFormItemHistories1":
					this.PerformRelatedEntityRemoval(this.PpmlandingFormItemHistories1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesParticularExtraInfos":
					this.PerformRelatedEntityRemoval(this.VesParticularExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on the specified relations as the relations are set in 'this'. This list is used
		/// to save dependent entities before save and are dependent on 'this' instance because they have fields set which are part of the relations.
		/// If a property is mandatory, it will always be saved regardless the state, otherwise the state of the related entity is checked and it is
		/// only saved is state = New. Instances are not added twice.</summary>
		/// <returns>List with entities which have to be saved before 'this' entity is saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because nothing needs to be saved before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are depending on 'this' entity because they have fields set which are part of the relation with 'this' entity.
		/// If a property is mandatory, it will always be saved regardless the state, otherwise the state of the related entity is checked and it is
		/// only saved is state = New.  Instances are not added twice.</summary>
		/// <returns>List with entities which have to be saved after 'this' entity is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each related many-to-one entity that is set is added to this list, and the list
			// never contains null.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanOzonrecord != null)
			{
				toReturn.Add(_envmanOzonrecord);
			}
			if(_ppmAttributeLookup != null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup1 != null)
			{
				toReturn.Add(_ppmAttributeLookup1);
			}
			if(_ppmAttributeLookup2 != null)
			{
				toReturn.Add(_ppmAttributeLookup2);
			}
			if(_ppmInventoryLocation != null)
			{
				toReturn.Add(_ppmInventoryLocation);
			}
			if(_pPMLandingFormDetail != null)
			{
				toReturn.Add(_pPMLandingFormDetail);
			}
			if(_orderLine != null)
			{
				toReturn.Add(_orderLine);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all collections which have an entity referenced to this entity. When a refetch has to occur these references are set to null</summary>
		/// <returns>List with all collection instances which have references to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The order of the collections here does not affect which ones are cleared on a
			// refetch.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PPMLandingFormBaskets);
			toReturn.Add(PPMLandingFormItemHistories);
			toReturn.Add(PpmlandingFormItemHistories1);
			toReturn.Add(VesParticularExtraInfos);


			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related data is serialized only outside Fast mode, and the deserializing constructor
			// reads it back under the same condition; the two must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null to keep the payload small; the collection
				// property creates a new one again on first access.
				info.AddValue("_pPMLandingFormBaskets", ((_pPMLandingFormBaskets!=null) && (_pPMLandingFormBaskets.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormBaskets:null);
				info.AddValue("_pPMLandingFormItemHistories", ((_pPMLandingFormItemHistories!=null) && (_pPMLandingFormItemHistories.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormItemHistories:null);
				info.AddValue("_ppmlandingFormItemHistories1", ((_ppmlandingFormItemHistories1!=null) && (_ppmlandingFormItemHistories1.Count>0) && !this.MarkedForDeletion)?_ppmlandingFormItemHistories1:null);
				info.AddValue("_vesParticularExtraInfos", ((_vesParticularExtraInfos!=null) && (_vesParticularExtraInfos.Count>0) && !this.MarkedForDeletion)?_vesParticularExtraInfos:null);
				// An entity marked for deletion is sent without its related entities, so a deleted
				// item does not carry its graph across.
				info.AddValue("_envmanOzonrecord", (!this.MarkedForDeletion?_envmanOzonrecord:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup1", (!this.MarkedForDeletion?_ppmAttributeLookup1:null));
				info.AddValue("_ppmAttributeLookup2", (!this.MarkedForDeletion?_ppmAttributeLookup2:null));
				info.AddValue("_ppmInventoryLocation", (!this.MarkedForDeletion?_ppmInventoryLocation:null));
				info.AddValue("_pPMLandingFormDetail", (!this.MarkedForDeletion?_pPMLandingFormDetail:null));
				info.AddValue("_orderLine", (!this.MarkedForDeletion?_orderLine:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base call runs last and serializes the fields and state that are shared by all
			// entities.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PPMLandingFormItemEntity</summary>
		/// <returns>A list of all relations of the entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMLandingFormItemRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMLandingFormBasket' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormBaskets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the LfiId held right now, so a new entity with no key
			// yet matches rows whose key is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormBasketFields.LfiId, null, ComparisonOperator.Equal, this.LfiId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMLandingFormItemHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormItemHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The item history rows in the landing role are matched through LfiIdLanding.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormItemHistoryFields.LfiIdLanding, null, ComparisonOperator.Equal, this.LfiId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMLandingFormItemHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormItemHistories1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The item history rows in the received role are matched through LfiIdReceived.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormItemHistoryFields.LfiIdReceived, null, ComparisonOperator.Equal, this.LfiId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesParticularExtraInfo' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesParticularExtraInfoFields.LfiId, null, ComparisonOperator.Equal, this.LfiId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanOzonrecord' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOzonrecord()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOzonrecordFields.EnzId, null, ComparisonOperator.Equal, this.EnzId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// All three attribute lookups filter on the same MlaId column; only the local field
			// used differs.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdReason));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdReceiveStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmInventoryLocation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmInventoryLocationFields.PilId, null, ComparisonOperator.Equal, this.PilId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMLandingFormDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormDetailFields.LfdId, null, ComparisonOperator.Equal, this.LfdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OrderLine' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLine()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineFields.RodId, null, ComparisonOperator.Equal, this.RodIdOrderLine));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, not a new instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first. The four collections must then be enqueued and
			// dequeued in the same order in all three queue methods, or a collection is cast to
			// the wrong type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._pPMLandingFormBaskets);
			collectionsQueue.Enqueue(this._pPMLandingFormItemHistories);
			collectionsQueue.Enqueue(this._ppmlandingFormItemHistories1);
			collectionsQueue.Enqueue(this._vesParticularExtraInfos);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The collections are dequeued in exactly the order they were enqueued.
			this._pPMLandingFormBaskets = (EntityCollection<PPMLandingFormBasketEntity>) collectionsQueue.Dequeue();
			this._pPMLandingFormItemHistories = (EntityCollection<PPMLandingFormItemHistoryEntity>) collectionsQueue.Dequeue();
			this._ppmlandingFormItemHistories1 = (EntityCollection<PPMLandingFormItemHistoryEntity>) collectionsQueue.Dequeue();
			this._vesParticularExtraInfos = (EntityCollection<VesParticularExtraInfoEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any collection that has been created counts as populated, even if it holds no
			// entities.
			toReturn |=(this._pPMLandingFormBaskets != null);
			toReturn |=(this._pPMLandingFormItemHistories != null);
			toReturn |=(this._ppmlandingFormItemHistories1 != null);
			toReturn |=(this._vesParticularExtraInfos != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each boolean in requiredQueue decides whether a new collection or null is queued. It
			// needs one boolean for each collection, in the same order as above.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMLandingFormBasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormBasketEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMLandingFormItemHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMLandingFormItemHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesParticularExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesParticularExtraInfoEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The keys must match the property names that SetRelatedEntityProperty handles.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanOzonrecord", _envmanOzonrecord);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup1", _ppmAttributeLookup1);
			toReturn.Add("PpmAttributeLookup2", _ppmAttributeLookup2);
			toReturn.Add("PpmInventoryLocation", _ppmInventoryLocation);
			toReturn.Add("PPMLandingFormDetail", _pPMLandingFormDetail);
			toReturn.Add("OrderLine", _orderLine);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("PPMLandingFormBaskets", _pPMLandingFormBaskets);
			toReturn.Add("PPMLandingFormItemHistories", _pPMLandingFormItemHistories);
			toReturn.Add("PpmlandingFormItemHistories1", _ppmlandingFormItemHistories1);
			toReturn.Add("VesParticularExtraInfos", _vesParticularExtraInfos);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so lookups by field name succeed even though no
			// custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiCancellationRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiIdInward", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiIsComponentActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiIsComponentMeterResetToZero", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiIsReplacementComponent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiLandedQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiPackageNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiReceievedQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiReceiveApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiReceivedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiRemainingQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiReplacementRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiWidth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdReceiveStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PilId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodIdOrderLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		#region Custom Methods

		/// <summary>Desets the EnvmanOzonrecordEntity associated with this entity.</summary>
		private void DesetupSyncEnvmanOzonrecord(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing true for resetFKFields sets the foreign key field to null, while passing
			// false keeps its value.
			base.PerformDesetupSyncRelatedEntity(_envmanOzonrecord, new PropertyChangedEventHandler(OnEnvmanOzonrecordPropertyChanged), "EnvmanOzonrecord", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.EnvmanOzonrecordEntityUsingEnzIdStatic, true, signalRelatedEntity, "PPMLandingFormItems", resetFKFields, new int[] { (int)PPMLandingFormItemFieldIndex.EnzId } );		
			// The member is cleared after the base call, because that call needs the old instance
			// to unhook its event.
			_envmanOzonrecord = null;
		}
		
		/// <summary>setups the sync logic for member _envmanOzonrecord</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type EnvmanOzonrecordEntity</param>
		private void SetupSyncEnvmanOzonrecord(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so no events are unhooked and hooked
			// again.
			if(_envmanOzonrecord!=relatedEntity)
			{		
				// The old link is removed first, which clears the foreign key and tells the old
				// entity, and then the new one is attached.
				DesetupSyncEnvmanOzonrecord(true, true);
				_envmanOzonrecord = (EnvmanOzonrecordEntity)relatedEntity;
				// The empty array means no field changes on the related entity are copied into
				// this one.
				base.PerformSetupSyncRelatedEntity(_envmanOzonrecord, new PropertyChangedEventHandler(OnEnvmanOzonrecordPropertyChanged), "EnvmanOzonrecord", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.EnvmanOzonrecordEntityUsingEnzIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _envmanOzonrecord</summary>
		private void OnEnvmanOzonrecordPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is handled, so any change that arrives here is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the PpmAttributeLookupEntity associated with this entity.</summary>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PpmAttributeLookupEntityUsingMlaIdReasonStatic, true, signalRelatedEntity, "PPMLandingFormItems", resetFKFields, new int[] { (int)PPMLandingFormItemFieldIndex.MlaIdReason } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PpmAttributeLookupEntity</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PpmAttributeLookupEntityUsingMlaIdReasonStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _ppmAttributeLookup</summary>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the PpmAttributeLookupEntity associated with this entity.</summary>
		private void DesetupSyncPpmAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup1, new PropertyChangedEventHandler(OnPpmAttributeLookup1PropertyChanged), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PpmAttributeLookupEntityUsingMlaIdReceiveStatusStatic, true, signalRelatedEntity, "PpmlandingFormItems1", resetFKFields, new int[] { (int)PPMLandingFormItemFieldIndex.MlaIdReceiveStatus } );		
			_ppmAttributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PpmAttributeLookupEntity</param>
		private void SetupSyncPpmAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup1(true, true);
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookup1, new PropertyChangedEventHandler(OnPpmAttributeLookup1PropertyChanged), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PpmAttributeLookupEntityUsingMlaIdReceiveStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _ppmAttributeLookup1</summary>
		private void OnPpmAttributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the PpmAttributeLookupEntity associated with this entity.</summary>
		private void DesetupSyncPpmAttributeLookup2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup2, new PropertyChangedEventHandler(OnPpmAttributeLookup2PropertyChanged), "PpmAttributeLookup2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PpmlandingFormItems2", resetFKFields, new int[] { (int)PPMLandingFormItemFieldIndex.MlaIdSource } );		
			_ppmAttributeLookup2 = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PpmAttributeLookupEntity</param>
		private void SetupSyncPpmAttributeLookup2(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup2!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup2(true, true);
				_ppmAttributeLookup2 = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookup2, new PropertyChangedEventHandler(OnPpmAttributeLookup2PropertyChanged), "PpmAttributeLookup2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _ppmAttributeLookup2</summary>
		private void OnPpmAttributeLookup2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the PpmInventoryLocationEntity associated with this entity.</summary>
		private void DesetupSyncPpmInventoryLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmInventoryLocation, new PropertyChangedEventHandler(OnPpmInventoryLocationPropertyChanged), "PpmInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PpmInventoryLocationEntityUsingPilIdStatic, true, signalRelatedEntity, "PPMLandingFormItems", resetFKFields, new int[] { (int)PPMLandingFormItemFieldIndex.PilId } );		
			_ppmInventoryLocation = null;
		}
		
		/// <summary>setups the sync logic for member _ppmInventoryLocation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PpmInventoryLocationEntity</param>
		private void SetupSyncPpmInventoryLocation(IEntityCore relatedEntity)
		{
			if(_ppmInventoryLocation!=relatedEntity)
			{		
				DesetupSyncPpmInventoryLocation(true, true);
				_ppmInventoryLocation = (PpmInventoryLocationEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmInventoryLocation, new PropertyChangedEventHandler(OnPpmInventoryLocationPropertyChanged), "PpmInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PpmInventoryLocationEntityUsingPilIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _ppmInventoryLocation</summary>
		private void OnPpmInventoryLocationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the PPMLandingFormDetailEntity associated with this entity.</summary>
		private void DesetupSyncPPMLandingFormDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pPMLandingFormDetail, new PropertyChangedEventHandler(OnPPMLandingFormDetailPropertyChanged), "PPMLandingFormDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PPMLandingFormDetailEntityUsingLfdIdStatic, true, signalRelatedEntity, "PPMLandingFormItems", resetFKFields, new int[] { (int)PPMLandingFormItemFieldIndex.LfdId } );		
			_pPMLandingFormDetail = null;
		}
		
		/// <summary>setups the sync logic for member _pPMLandingFormDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PPMLandingFormDetailEntity</param>
		private void SetupSyncPPMLandingFormDetail(IEntityCore relatedEntity)
		{
			if(_pPMLandingFormDetail!=relatedEntity)
			{		
				DesetupSyncPPMLandingFormDetail(true, true);
				_pPMLandingFormDetail = (PPMLandingFormDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_pPMLandingFormDetail, new PropertyChangedEventHandler(OnPPMLandingFormDetailPropertyChanged), "PPMLandingFormDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.PPMLandingFormDetailEntityUsingLfdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _pPMLandingFormDetail</summary>
		private void OnPPMLandingFormDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the OrderLineEntity associated with this entity.</summary>
		private void DesetupSyncOrderLine(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_orderLine, new PropertyChangedEventHandler(OnOrderLinePropertyChanged), "OrderLine", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.OrderLineEntityUsingRodIdOrderLineStatic, true, signalRelatedEntity, "PPMLandingFormItems", resetFKFields, new int[] { (int)PPMLandingFormItemFieldIndex.RodIdOrderLine } );		
			_orderLine = null;
		}
		
		/// <summary>setups the sync logic for member _orderLine</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type OrderLineEntity</param>
		private void SetupSyncOrderLine(IEntityCore relatedEntity)
		{
			if(_orderLine!=relatedEntity)
			{		
				DesetupSyncOrderLine(true, true);
				_orderLine = (OrderLineEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_orderLine, new PropertyChangedEventHandler(OnOrderLinePropertyChanged), "OrderLine", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.OrderLineEntityUsingRodIdOrderLineStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _orderLine</summary>
		private void OnOrderLinePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the VesselEntity associated with this entity.</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMLandingFormItems", resetFKFields, new int[] { (int)PPMLandingFormItemFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type VesselEntity</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so any code in that
			// hook can use the injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMLandingFormItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// Fields passed in by the caller are used as given; null falls back to a new set of
			// fields for this entity.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		#region Custom  Validation Events

		public event EventHandler ValidationChanged;

		/// <summary>
		/// This flag indicates if the entity is currently valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state, so repeated validations with the
				// same outcome raise it once.
				if (_isValid != value)
				{
					_isValid = value;
					// The event is raised on the thread that sets the property, which is usually
					// the thread doing the save.
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Executes the validation rules
		/// </summary>
		/// <returns>True if all validation rules pass, otherwise returns false. 
		/// Error diagnostics can be found in the DataErrorInfoErrorsPerField dictionary</returns>
		/// <remarks>If a validation rule does not pass, it will set the error field value 
		/// via the SetEntityFieldError extention method</remarks>
		public bool ValidateThis()
		{
			// The rules run in dictionary order and all of them run; one failure does not stop the
			// rest. When the dictionary is empty, the result depends only on errors that were
			// already recorded.
			foreach(KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				// Each rule returns an error message, or null or an empty string when the rule
				// passes. The dictionary key is the field name that the error is attached to.
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					// Raising the change for the field lets bound views pick up the new error
					// text.
					OnPropertyChanged(kvp.Key);
				}
			}
			// The entity counts as valid only when no field errors are recorded at all. Errors set
			// through SetRelatedEntityFieldError, or left over from an earlier run, also make this
			// false, because this loop adds errors but never removes them.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Rules are keyed by field name, so each field can hold only one rule; adding a second
		/// rule for the same field throws.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion


		#region Custom Audit Code

		private void SetAuditFields()
		{
			// The user service is resolved on each save, so a service locator must be configured
			// before any entity is saved or this call throws.
			var userservice = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
 			var fields = Fields.GetFieldNames();
			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (var field in fields)
			{
				// CreatedBy and CreatedOn are stamped only while the entity is new, so later saves
				// never overwrite who created it or when.
				if (this.IsNew)  // this is a new record
				{
                    // When the current user has no UserId, the field keeps whatever value it
                    // already holds instead of being cleared.
                    if (field.EndsWith("CreatedBy")) { if (userservice.GetCurrentUser().UserId!=null)  Fields[field].CurrentValue = userservice.GetCurrentUser().UserId; }
					// Local time is stored, not UTC, so stamps from machines in different time
					// zones do not compare directly.
					if (field.EndsWith("CreatedOn")) Fields[field].CurrentValue = DateTime.Now;
				}

                // The Updated fields are set on every save that is not bypassed, including the
                // first save, so a new record starts with matching Created and Updated values.
                if (field.EndsWith("UpdatedBy")) { if (userservice.GetCurrentUser().UserId!=null) Fields[field].CurrentValue = userservice.GetCurrentUser().UserId; }
				if (field.EndsWith("UpdatedOn")) Fields[field].CurrentValue = DateTime.Now;
			}
		}

		#endregion

		#region Custom Extentions

		/// <summary>
		/// set to true if you want to handle the audit fields yourself. E.g in a migration project.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so a rule that checks the audit fields sees
			// the values stamped for this save. When ByPassAutoAuditing is true the caller must
			// fill the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn fields itself.
			if (ByPassAutoAuditing == false) SetAuditFields();

			// need to call validate all ..if field validation rules succeed, but entity rules still fail, then
			// the submit call fails silently
			if (!ValidateThis())
			{
				// create a message with all validation messages
				var validationMesages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						validationMesages.Append(Environment.NewLine);
						validationMesages.Append(pair.Value);
					}
				}

				// The message is built from every field error gathered so far, so it also lists
				// errors set earlier through SetRelatedEntityFieldError and not only those found
				// by this call. Throwing here stops the save before any key is generated for a new
				// entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
																  Environment.NewLine + validationMesages, this);
			}

            // Sets the Id for new entities
            if (this.IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, the primary
				// key has exactly one field, that field is a string, it is still null, and the
				// generator accepts this entity as a standard identifier. In any other case the
				// key is left as it is, so a composite or non-string key must be set by the caller
				// before saving.
				if (PrimaryKeyFields.Count == 1)// non composite pk
				{
					if (PrimaryKeyFields[0].DataType == typeof(String)) // accomodates both IDs and GUIDs
					{
						// Only a null key counts as unset here. A key the caller has already
						// assigned, including one passed to the lfiId constructor, is kept and
						// never replaced.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// means we use standard generation rules - which are based on field names being IdName and entity name equals Name
							if (generator.IsEvraToStandardIdentifier(this))
							{
								// Key generation runs after validation has passed, so a rule that
								// requires LfiId to be filled would fail for every new entity that
								// depends on the generated key.
								var newkey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newkey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// An error set here counts against ValidateThis the same way a rule failure does, and
			// it blocks the next save until it is removed.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		
		#region Custom Entity Logic
		
		/// <summary> CTor</summary>
		public PPMLandingFormItemEntity()
			: base("PPMLandingFormItemEntity")
		{
			// With no fields passed in, a fresh field set is created, and no validator is
			// attached.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMLandingFormItemEntity(IEntityFields2 fields)
			: base("PPMLandingFormItemEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PPMLandingFormItemEntity</param>
		public PPMLandingFormItemEntity(IValidator validator)
			: base("PPMLandingFormItemEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="lfiId">PK value for PPMLandingFormItem which data should be fetched into this PPMLandingFormItem object</param>
		public PPMLandingFormItemEntity(System.String lfiId)
			: base("PPMLandingFormItemEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation so it is written into the freshly created
			// fields. The entity still counts as new, so saving it inserts a row unless it is
			// fetched first.
			this.LfiId = lfiId;
		}

		/// <summary> CTor</summary>
		/// <param name="lfiId">PK value for PPMLandingFormItem which data should be fetched into this PPMLandingFormItem object</param>
		/// <param name="validator">The custom validator object for this PPMLandingFormItemEntity</param>
		public PPMLandingFormItemEntity(System.String lfiId, IValidator validator)
			: base("PPMLandingFormItemEntity")
		{
			InitClassEmpty(validator, null);
			// As with the key-only constructor, the key is set after the validator and the fields
			// are in place.
			this.LfiId = lfiId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMLandingFormItemEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The reads here must match the names and order written in GetObjectData. In Fast mode
			// neither side writes or reads related entities, so they arrive as null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMLandingFormBaskets = (EntityCollection<PPMLandingFormBasketEntity>)info.GetValue("_pPMLandingFormBaskets", typeof(EntityCollection<PPMLandingFormBasketEntity>));
				_pPMLandingFormItemHistories = (EntityCollection<PPMLandingFormItemHistoryEntity>)info.GetValue("_pPMLandingFormItemHistories", typeof(EntityCollection<PPMLandingFormItemHistoryEntity>));
				_ppmlandingFormItemHistories1 = (EntityCollection<PPMLandingFormItemHistoryEntity>)info.GetValue("_ppmlandingFormItemHistories1", typeof(EntityCollection<PPMLandingFormItemHistoryEntity>));
				_vesParticularExtraInfos = (EntityCollection<VesParticularExtraInfoEntity>)info.GetValue("_vesParticularExtraInfos", typeof(EntityCollection<VesParticularExtraInfoEntity>));
				_envmanOzonrecord = (EnvmanOzonrecordEntity)info.GetValue("_envmanOzonrecord", typeof(EnvmanOzonrecordEntity));
				if(_envmanOzonrecord!=null)
				{
					// The AfterSave handler is hooked again because event handlers are not
					// serialized. Without this, a change saved on the related entity would not
					// reach this one after a round trip.
					_envmanOzonrecord.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup1", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup1!=null)
				{
					_ppmAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup2 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup2", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup2!=null)
				{
					_ppmAttributeLookup2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmInventoryLocation = (PpmInventoryLocationEntity)info.GetValue("_ppmInventoryLocation", typeof(PpmInventoryLocationEntity));
				if(_ppmInventoryLocation!=null)
				{
					_ppmInventoryLocation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMLandingFormDetail = (PPMLandingFormDetailEntity)info.GetValue("_pPMLandingFormDetail", typeof(PPMLandingFormDetailEntity));
				if(_pPMLandingFormDetail!=null)
				{
					_pPMLandingFormDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_orderLine = (OrderLineEntity)info.GetValue("_orderLine", typeof(OrderLineEntity));
				if(_orderLine!=null)
				{
					_orderLine.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs last, after every related member has been restored, so that it can
				// work on the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		#endregion


		#region Included code

		#endregion
	}
}
