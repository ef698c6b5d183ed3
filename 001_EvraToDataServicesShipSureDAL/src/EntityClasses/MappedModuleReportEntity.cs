using System;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'MappedModuleReport'.<br/><br/></summary>
	[global::System.Serializable]
	public class MappedModuleReportEntity : CommonEntityBase
	{
		private ReportEntity _report;
		private ModuleEntity _module;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		#region Statics
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or derived entity classes, is constructed.</summary>
		static MappedModuleReportEntity()
		{
			// Runs once per type before any instance, so all instances share the same custom
			// property maps.
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>CTor</summary>
		public MappedModuleReportEntity():base("MappedModuleReportEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		public MappedModuleReportEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MappedModuleReportEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MappedModuleReportEntity</param>
		public MappedModuleReportEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MappedModuleReportEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="mmrId">PK value for MappedModuleReport which data should be fetched into this MappedModuleReport object</param>
		public MappedModuleReportEntity(System.String mmrId):base("MappedModuleReportEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares the entity for a fetch; it does not load anything.
			this.MmrId = mmrId;
		}

		/// <summary>CTor</summary>
		/// <param name="mmrId">PK value for MappedModuleReport which data should be fetched into this MappedModuleReport object</param>
		/// <param name="validator">The custom validator object for this MappedModuleReportEntity</param>
		public MappedModuleReportEntity(System.String mmrId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MappedModuleReportEntity")
		{
			InitClassEmpty(validator, null);
			this.MmrId = mmrId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MappedModuleReportEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Field initializers do not run for the deserialization constructor, so the rule map
			// is created here to keep ValidateThis from hitting a null.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Related entities are read back only when they were written, which GetObjectData does
			// only outside Fast serialization; in Fast mode the base class restores them.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					// Handlers are not serialized, so the AfterSave subscription on each related
					// entity has to be wired again after deserialization.
					_report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_module = (ModuleEntity)info.GetValue("_module", typeof(ModuleEntity));
				if(_module!=null)
				{
					_module.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the matching related entity, so the navigator
			// never points at a report or module the key no longer names. Other field changes
			// leave the relations alone.
			switch((MappedModuleReportFieldIndex)fieldIndex)
			{
				case MappedModuleReportFieldIndex.ModuleIdentifier:
					// The related entity is signalled to drop this entity from its
					// MappedModuleReports collection; the key field just set is not reset.
					DesetupSyncModule(true, false);
					break;
				case MappedModuleReportFieldIndex.RptId:
					DesetupSyncReport(true, false);
					break;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				case "Module":
					this.Module = (ModuleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Creates a new RelationCollection which contains all Relation objects to go from an instance of this entity to other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with Relation objects</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Returns an empty collection for an unknown field name, so indexing [0] on the result
		/// only works for Report and Module.
		/// </summary>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Report":
					toReturn.Add(EntityClasses.MappedModuleReportEntity.Relations.ReportEntityUsingRptId);
					break;
				case "Module":
					toReturn.Add(EntityClasses.MappedModuleReportEntity.Relations.ModuleEntityUsingModuleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if changes made to this entity, which will be persisted, will trigger other recursive saves in different entities because of concurrency conflict prevention logic. </summary>
		/// <param name="propertyName">Name of the property to check, or null to check all relations</param>
		/// <returns>true if recursion should be processed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity, which fieldname in this entity represents.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					SetupSyncReport(relatedEntity);
					break;
				case "Module":
					SetupSyncModule(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The name of the field to unset</param>
		/// <param name="signalRelatedEntityManyToOne">false if the field on this entity which represents the related entity is to be unset as well, otherwise true</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Report":
					// Called from the related side, so that side is not signalled back and the key
					// field is reset to match the detached relation.
					DesetupSyncReport(false, true);
					break;
				case "Module":
					DesetupSyncModule(false, true);
					break;
				default:
					break;
			}
		}

	
		/// <summary>Returns a list of entities which depend on the existence of the passed in entity. Reversed version of GetAllRelatedEntities .</summary>
		/// <returns>A list of all entities this entity depends on.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of entities which this entity depends on.</summary>
		/// <returns>A list of all entities this entity depends on.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Report and module must exist before this row, so they are listed as entities this
			// one depends on and are saved first in a recursive save.
			var toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			if(_module!=null)
			{
				toReturn.Add(_module);
			}

			return toReturn;
		}
		
		/// <summary> Returns a list of collections the current object is a member of</summary>
		/// <returns>List of IEntityCollection objects</returns>		
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted row does not drag its report or module along in the payload.
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
				info.AddValue("_module", (!this.MarkedForDeletion?_module:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty map, so lookups by field name in
			// FieldsCustomProperties never miss for these thirteen names.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
		    global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrUsedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrWpfmoduleName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrWpfviewName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleIdentifier", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _report</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMappedModuleReportRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "MappedModuleReports", resetFKFields, new int[] { (int)MappedModuleReportFieldIndex.RptId } );		
			_report = null;
		}
		
		/// <summary>setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityWithMember</param>
		private void SetupSyncReport(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old entity is fully
			// detached, including its key field, before the new one is wired.
			if(_report!=relatedEntity)
			{
				DesetupSyncReport(true, true);
				_report = (ReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMappedModuleReportRelations.ReportEntityUsingRptIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Called when a PropertyChanged event is raised by the entity pointed to by member field _report. This entity will forward it to its own listeners, so that binding mechanisms can pick-up changes in deeper entity trees</summary>
		private void OnReportPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _module</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncModule(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMappedModuleReportRelations.ModuleEntityUsingModuleIdentifierStatic, true, signalRelatedEntity, "MappedModuleReports", resetFKFields, new int[] { (int)MappedModuleReportFieldIndex.ModuleIdentifier } );		
			_module = null;
		}
		
		/// <summary>setups the sync logic for member _module</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityWithMember</param>
		private void SetupSyncModule(IEntityCore relatedEntity)
		{
			if(_module!=relatedEntity)
			{
				DesetupSyncModule(true, true);
				_module = (ModuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMappedModuleReportRelations.ModuleEntityUsingModuleIdentifierStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Called when a PropertyChanged event is raised by the entity pointed to by member field _module. This entity will forward it to its own listeners, so that binding mechanisms can pick-up changes in deeper entity trees</summary>
		private void OnModulePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MappedModuleReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; otherwise a fresh field set is created so the
			// entity starts as new.
			this.Fields = fields ?? CreateFields();

			// The validator is assigned after the fields exist, since it works against them.
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
			
		/// <summary>Gets the singleton instance of the MappedModuleReportRelations relations class.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.MappedModuleReportRelations Relations { get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.MappedModuleReportRelations(); } }

		/// <summary>Gets the custom properties hashtable per entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> The prefetch path element to Report. Used only for prefetch paths.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathReport { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportEntityFactory))), (IEntityRelation)GetRelationsForField("Report")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MappedModuleReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary> The prefetch path element to Module. Used only for prefetch paths.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathModule { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ModuleEntityFactory))), (IEntityRelation)GetRelationsForField("Module")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MappedModuleReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, 0, null, null, null, null, "Module", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>Gets the custom properties hashtable per field name</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties hashtable for the type of this entity instance</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		/// <summary>Gets the custom properties hashtable per field name for the type of this entity instance</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		/// <summary>The MmrActive property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_Active".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.Boolean> MmrActive
		{
			// Read with a default of false for the flag, which is stored as a non-nullable BIT
			// column.
			get { return (System.Nullable<System.Boolean>)GetValue((int)MappedModuleReportFieldIndex.MmrActive, false); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrActive, value); }
		}

		/// <summary>The MmrCreatedBy property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 120.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MmrCreatedBy
		{
			get { return (System.String)GetValue((int)MappedModuleReportFieldIndex.MmrCreatedBy, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrCreatedBy, value); }
		}

		/// <summary>The MmrCreatedOn property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.DateTime> MmrCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MappedModuleReportFieldIndex.MmrCreatedOn, false); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrCreatedOn, value); }
		}

		/// <summary>The MmrId property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_IDENTIFIER".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MmrId
		{
			// The primary key; when left null on a new entity, OnBeforeEntitySave may fill it with
			// a generated text key of up to twelve characters.
			get { return (System.String)GetValue((int)MappedModuleReportFieldIndex.MmrId, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrId, value); }
		}

		/// <summary>The MmrUpdatedBy property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 120.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MmrUpdatedBy
		{
			get { return (System.String)GetValue((int)MappedModuleReportFieldIndex.MmrUpdatedBy, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrUpdatedBy, value); }
		}

		/// <summary>The MmrUpdatedOn property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.DateTime> MmrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MappedModuleReportFieldIndex.MmrUpdatedOn, false); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrUpdatedOn, value); }
		}

		/// <summary>The MmrUsedBy property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_UsedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MmrUsedBy
		{
			get { return (System.String)GetValue((int)MappedModuleReportFieldIndex.MmrUsedBy, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrUsedBy, value); }
		}

		/// <summary>The MmrWpfmoduleName property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_WPFModuleName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 510.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MmrWpfmoduleName
		{
			get { return (System.String)GetValue((int)MappedModuleReportFieldIndex.MmrWpfmoduleName, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrWpfmoduleName, value); }
		}

		/// <summary>The MmrWpfviewName property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_WPFViewName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 800.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MmrWpfviewName
		{
			get { return (System.String)GetValue((int)MappedModuleReportFieldIndex.MmrWpfviewName, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.MmrWpfviewName, value); }
		}

		/// <summary>The ModuleId property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."Module_Id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid ModuleId
		{
			// The cast from the stored value fails if the column is null, because the property
			// type is not nullable.
			get { return (System.Guid)GetValue((int)MappedModuleReportFieldIndex.ModuleId, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.ModuleId, value); }
		}

		/// <summary>The ModuleIdentifier property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."Module_Identifier".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ModuleIdentifier
		{
			get { return (System.String)GetValue((int)MappedModuleReportFieldIndex.ModuleIdentifier, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.ModuleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Same as ModuleId: the non-nullable type cannot hold a null column value.
			get { return (System.Guid)GetValue((int)MappedModuleReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.Rowguid, value); }
		}

		/// <summary>The RptId property of the Entity MappedModuleReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MappedModuleReport"."MMR_ReportID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)MappedModuleReportFieldIndex.RptId, true); }
			set	{ SetValue((int)MappedModuleReportFieldIndex.RptId, value); }
		}

		/// <summary>Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ReportEntity Report
		{
			get { return _report; }
			// During deserialization the relation is wired directly, because the navigator logic
			// would also touch the related entity's collection while it is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncReport(value);} else {SetSingleRelatedEntityNavigator(value, "MappedModuleReports", "Report", _report, true); } }
		}

		/// <summary>Gets / sets related entity of type 'ModuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ModuleEntity Module
		{
			get { return _module; }
			// Same as Report: direct wiring while deserializing, navigator logic otherwise.
			set { if(this.IsDeserializing) { SetupSyncModule(value);} else {SetSingleRelatedEntityNavigator(value, "MappedModuleReports", "Module", _module, true); } }
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. It will return the EntityHierarchyType value for this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MappedModuleReportEntity; }
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.MappedModuleReportRelations().GetAllRelations();}

		/// <summary>Returns the IRelationPredicateBucket object which contains the target entity object to get the related data for, specified in EntityFieldToFilterOn and a bucket with relation which has to be navigated to get to the related entity.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoReport()
		{
			// Filters on the key value held here, not on a loaded entity, so it works before
			// Report is fetched; a null RptId yields a filter on a null key.
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket {PredicateExpression =
				{
					new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RptId)
				}
			};
			return bucket;
		}
		
		/// <summary>Returns the IRelationPredicateBucket object which contains the target entity object to get the related data for, specified in EntityFieldToFilterOn and a bucket with relation which has to be navigated to get to the related entity.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoModule()
		{
			// Same as the report filter, keyed on ModuleIdentifier.
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket {PredicateExpression =
				{
					new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ModuleFields.ModuleIdentifier, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ModuleIdentifier)
				}
			};
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MappedModuleReportEntityFactory));
		}

		/// <summary>Fills the queue with the collections this entity has which are filled with entities of the same type (self-recursion)</summary>
		/// <param name="collectionsQueue">The queue to enqueue the collections to visit onto</param>
		protected override void AddToMemberEntityCollectionsQueue (System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Reads all collections which are self-recursive from the queue. (Recursion)</summary>
		/// <param name="collectionsQueue">The queue to read the collections to visit from</param>
		protected override void GetFromMemberEntityCollectionsQueue (System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
				
		/// <summary>Returns true if there are populated members which enlist other entities which reference this entity (typicaly N:1)</summary>
		/// <returns>true if populated member entity fields are found which reference this entity</returns>
		protected override bool HasPopulatedMemberEntityCollections () {
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the entity queue for member entity collections of the same type. </summary>
		/// <param name="collectionsQueue">(Empty) queue to store entity collections on. MUST be a Stack, to make this work on child-parent structures</param>
		/// <param name="requiredQueue">(Empty) bool queue to be used for checking whether the collection on the same indexposition in the collectionsQueue is required to be visited</param>
		protected override void CreateMemberEntityCollectionsQueue (System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all the related data, of elements which are related to the elements in the datasource passed, which have already been fetched,
		/// by traversing the members in this class and discovering populated members. These members are then checked wheter they are in the m:1/1:1 side of a
		/// relation, and if so, it's assumed that these entities are also fetched. These are stored in the datasource passed. </summary>
		/// <returns>A not nested Dictionary instance with per member the related found.</returns> 
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData() 
		{
			// Both keys are always present, with null values when a relation is not loaded.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Report", _report);
			toReturn.Add("Module", _module);
			return toReturn;
		}
		
		/// <summary>Performs the injection of custom dependencies set in the factory.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Occurs when a validation occurred.</summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }

			// The event fires only on an actual change of the flag, so repeated validations with
			// the same outcome stay silent.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		#region Aggregated Validation

		/// <summary>
		/// Runs every registered rule; a rule returns null or empty when its field is fine, or an
		/// error text that is attached to the field named by the rule key. The result also counts
		/// errors set earlier through SetRelatedEntityFieldError or elsewhere, so a field error
		/// stays until it is cleared.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Raising PropertyChanged for the failing field lets bound views refresh and
					// show the new error.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Valid means no field carries an error. A null error map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Fills audit fields by name suffix, not by field index, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Created fields are set only on new
		/// entities; updated fields are set on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// On an existing entity the created values read from the database are left
				// untouched.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its current value rather than writing
						// null over it.
						if (contextService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, for both created and updated stamps.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// If set to true, the logic for auto-setting CreatedOn by, Update On By and etc.. will not be added to this entity
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary> Called inside Save(), right before the actual database IO takes place. Override this method in a partial class of
		/// this entity to achieve a hook inside the transaction. By default this method is an empty method.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so code in it sees the entity before audit stamps and key
			// generation.
			base.OnBeforeEntitySave();
			
			// Auditing can be switched off per instance, for example to keep audit values copied
			// from elsewhere; validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules see the final CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. Any error stops the save by throwing
			// inside the save transaction, before database IO.
			if (!ValidateThis())
			{
				// Each field error goes on its own line after the fixed heading, so the exception
				// message lists every failing field.
				var errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorMessage in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(errorMessage.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages, this);
				
			}
			
			// The key is generated only after auditing and validation have passed, so a record
			// that fails validation never consumes a generated key. It happens only for new
			// entities whose single primary key field is a string and still null; a
			// caller-supplied key is kept as is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
						    var  primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard text key
                            // applies; when it declines, the key stays null and saving proceeds
                            // without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                            
						}
					}
				}
			}        
		}
		

		/// <summary>
		/// Lets outside code attach an error to a field and notify bindings; the error then makes
		/// the next ValidateThis return false and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		
		/// <summary> Implementations of this static class are used for lock-free entity field state management when support
		/// for Silverlight is enabled. Otherwise not used</summary>
		public static class MemberNames
		{
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
			/// <summary>Member name Module</summary>
			public static readonly string Module = "Module";
		}
    }
}
