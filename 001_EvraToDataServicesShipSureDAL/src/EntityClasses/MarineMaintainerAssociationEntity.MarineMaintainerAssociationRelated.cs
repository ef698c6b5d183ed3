namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class MarineMaintainerAssociationEntity
	{
		/// <summary>
		/// <para>Static getter for relation object instance reuse within static prefetch paths.</para>
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineMaintainerAssociationRelations Relations
		{
			// A new relations object is built on every read, so callers never share or mutate one
			// common instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineMaintainerAssociationRelations(); }
		}

		#region Custom Property Hashtable Setup

		/// <summary>Dictionary with custom properties, mapped on string containing the name of the custom property</summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		
		/// <summary>Contains custom properties for fields. Is a dictionary per fieldname, containing a dictionary per property name with its value.</summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// <para>Gets the custom properties for this entity type. The string key is the name of the custom property.</para>
		/// <para>Only available at runtime, not at design time.</para>
		/// </summary>
		/// <returns>Dictionary with the custom properties for this entity</returns>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		

		/// <summary>Fills the custom properties HashTables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once, from the static constructor, before any instance exists. Both
			// dictionaries are rebuilt from scratch here, so anything added to them at runtime is
			// lost if this is called again.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			// Keyed by entity field name. Each key must match the field name exactly, because
			// lookups into this dictionary go by name.
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// One variable is reused for every field, but each field still gets its own new
			// dictionary, so filling one field's entry never affects another.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an entry, even with no custom properties. This means a
			// lookup by any field name finds an empty dictionary instead of failing on a missing
			// key.
			_fieldsCustomProperties.Add("MmaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaParam1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaRelatedId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaRelatedToTableName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaSourceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaSourceTableName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Rowguid is listed with the other mapped fields, so it gets an empty entry as well.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The foreign key to the association-type lookup. Its name must match the key used in
			// the FK desync switch and in the relation lookup.
			_fieldsCustomProperties.Add("VlkIdAssociationType", fieldHashtable);
		}
		#endregion
				
		#region Class Property Declarations

		/// <summary>Return a new instance of a strong-typed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2"/> object that is merely a wrapper for the code generator.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselAttributeLookup { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.MarineMaintainerAssociationEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The CustomProperties of this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineMaintainerAssociationEntity.CustomProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> Only available at runtime</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The FieldsCustomProperties of this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineMaintainerAssociationEntity.FieldsCustomProperties;} }

		/// <summary>The MmaCreatedBy property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 5, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MmaCreatedBy
		{
			// Audit field. When a new entity is saved, it is filled from the current user's id
			// unless auto-auditing is bypassed. Nullable, up to 100 characters.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaCreatedBy, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaCreatedBy, value); }
		}
		/// <summary>The MmaCreatedOn property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime MmaCreatedOn
		{
			// Audit field set to local DateTime.Now when a new entity is saved, unless auditing is
			// bypassed.
			get { return (System.DateTime)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaCreatedOn, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaCreatedOn, value); }
		}
		/// <summary>The MmaDeleted property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MmaDeleted
		{
			// Soft-delete flag. The column is not nullable, so it always holds a value.
			get { return (System.Boolean)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaDeleted, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaDeleted, value); }
		}
		/// <summary>The MmaId property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MmaId
		{
			// Single-column string primary key, 40 characters. If it is null when a new entity is
			// saved, it may be filled from the primary key generator.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaId, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaId, value); }
		}
		/// <summary>The MmaParam1 property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_Param1".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MmaParam1
		{
			// Nullable, 40 characters.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaParam1, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaParam1, value); }
		}
		/// <summary>The MmaRelatedId property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_RelatedID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MmaRelatedId
		{
			// Id of the record on the related side of the link. Required, 40 characters.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaRelatedId, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaRelatedId, value); }
		}
		/// <summary>The MmaRelatedToTableName property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_RelatedToTableName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 5, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MmaRelatedToTableName
		{
			// Name of the table that MmaRelatedId points into. The pair of values identifies the
			// target record.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaRelatedToTableName, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaRelatedToTableName, value); }
		}
		/// <summary>The MmaSourceId property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_SourceId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MmaSourceId
		{
			// Id of the record on the source side of the link. Required, 40 characters.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaSourceId, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaSourceId, value); }
		}
		/// <summary>The MmaSourceTableName property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_SourceTableName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 5, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MmaSourceTableName
		{
			// Name of the table that MmaSourceId points into. Required, up to 100 characters.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaSourceTableName, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaSourceTableName, value); }
		}
		/// <summary>The MmaUpdatedBy property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 5, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MmaUpdatedBy
		{
			// Audit field. It is refreshed on every save, both insert and update, unless auditing
			// is bypassed.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaUpdatedBy, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaUpdatedBy, value); }
		}
		/// <summary>The MmaUpdatedOn property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."MCN_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime MmaUpdatedOn
		{
			// Audit field, set to local DateTime.Now on every save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)MarineMaintainerAssociationFieldIndex.MmaUpdatedOn, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.MmaUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Not nullable and not part of the key. Being a Guid, it always holds a value, with
			// Guid.Empty as the default.
			get { return (System.Guid)GetValue((int)MarineMaintainerAssociationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.Rowguid, value); }
		}

		/// <summary>The VlkIdAssociationType property of the Entity MarineMaintainerAssociation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineMaintainerAssociation"."VLK_ID_AssociationType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 5, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdAssociationType
		{
			// Foreign key to VesselAttributeLookup.VlkId. Setting it to a value different from the
			// current one triggers PerformDesyncSetupFKFieldChange, which detaches any loaded
			// VesselAttributeLookup instance.
			get { return (System.String)GetValue((int)MarineMaintainerAssociationFieldIndex.VlkIdAssociationType, true); }
			set	{ SetValue((int)MarineMaintainerAssociationFieldIndex.VlkIdAssociationType, value); }
		}
		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAttributeLookupEntity VesselAttributeLookup
		{
			// Returns null unless the related entity was fetched, for example through a prefetch
			// path, or assigned directly. Reading this does not load anything.
			get { return _vesselAttributeLookup; }
			set
			{
				// During deserialization the other side is still being rebuilt. Only the local
				// sync is set up, so the inverse collection is not notified while it is
				// half-built.
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					// This also updates the inverse "MarineMaintainerAssociations" collection on
					// the lookup and keeps VlkIdAssociationType in sync with the lookup's key.
					SetSingleRelatedEntityNavigator(value, "MarineMaintainerAssociations", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}	
	
		#endregion
		#region Class Property Declarations For InheritanceInfoProviders

		/// <summary>Object is not part of an inheritance hierarchy. Returns InheritanceHierarchyType.None</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of any inheritance hierarchy, so no type discriminator is involved when
			// this entity is fetched.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Entity is not part of a subtype hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the value of the LLBLGen Pro Framework entity type for this object.</summary>
		/// <remarks>Must return a valid value of the EntityType enum.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match the EntityType value used for this entity in the prefetch path definition
			// above.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineMaintainerAssociationEntity; }
		}

		#endregion
	}
}
