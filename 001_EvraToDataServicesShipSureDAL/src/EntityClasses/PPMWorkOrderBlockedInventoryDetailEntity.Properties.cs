using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PPMWorkOrderBlockedInventoryDetailEntity
	{
		#region Life-cycle methods
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		/// <summary>Gets the relations object with the related Entities</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMWorkOrderBlockedInventoryDetailRelations Relations { 
			// A new relations object is created on every access. Callers that need it repeatedly
			// should keep their own reference.
			get {  return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMWorkOrderBlockedInventoryDetailRelations(); }
		}

        /// <summary>Static property used to get a list of the Custom Properties used by this entity</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

		/// <summary>Retrieves the related entity of type 'PpmAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object which contains the information about the relation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get
			{
				// Index [0] works only because GetRelationsForField adds exactly one relation for
				// "PpmAttributeLookup". Renaming the case there breaks this getter.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Retrieves the related entity of type 'PPMWorkOrderBlockDetailEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object which contains the information about the relation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMWorkOrderBlockDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderBlockDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMWorkOrderBlockDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity, 0, null, null, null, null, "PPMWorkOrderBlockDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Retrieves the related entity of type 'VesInventoryEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object which contains the information about the relation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Retrieves the related entity of type 'VesselEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object which contains the information about the relation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding Attributes, which have to point to arrays, otherwise they're not accepted. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMWorkOrderBlockedInventoryDetailEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties Hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMWorkOrderBlockedInventoryDetailEntity.FieldsCustomProperties; }
		}

		/// <summary>The MlaIdStatus property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."MlaId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 60<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String MlaIdStatus
		{
			// The column is nullable and the property is a string, so a database null comes back
			// as null.
			get { return (System.String)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.MlaIdStatus, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.MlaIdStatus, value); }
		}

		/// <summary>The Rowguid property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default property value behavior characteristics (is nullable, default value, generate always, expression): false, '(newid())', false, ''<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			// The database default applies on insert when no value is sent. A new unsaved entity
			// may hold an empty Guid until then.
			get { return (System.Guid)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."VesId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.VesId, value); }
		}

		/// <summary>The VivId property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."VivId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.VivId, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.VivId, value); }
		}

		/// <summary>The WbdId property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."WbdId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String WbdId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WbdId, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WbdId, value); }
		}

		/// <summary>The WidCreatedBy property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."WidCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String WidCreatedBy
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidCreatedBy, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidCreatedBy, value); }
		}

		/// <summary>The WidCreatedOn property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."WidCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.DateTime WidCreatedOn
		{
			// The column is nullable, but the property is a non-nullable DateTime. Reading a null
			// value relies on GetValue returning a default value for the cast to succeed.
			get { return (System.DateTime)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidCreatedOn, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidCreatedOn, value); }
		}

		/// <summary>The WidId property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."WidId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String WidId
		{
			// This is the primary key, up to 40 characters. OnBeforeEntitySave fills it on insert
			// only while it is still null.
			get { return (System.String)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidId, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidId, value); }
		}

		/// <summary>The WidQuantity property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."WidQuantity"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Int32 WidQuantity
		{
			// The column is nullable, but the property is Int32, so the same GetValue default
			// applies as for the date fields.
			get { return (System.Int32)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidQuantity, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidQuantity, value); }
		}

		/// <summary>The WidUpdatedBy property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."WidUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String WidUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidUpdatedBy, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidUpdatedBy, value); }
		}

		/// <summary>The WidUpdatedOn property of the Entity PPMWorkOrderBlockedInventoryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMWorkOrderBlockedInventoryDetail"."WidUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.DateTime WidUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidUpdatedOn, true); }
			set	{ SetValue((int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WidUpdatedOn, value); }
		}


		/// <summary> Represents the navigator which is mapped onto the association 'PPMWorkOrderBlockedInventoryDetail.PpmAttributeLookup - PPMWorkOrderBlockedInventoryDetail.PpmAttributeLookup (m:1)'</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// During deserialization the related entity is attached directly, with no
				// back-notification. The normal path goes through SetSingleRelatedEntityNavigator,
				// which also keeps the other side's PPMWorkOrderBlockedInventoryDetails collection
				// in sync.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// The last argument, true, and the role name must match the reverse navigator
					// on the lookup entity.
					SetSingleRelatedEntityNavigator(value, "PPMWorkOrderBlockedInventoryDetails", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}


		/// <summary> Represents the navigator which is mapped onto the association 'PPMWorkOrderBlockedInventoryDetail.PPMWorkOrderBlockDetail - PPMWorkOrderBlockedInventoryDetail.PPMWorkOrderBlockDetail (m:1)'</summary>
		[Browsable(false)]
		public virtual PPMWorkOrderBlockDetailEntity PPMWorkOrderBlockDetail
		{
			get { return _pPMWorkOrderBlockDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPPMWorkOrderBlockDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMWorkOrderBlockedInventoryDetails", "PPMWorkOrderBlockDetail", _pPMWorkOrderBlockDetail, true); 
				}
			}
		}


		/// <summary> Represents the navigator which is mapped onto the association 'PPMWorkOrderBlockedInventoryDetail.VesInventory - PPMWorkOrderBlockedInventoryDetail.VesInventory (m:1)'</summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMWorkOrderBlockedInventoryDetails", "VesInventory", _vesInventory, true); 
				}
			}
		}


		/// <summary> Represents the navigator which is mapped onto the association 'PPMWorkOrderBlockedInventoryDetail.Vessel - PPMWorkOrderBlockedInventoryDetail.Vessel (m:1)'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMWorkOrderBlockedInventoryDetails", "Vessel", _vessel, true); 
				}
			}
		}
		#region Custom Entity code

		#endregion
		#region Custom additional Entity code

		#region Included code

		#endregion

		#endregion

        #region Class Property Declarations
		
		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This is a standalone entity: not part of an inheritance hierarchy and not a subtype.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Determines if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the LLBLGen model type this Entity instance represents as a value of the EntityType enum</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity; }
		}
		#endregion
		
	}
}
