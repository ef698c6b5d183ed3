namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class SeempAuditEventTypeEntity
	{
        #region Class Property Declarations

		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary, not a copy.
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			// Returns the shared static dictionary; one inner dictionary per field, all empty as
			// set up.
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SEEMPAuditEventLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSeempauditEventLogs
		{
			// Builds a one-to-many path from this type to its log entries using the first relation
			// for SeempauditEventLogs; the name must stay in step with GetRelationsForField or
			// indexing [0] fails on an empty collection.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPAuditEventLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPAuditEventLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SeempauditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeempAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAuditEventLogEntity, 0, null, null, null, null, "SeempauditEventLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1902:AvoidBuildingNontransparentMetadata", Justification="We have to, otherwise no customization possibilities.")]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return SeempAuditEventTypeEntity.CustomProperties;}}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists", Justification="Due to T4 generic template we cannot use IList/IDictionary")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="This is actually read-only, it's just the content of the entity which will be set on materializing entities.")]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SeempAuditEventTypeEntity.FieldsCustomProperties;}}
		
		/// <summary> The Rowguid property of the Entity SeempAuditEventType<br/><br/></summary>
		public virtual global::System.Guid Rowguid
		{
			// The cast to Guid throws if the stored value is null.
			get { return (global::System.Guid)GetValue((int)SeempAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SeempAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The SatCreatedBy property of the Entity SeempAuditEventType<br/><br/></summary>
		public virtual System.String SatCreatedBy
		{
			get { return (System.String)GetValue((int)SeempAuditEventTypeFieldIndex.SatCreatedBy, true); }
			set	{ SetValue((int)SeempAuditEventTypeFieldIndex.SatCreatedBy, value); }
		}

		/// <summary> The SatCreatedOn property of the Entity SeempAuditEventType<br/><br/></summary>
		public virtual System.DateTime SatCreatedOn
		{
			// The cast to DateTime throws if the stored value is null, for example before a save
			// has stamped it.
			get { return (System.DateTime)GetValue((int)SeempAuditEventTypeFieldIndex.SatCreatedOn, true); }
			set	{ SetValue((int)SeempAuditEventTypeFieldIndex.SatCreatedOn, value); }
		}

		/// <summary> The SatId property of the Entity SeempAuditEventType<br/><br/></summary>
		public virtual System.String SatId
		{
			// The primary key; null until set by a constructor, a caller, or key generation on
			// save.
			get { return (System.String)GetValue((int)SeempAuditEventTypeFieldIndex.SatId, true); }
			set	{ SetValue((int)SeempAuditEventTypeFieldIndex.SatId, value); }
		}

		/// <summary> The SatName property of the Entity SeempAuditEventType<br/><br/></summary>
		public virtual System.String SatName
		{
			get { return (System.String)GetValue((int)SeempAuditEventTypeFieldIndex.SatName, true); }
			set	{ SetValue((int)SeempAuditEventTypeFieldIndex.SatName, value); }
		}

		/// <summary> The SatUpdatedBy property of the Entity SeempAuditEventType<br/><br/></summary>
		public virtual System.String SatUpdatedBy
		{
			get { return (System.String)GetValue((int)SeempAuditEventTypeFieldIndex.SatUpdatedBy, true); }
			set	{ SetValue((int)SeempAuditEventTypeFieldIndex.SatUpdatedBy, value); }
		}

		/// <summary> The SatUpdatedOn property of the Entity SeempAuditEventType<br/><br/></summary>
		public virtual System.DateTime SatUpdatedOn
		{
			// Set on every save unless ByPassAutoAuditing is true.
			get { return (System.DateTime)GetValue((int)SeempAuditEventTypeFieldIndex.SatUpdatedOn, true); }
			set	{ SetValue((int)SeempAuditEventTypeFieldIndex.SatUpdatedOn, value); }
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection{SEEMPAuditEventLogEntity} collection which is related to this entity through the relation(s): <br/>
		/// - SeempAuditEventType 1:n SEEMPAuditEventLogs</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPAuditEventLogEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPAuditEventLogEntity> SeempauditEventLogs
		{
			// Creates the collection on first access and ties its items back to this entity
			// through the SeempauditEventType property.
			get { return GetOrCreateEntityCollection<SEEMPAuditEventLogEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPAuditEventLogEntityFactory>("SeempauditEventType", true, false, ref _seempauditEventLogs); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeempAuditEventTypeEntity; } }
		#endregion
		
		/// <summary>
		/// Only forwards to the base class; kept as the place for code after initialization.
		/// </summary>
		protected override void OnInitialized()
        {
            base.OnInitialized();
		}
	}
}
