using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Resources;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System.Collections.Generic;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'VesInventoryValue'.<br/><br/>
	/// 	
	/// </summary>
	[Serializable()]
	public class VesInventoryValueEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
				// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations
		private AcccompanyEntity _acccompany;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup_;
		private PpmAttributeLookupEntity _ppmAttributeLookup1;
		private VesInventoryEntity _vesInventory;
		private VesselEntity _vessel;
		#endregion

		#region Custom Property Hashtable Setup
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfacesProperties
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesInventoryValueEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static dictionaries are
			// never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesInventoryValueEntity():base("VesInventoryValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesInventoryValueEntity(IEntityFields2 fields):base("VesInventoryValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesInventoryValueEntity</param>
		public VesInventoryValueEntity(IValidator validator):base("VesInventoryValueEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vinId">PK value for VesInventoryValue which data should be fetched into this VesInventoryValue object</param>
		public VesInventoryValueEntity(System.String vinId):base("VesInventoryValueEntity")
		{
			// Only sets the key. No fetch happens here, so the other fields stay at their defaults
			// until an adapter fills them.
			InitClassEmpty(null, null);
			this.VinId = vinId;
		}

		/// <summary> CTor</summary>
		/// <param name="vinId">PK value for VesInventoryValue which data should be fetched into this VesInventoryValue object</param>
		/// <param name="validator">The custom validator object for this VesInventoryValueEntity</param>
		public VesInventoryValueEntity(System.String vinId, IValidator validator):base("VesInventoryValueEntity")
		{
			// Same as the key-only constructor, with a custom validator attached.
			InitClassEmpty(validator, null);
			this.VinId = vinId;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, and no entity-level custom properties are
			// defined. Adding a field to the entity means adding its key here too.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdCondition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdReportType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinAdjustedFromId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinQuantityAdjusted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinUnitCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinUnitCostUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VinUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Dictionary with custom properties for the complete entity. Read only. Will be initialized in the static ctor of this class. </summary>
		public static new Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>Dictionary with custom property hashtables per field. Key is fieldname, value is hashtable. Read only. Will be initialized in the static ctor of this class.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		#endregion


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesInventoryValueRelations Relations { get { return new VesInventoryValueRelations(); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for each
			// of these names. An unknown name would give an empty collection and fail here.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup_
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup1
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInventory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END	
		#endregion
			
		#region Included code

		#endregion
		/// <summary>The custom properties for this entity type.</summary>
 		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesInventoryValueEntity.CustomProperties;}}

		/// <summary>The custom properties per field for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesInventoryValueEntity.FieldsCustomProperties;}}



		/// <summary> The CoyId property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."CoyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.CoyId, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.CoyId, value); }
		}

		/// <summary> The MlaIdCondition property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."MlaId_Condition".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String MlaIdCondition
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.MlaIdCondition, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.MlaIdCondition, value); }
		}

		/// <summary> The MlaIdReportType property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."MlaId_ReportType".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String MlaIdReportType
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.MlaIdReportType, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.MlaIdReportType, value); }
		}

		/// <summary> The MlaIdSource property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."MlaId_Source".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.MlaIdSource, value); }
		}

		/// <summary> The OrdOrderNo property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."Ord_OrderNo".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.OrdOrderNo, value); }
		}

		/// <summary> The Rowguid property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInventoryValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VesId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.VesId, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VesId, value); }
		}

		/// <summary> The VinAdjustedFromId property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinAdjustedFromId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VinAdjustedFromId
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.VinAdjustedFromId, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinAdjustedFromId, value); }
		}

		/// <summary> The VinCreatedBy property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VinCreatedBy
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.VinCreatedBy, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinCreatedBy, value); }
		}

		/// <summary> The VinCreatedOn property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime VinCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInventoryValueFieldIndex.VinCreatedOn, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinCreatedOn, value); }
		}

		/// <summary> The VinDeleted property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Boolean> VinDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesInventoryValueFieldIndex.VinDeleted, false); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinDeleted, value); }
		}

		/// <summary> The VinExpiryDate property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinExpiryDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.DateTime> VinExpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesInventoryValueFieldIndex.VinExpiryDate, false); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinExpiryDate, value); }
		}

		/// <summary> The VinId property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VinId
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.VinId, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinId, value); }
		}

		/// <summary> The VinQuantityAdjusted property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinQuantityAdjusted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int32 VinQuantityAdjusted
		{
			get { return (System.Int32)GetValue((int)VesInventoryValueFieldIndex.VinQuantityAdjusted, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinQuantityAdjusted, value); }
		}

		/// <summary> The VinRemarks property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinRemarks".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VinRemarks
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.VinRemarks, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinRemarks, value); }
		}

		/// <summary> The VinSourceId property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinSourceId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VinSourceId
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.VinSourceId, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinSourceId, value); }
		}

		/// <summary> The VinStock property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinStock".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int32 VinStock
		{
			get { return (System.Int32)GetValue((int)VesInventoryValueFieldIndex.VinStock, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinStock, value); }
		}

		/// <summary> The VinUnitCost property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinUnitCost".<br/>
		/// Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal VinUnitCost
		{
			get { return (System.Decimal)GetValue((int)VesInventoryValueFieldIndex.VinUnitCost, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinUnitCost, value); }
		}

		/// <summary> The VinUnitCostUsd property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinUnitCostUSD".<br/>
		/// Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal VinUnitCostUsd
		{
			get { return (System.Decimal)GetValue((int)VesInventoryValueFieldIndex.VinUnitCostUsd, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinUnitCostUsd, value); }
		}

		/// <summary> The VinUpdatedBy property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VinUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.VinUpdatedBy, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinUpdatedBy, value); }
		}

		/// <summary> The VinUpdatedOn property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VinUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime VinUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInventoryValueFieldIndex.VinUpdatedOn, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VinUpdatedOn, value); }
		}

		/// <summary> The VivId property of the Entity VesInventoryValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventoryValue"."VivId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)VesInventoryValueFieldIndex.VivId, true); }
			set	{ SetValue((int)VesInventoryValueFieldIndex.VivId, value); }
		}




		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Represents the navigator which is mapped onto the association 'VesInventoryValue.Acccompany - Acccompany.VesInventoryValues (m:1)'</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the related entity is attached directly, without the base
				// navigator logic that would touch FK fields and the reverse collection.
				if(base.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// The base routine keeps both sides in step. It updates this entity's CoyId
					// from the company and adds this entity to the company's VesInventoryValues
					// collection, or removes it from that collection.
					SetSingleRelatedEntityNavigator(value, "VesInventoryValues", "Acccompany", _acccompany, true); 
				}
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'VesInventoryValue.PpmAttribute_Condition - PpmAttribute_Lookup.VesInventoryValues (m:1)'</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// This lookup is the Condition attribute and is linked through MlaIdCondition.
					SetSingleRelatedEntityNavigator(value, "VesInventoryValues", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'VesInventoryValue.PpmAttribute_Source - PpmAttribute_Lookup.VesInventoryValues_ (m:1)'</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup_
		{
			get { return _ppmAttributeLookup_; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup_(value);
				}
				else
				{
					// This lookup is the Source attribute and is linked through MlaIdSource. Its
					// reverse collection is VesInventoryValues_.
					SetSingleRelatedEntityNavigator(value, "VesInventoryValues_", "PpmAttributeLookup_", _ppmAttributeLookup_, true); 
				}
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'VesInventoryValue.PpmAttributeReportType - PpmAttribute_Lookup.VesInventoryValues1 (m:1)'</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup1
		{
			get { return _ppmAttributeLookup1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup1(value);
				}
				else
				{
					// This lookup is the ReportType attribute and is linked through
					// MlaIdReportType. Its reverse collection is VesInventoryValues1.
					SetSingleRelatedEntityNavigator(value, "VesInventoryValues1", "PpmAttributeLookup1", _ppmAttributeLookup1, true); 
				}
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'VesInventoryValue.VesInventory - VesInventory.VesInventoryValue (m:1)'</summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventoryValues", "VesInventory", _vesInventory, true); 
				}
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'VesInventoryValue.Vessel - Vessel.VesInventoryValues (m:1)'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventoryValues", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information for a relation of type 'm:1'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the FK value held now. If CoyId is unset, the fetch
			// finds no company row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information for a relation of type 'm:1'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches lookup rows by MlaId, using the Condition FK.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdCondition));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information for a relation of type 'm:1'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches lookup rows by MlaId, using the Source FK.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information for a relation of type 'm:1'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches lookup rows by MlaId, using the ReportType FK.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdReportType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information for a relation of type 'm:1'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches VesInventory by VivId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information for a relation of type 'm:1'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches Vessel by VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the related entities are not written here, and the matching
			// deserialization constructor does not read them either. Both sides must use the same
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{				
				// An entity marked for deletion serializes without its related entities, so the
				// graph sent for a delete does not carry them along.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup_", (!this.MarkedForDeletion?_ppmAttributeLookup_:null));
				info.AddValue("_ppmAttributeLookup1", (!this.MarkedForDeletion?_ppmAttributeLookup1:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

			}

			// The base call must come after these values are added. It writes the fields and state
			// that the deserialization constructor reads back.
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMSetException">Thrown when the related entity can't be set or added, e.g. a singular property name was specified for a related entity collection</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup_":
					this.PpmAttributeLookup_ = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup1":
					this.PpmAttributeLookup1 = (PpmAttributeLookupEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdCondition);
					break;
				case "PpmAttributeLookup_":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmAttributeLookup1":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdReportType);
					break;
				case "VesInventory":
					toReturn.Add(Relations.VesInventoryEntityUsingVivId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;				
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all relations of this entity with other entities. </summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesInventoryValueRelations().GetAllRelations();
		}
		/// <summary> Gets an array of all the relations that are memberof the RelatedData container and which aren't empty entities</summary>
		/// <returns>array with all the relations that are memberof the RelatedData container and which aren't empty entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup_", _ppmAttributeLookup_);
			toReturn.Add("PpmAttributeLookup1", _ppmAttributeLookup1);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Returns the list of IEntity instances which are depending on instances of this entity and thus are objects which will be violated if the current instance is removed.
		/// In normal situations this list is empty, however for self-referencing entities or for example ProductEntity instances saved in an OrderDetail instance which is
		/// not saved yet, a product could be violated by the OrderDetail if the product is deleted. </summary>
		/// <returns>the list with entity objects which will be referenced by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no entity refers to this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Returns the list of IEntity instances which are depending  on this entity, thus which are the referencing entities</summary>
		/// <returns>the list with entity objects which are using objects of this entity to exist.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These m:1 targets hold the keys that this row references, so the adapter saves them
			// before this entity.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup_!=null)
			{
				toReturn.Add(_ppmAttributeLookup_);
			}
			if(_ppmAttributeLookup1!=null)
			{
				toReturn.Add(_ppmAttributeLookup1);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections which are stored as member variables in this entity. Only 1:n related collections are returned, which are all fetched</summary>
		/// <returns>List of all 1:n collections, which are all fetched</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity owns no 1:n collections, so there is nothing to save or delete through
			// it.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryValueEntityFactory));
		}

		/// <summary> Performs the desync setup when a FK field value is set of a FK relation which is 1:1 or 1:n.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the related object that no longer matches, but leaves
			// the new FK value in place. This is why the call passes resetFKFields false.
			switch((VesInventoryValueFieldIndex)fieldIndex)
			{				
				case VesInventoryValueFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case VesInventoryValueFieldIndex.MlaIdCondition:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				// MlaIdReportType maps to PpmAttributeLookup1 and MlaIdSource maps to
				// PpmAttributeLookup_. The name suffixes do not follow field order, so keep these
				// pairs aligned when editing.
				case VesInventoryValueFieldIndex.MlaIdReportType:
					DesetupSyncPpmAttributeLookup1(true, false);
					break;
				case VesInventoryValueFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup_(true, false);
					break;
				case VesInventoryValueFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesInventoryValueFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary> Performs any required cleanup work logic when an entity which is related to this entity is being removed from the relation (so on -1 side, detaching). Used,
		/// for example, if entities are added to a related entity collection which is marked as 'RemovedEntitiesTracker', to remove entities from that tracker</summary>
		/// <param name="relatedEntity">Entity being removed</param>
		/// <param name="fieldName">Name of field mapped onto relation to related entity</param>
		/// <param name="signalRelatedEntityManyToOne">True if many-to-one referential integrity rule should be executed, otherwise false (also usually called as such)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaching from the related side resets the FK field to its default. The related
			// reference is not signalled back, because that side started the change.
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup_":
					DesetupSyncPpmAttributeLookup_(false, true);
					break;
				case "PpmAttributeLookup1":
					DesetupSyncPpmAttributeLookup1(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Performs any required cleanup work logic when a new (related) entity is set on a property which represents the related entity (so not a collection), 
		/// on the entity specified by oldRelatedEntity. New value is not yet known, so after the cleanup, a new related entity is set.</summary>
		/// <param name="relatedEntity">Entity which is currently set in the property specified by fieldName</param>
		/// <param name="fieldName">Name of field mapped onto relation to related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup_":
					SetupSyncPpmAttributeLookup_(relatedEntity);
					break;
				case "PpmAttributeLookup1":
					SetupSyncPpmAttributeLookup1(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Determines whether the relations of the entity have to be checked, i.e. does the entity fetch the relations when they're empty</summary>
		/// <param name="propertyName">Name of property.</param>
		/// <returns>true if check is needed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist, so the result always comes from the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ( numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Resets Fk fields and/or related entities which target the same entity as the relation this entity has with the entity related through the property with the name
		/// specified. Furthermore, it will set the current value of the field mapped onto the property specified to null, if signalRelatedEntityManyToOne is true. If resetFKFields is
		/// true it will set FK fields which point to the entity referenced by the relation which is referred to by the passed property name to the default value. 
		/// For example: SalesOrderHeaderEntity has a relation ManyToOne Customer - Orders OneToMany Order. RelatedPropertyName is 'Customer'. 
		/// Field which represents this relation in SalesOrderHeaderEntity is CustomerID. Field in CustomerEntity which represents the same relation is CustomerID. 
		/// RelatedPropertyName is Customer. If resetFKFields is false, this method will look up the related entity stored in the property 'Customer' and set it to null
		/// and it will set the current value of the field CustomerID to NULL as well. (signalRelatedEntityManyToOne is true). If resetFKFields is true, it will save the 
		/// default value in the field CustomerID.</summary>
		/// <param name="signalRelatedEntity">if set to true it will reset the related entity object stored, otherwise not</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields representing this relation in the current entity (so not target)</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "VesInventoryValues", resetFKFields, new int[] { (int)VesInventoryValueFieldIndex.CoyId } );
			// The field is cleared after the base call, because the base needs the old instance to
			// unhook its handler.
			_acccompany = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityusing a m:1 relation.</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// The same instance is ignored, so repeated assignment does not unhook and rehook
			// events. A different instance first fully detaches the old one, resetting its FK,
			// before the new one is attached.
			if(_acccompany!=relatedEntity)
			{
				// Detaching first stops the old related entity's events from reaching this entity
				// after the switch.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are coming from the related entity in this relation. </summary>
		/// <param name="sender">The totally not needed sender of this event.</param>
		/// <param name="e">Eventargs object containing the name of the property which changed on the related entity.</param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Resets Fk fields and/or related entities which target the same entity as the relation this entity has with the entity related through the property with the name
		/// specified. Furthermore, it will set the current value of the field mapped onto the property specified to null, if signalRelatedEntityManyToOne is true. If resetFKFields is
		/// true it will set FK fields which point to the entity referenced by the relation which is referred to by the passed property name to the default value. 
		/// For example: SalesOrderHeaderEntity has a relation ManyToOne Customer - Orders OneToMany Order. RelatedPropertyName is 'Customer'. 
		/// Field which represents this relation in SalesOrderHeaderEntity is CustomerID. Field in CustomerEntity which represents the same relation is CustomerID. 
		/// RelatedPropertyName is Customer. If resetFKFields is false, this method will look up the related entity stored in the property 'Customer' and set it to null
		/// and it will set the current value of the field CustomerID to NULL as well. (signalRelatedEntityManyToOne is true). If resetFKFields is true, it will save the 
		/// default value in the field CustomerID.</summary>
		/// <param name="signalRelatedEntity">if set to true it will reset the related entity object stored, otherwise not</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields representing this relation in the current entity (so not target)</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.PpmAttributeLookupEntityUsingMlaIdConditionStatic, true, signalRelatedEntity, "VesInventoryValues", resetFKFields, new int[] { (int)VesInventoryValueFieldIndex.MlaIdCondition } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityusing a m:1 relation.</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.PpmAttributeLookupEntityUsingMlaIdConditionStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are coming from the related entity in this relation. </summary>
		/// <param name="sender">The totally not needed sender of this event.</param>
		/// <param name="e">Eventargs object containing the name of the property which changed on the related entity.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Resets Fk fields and/or related entities which target the same entity as the relation this entity has with the entity related through the property with the name
		/// specified. Furthermore, it will set the current value of the field mapped onto the property specified to null, if signalRelatedEntityManyToOne is true. If resetFKFields is
		/// true it will set FK fields which point to the entity referenced by the relation which is referred to by the passed property name to the default value. 
		/// For example: SalesOrderHeaderEntity has a relation ManyToOne Customer - Orders OneToMany Order. RelatedPropertyName is 'Customer'. 
		/// Field which represents this relation in SalesOrderHeaderEntity is CustomerID. Field in CustomerEntity which represents the same relation is CustomerID. 
		/// RelatedPropertyName is Customer. If resetFKFields is false, this method will look up the related entity stored in the property 'Customer' and set it to null
		/// and it will set the current value of the field CustomerID to NULL as well. (signalRelatedEntityManyToOne is true). If resetFKFields is true, it will save the 
		/// default value in the field CustomerID.</summary>
		/// <param name="signalRelatedEntity">if set to true it will reset the related entity object stored, otherwise not</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields representing this relation in the current entity (so not target)</param>
		private void DesetupSyncPpmAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup_, new PropertyChangedEventHandler( OnPpmAttributeLookup_PropertyChanged ), "PpmAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "VesInventoryValues_", resetFKFields, new int[] { (int)VesInventoryValueFieldIndex.MlaIdSource } );
			_ppmAttributeLookup_ = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityusing a m:1 relation.</param>
		private void SetupSyncPpmAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup_!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup_(true, true);
				_ppmAttributeLookup_ = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup_, new PropertyChangedEventHandler( OnPpmAttributeLookup_PropertyChanged ), "PpmAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are coming from the related entity in this relation. </summary>
		/// <param name="sender">The totally not needed sender of this event.</param>
		/// <param name="e">Eventargs object containing the name of the property which changed on the related entity.</param>
		private void OnPpmAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Resets Fk fields and/or related entities which target the same entity as the relation this entity has with the entity related through the property with the name
		/// specified. Furthermore, it will set the current value of the field mapped onto the property specified to null, if signalRelatedEntityManyToOne is true. If resetFKFields is
		/// true it will set FK fields which point to the entity referenced by the relation which is referred to by the passed property name to the default value. 
		/// For example: SalesOrderHeaderEntity has a relation ManyToOne Customer - Orders OneToMany Order. RelatedPropertyName is 'Customer'. 
		/// Field which represents this relation in SalesOrderHeaderEntity is CustomerID. Field in CustomerEntity which represents the same relation is CustomerID. 
		/// RelatedPropertyName is Customer. If resetFKFields is false, this method will look up the related entity stored in the property 'Customer' and set it to null
		/// and it will set the current value of the field CustomerID to NULL as well. (signalRelatedEntityManyToOne is true). If resetFKFields is true, it will save the 
		/// default value in the field CustomerID.</summary>
		/// <param name="signalRelatedEntity">if set to true it will reset the related entity object stored, otherwise not</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields representing this relation in the current entity (so not target)</param>
		private void DesetupSyncPpmAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.PpmAttributeLookupEntityUsingMlaIdReportTypeStatic, true, signalRelatedEntity, "VesInventoryValues1", resetFKFields, new int[] { (int)VesInventoryValueFieldIndex.MlaIdReportType } );
			_ppmAttributeLookup1 = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityusing a m:1 relation.</param>
		private void SetupSyncPpmAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup1!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup1(true, true);
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.PpmAttributeLookupEntityUsingMlaIdReportTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are coming from the related entity in this relation. </summary>
		/// <param name="sender">The totally not needed sender of this event.</param>
		/// <param name="e">Eventargs object containing the name of the property which changed on the related entity.</param>
		private void OnPpmAttributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Resets Fk fields and/or related entities which target the same entity as the relation this entity has with the entity related through the property with the name
		/// specified. Furthermore, it will set the current value of the field mapped onto the property specified to null, if signalRelatedEntityManyToOne is true. If resetFKFields is
		/// true it will set FK fields which point to the entity referenced by the relation which is referred to by the passed property name to the default value. 
		/// For example: SalesOrderHeaderEntity has a relation ManyToOne Customer - Orders OneToMany Order. RelatedPropertyName is 'Customer'. 
		/// Field which represents this relation in SalesOrderHeaderEntity is CustomerID. Field in CustomerEntity which represents the same relation is CustomerID. 
		/// RelatedPropertyName is Customer. If resetFKFields is false, this method will look up the related entity stored in the property 'Customer' and set it to null
		/// and it will set the current value of the field CustomerID to NULL as well. (signalRelatedEntityManyToOne is true). If resetFKFields is true, it will save the 
		/// default value in the field CustomerID.</summary>
		/// <param name="signalRelatedEntity">if set to true it will reset the related entity object stored, otherwise not</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields representing this relation in the current entity (so not target)</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			// VesInventory links through VivId, not VinId. VinId is this entity's own key.
			base.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "VesInventoryValues", resetFKFields, new int[] { (int)VesInventoryValueFieldIndex.VivId } );
			_vesInventory = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityusing a m:1 relation.</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			if(_vesInventory!=relatedEntity)
			{
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are coming from the related entity in this relation. </summary>
		/// <param name="sender">The totally not needed sender of this event.</param>
		/// <param name="e">Eventargs object containing the name of the property which changed on the related entity.</param>
		private void OnVesInventoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Resets Fk fields and/or related entities which target the same entity as the relation this entity has with the entity related through the property with the name
		/// specified. Furthermore, it will set the current value of the field mapped onto the property specified to null, if signalRelatedEntityManyToOne is true. If resetFKFields is
		/// true it will set FK fields which point to the entity referenced by the relation which is referred to by the passed property name to the default value. 
		/// For example: SalesOrderHeaderEntity has a relation ManyToOne Customer - Orders OneToMany Order. RelatedPropertyName is 'Customer'. 
		/// Field which represents this relation in SalesOrderHeaderEntity is CustomerID. Field in CustomerEntity which represents the same relation is CustomerID. 
		/// RelatedPropertyName is Customer. If resetFKFields is false, this method will look up the related entity stored in the property 'Customer' and set it to null
		/// and it will set the current value of the field CustomerID to NULL as well. (signalRelatedEntityManyToOne is true). If resetFKFields is true, it will save the 
		/// default value in the field CustomerID.</summary>
		/// <param name="signalRelatedEntity">if set to true it will reset the related entity object stored, otherwise not</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields representing this relation in the current entity (so not target)</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesInventoryValues", resetFKFields, new int[] { (int)VesInventoryValueFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityusing a m:1 relation.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are coming from the related entity in this relation. </summary>
		/// <param name="sender">The totally not needed sender of this event.</param>
		/// <param name="e">Eventargs object containing the name of the property which changed on the related entity.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Adds the members of collections managed by this entity for which this entity holds the FK fields. Used by the DataAccessAdapter to be able to save an entire object graph in one call.</summary>
		/// <param name="collectionsQueue">Queue to add the managed collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the queued managed collections queue, which are collections managed by this entity for which this entity holds the FK fields. Used by the DataAccessAdapter to be able to save an entire object graph in one call. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks whether there are populated member entity collections (which are now empty because their member entities have been moved to other collections e.g.)</summary>
		/// <returns>true if there are any member collections which are now empty</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates and queues any member entity collections whose instances need deleting which aren't already created, so they can be deleted</summary>
		/// <param name="collectionsQueue">the queue of collections to create collection need for</param>
		/// <param name="requiredQueue">the queue of bools with value true if its element at the same index in collectionsQueue is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Embeds the fields it manages, related data and whether or not it is a new entity into the SerializationInfo object passed in, with the values expected by the OnDeserialization method</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInventoryValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Event handlers are not serialized, so the AfterSave subscription on each related
				// entity is wired up again here by hand.
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup_ = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup_", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup_!=null)
				{
					_ppmAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup1", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup1!=null)
				{
					_ppmAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all related entities are restored, because it relies on
				// the field info provider and the restored members.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START AfterDeserialization
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInventoryValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object from the framework is used as given. Only when it is null is a fresh
			// set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Raised when the Entity is valid or is invalid
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Flag to identify whether to skip audit fields - SetAuditFields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Validation rules keyed by field name. Each rule returns error text, or null or empty
		/// when the field passes. The key is also used as the field name for SetEntityFieldError
		/// and OnPropertyChanged, so it must match a property name exactly.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>> ();
		
		private bool _isValid;

		/// <summary>
		/// Boolean member indicating if the Entity is valid, or not valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually flips. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Method to validate the entity.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules only add errors. Nothing here clears an error set by an earlier run or by
			// SetRelatedEntityFieldError, so a field stays invalid until its error is cleared
			// elsewhere.
			foreach (var rule in _validationRules)
			{
				var validationError = rule.Value();
				if(!string.IsNullOrEmpty(validationError))
				{
					this.SetEntityFieldError(rule.Key, validationError, false);
					OnPropertyChanged(rule.Key);
				}
			}
			
			// Validity is judged on every field error the entity holds, not only on the rules just
			// run. With no rules and no stored errors the entity counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the created and updated audit fields from the current user and the current time.
		/// </summary>
		private void SetAuditFields()
        {
			// Fields are found by name suffix, so VinCreatedBy, VinCreatedOn, VinUpdatedBy and
			// VinUpdatedOn all match. Renaming a column so it loses these suffixes stops it being
			// stamped.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only on insert, so later saves keep the original
				// creator and time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the field keeps its current value.
						// For a new entity that may be null in a non-nullable column.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now, not UTC. The SmallDateTime
						// column stores it rounded to the minute.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update the updated by
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				// Update On
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
        }

		/// <summary>
		/// Code to be executed just before an save on this entity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are stamped first so validation sees their final
			// values. Validation runs before key generation, so a rejected save never asks the
			// generator for a key.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is set, the caller must fill the non-nullable CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn columns itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation aborts the save by throwing, so nothing reaches the database.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field error goes on its own line. For example, two errors give the
					// fixed text, a newline, then the first error and the second error, each on a
					// new line.
					foreach (var userMessageKey in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(userMessageKey.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// A key is generated only for a new entity whose single primary key is a string that
			// is still null. A caller-supplied VinId is kept, and composite or non-string keys are
			// left alone.
			if (IsNew)
			{
				// Setting unique id (PK) only for string columns
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var prkeyProvider = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes
							// ahead with it.
							if (prkeyProvider.IsEvraToStandardIdentifier(this))
							{
								var id = prkeyProvider.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Propagates the error to the client model
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		   // Used to push an error found on a related entity onto a field of this one. The error
		   // then counts in ValidateThis and fails the next save.
		   this.SetEntityFieldError(fieldname, result, false);
		   OnPropertyChanged(fieldname); 
		}

		/// <summary> MemberNames class for referencing navigator properties (e.g. for filtering). </summary>
		public static class MemberNames
		{
			/// <summary> Member name Acccompany. </summary>
			public static readonly string Acccompany = "Acccompany";
			
			/// <summary> Member name PpmAttributeLookup. </summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			
			/// <summary> Member name PpmAttributeLookup_. </summary>
			public static readonly string PpmAttributeLookup_ = "PpmAttributeLookup_";
			
			/// <summary> Member name PpmAttributeLookup1. </summary>
			public static readonly string PpmAttributeLookup1 = "PpmAttributeLookup1";
			
			/// <summary> Member name VesInventory. </summary>
			public static readonly string VesInventory = "VesInventory";
			
			/// <summary> Member name Vessel. </summary>
			public static readonly string Vessel = "Vessel";
			
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary> Retrieves if the entity is of the type in the inheritance hierarchy which is actually a subtype, somewhere below the 'root' of the hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns true if this entity is of a type which is in a hierarchy (so is a root, leaf or intermediate node) and the type in the hierarchy is actually not of the root, meaning it's a node/leaf.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets / Sets the type number for this object in the database. Is used for referncing objects again when the object is a subtype object. If this value is 0, the type of this object isn't known. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity; } }

		/// <summary> Called when this entity is initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
