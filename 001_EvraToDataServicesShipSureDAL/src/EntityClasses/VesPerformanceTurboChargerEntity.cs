using System;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesPerformanceTurboCharger'.<br/><br/></summary>
	[Serializable]
	public class VesPerformanceTurboChargerEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private VesparticularEntity _vesparticular;
		private VesPerformanceEntity _vesPerformance;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion



		/// <summary>Initializes the <see cref="VesPerformanceTurboChargerEntity"/> class.</summary>
		static VesPerformanceTurboChargerEntity()
		{
			// The dictionaries are built once per type in the static constructor, so instances
			// share them and must not modify them.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTurboChargerEntity"/> class.</summary>
		public VesPerformanceTurboChargerEntity() : base("VesPerformanceTurboChargerEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTurboChargerEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing an existing <see cref="IEntityFields2"/> object to a new entity so it uses that fields object, and doesn't create its own.
		/// Be aware that it takes over ownership of this object, so it will actually use the object instance passed, instead of using the object for cloning values etc. </param>
		/// <remarks>Only useful in entity constructors and deserialization code. </remarks>
		public VesPerformanceTurboChargerEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("VesPerformanceTurboChargerEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTurboChargerEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesPerformanceTurboChargerEntity</param>
		public VesPerformanceTurboChargerEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesPerformanceTurboChargerEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTurboChargerEntity"/> class.</summary>
		/// <param name="etcId">PK value for VesPerformanceTurboCharger which data should be fetched into this VesPerformanceTurboCharger object</param>
		public VesPerformanceTurboChargerEntity(System.String etcId) : base("VesPerformanceTurboChargerEntity")
		{
			// Only the key is assigned here; no fetch happens. Loading the row needs a separate
			// adapter call.
			InitClassEmpty(null, null);
			this.EtcId = etcId;
		}
		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTurboChargerEntity"/> class.</summary>
		/// <param name="etcId">PK value for VesPerformanceTurboCharger which data should be fetched into this VesPerformanceTurboCharger object</param>
		/// <param name="validator">The custom validator object for this VesPerformanceTurboChargerEntity</param>
		public VesPerformanceTurboChargerEntity(System.String etcId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesPerformanceTurboChargerEntity")
		{
			// The validator is attached before the key is set, so it is already in place for that
			// assignment.
			InitClassEmpty(validator, null);
			this.EtcId = etcId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTurboChargerEntity"/> class. Used for deserialization purposes. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VesPerformanceTurboChargerEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The deserialized entity starts with an empty rule set.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast serialization optimization, the related entities are neither written by
			// GetObjectData nor read here. Both paths must check the same setting, or the stored
			// names and the read names will not match.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The related entity may be null when none was attached, or when the entity was
				// marked for deletion at serialization time.
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					// This subscribes to the related entity's AfterSave so that changes it makes
					// during its save, such as a new key, can flow back into this entity.
					_vesparticular.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vesPerformance = (VesPerformanceEntity)info.GetValue("_vesPerformance", typeof(VesPerformanceEntity));
				if(_vesPerformance!=null)
				{
					_vesPerformance.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// The fixup runs last, after both related references have been restored and
				// hooked.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity so the reference cannot
			// point at a row the new key does not name. The related entity is signalled, but the
			// field is not reset, because it already holds the newly assigned value.
			switch((VesPerformanceTurboChargerFieldIndex)fieldIndex)
			{
				case VesPerformanceTurboChargerFieldIndex.PtrIdMainEngine:
					DesetupSyncVesparticular(true, false);
					break;
				case VesPerformanceTurboChargerFieldIndex.VmpId:
					DesetupSyncVesPerformance(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "VesPerformance":
					this.VesPerformance = (VesPerformanceEntity)entity;
					break;
				default:
					// Names not handled here are passed on to the hook, so extra relations can be
					// supported without changing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field requested</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field requested</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(System.String fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrIdMainEngine);
					break;
				case "VesPerformance":
					toReturn.Add(Relations.VesPerformanceEntityUsingVmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the property specified has a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all properties.</param>
		/// <returns>true if a one-way relation exists, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// breakPoint is always zero, so the null case reduces to the base result. This entity
			// adds no one-way relations of its own.
			int breakPoint=0;
			switch(propertyName)
			{
				case null:
					return (breakPoint>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets a related entity, of type 'FK', directly into the member variable for that related entity. Used by SetRelatedEntity, which is called by the
		/// fetch logic.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity of type 'FK'</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property </param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "VesPerformance":
					SetupSyncVesPerformance(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity of type 'FK'. Used by DAO::UnsetRelatedData. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity of type 'FK'.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					// Unsetting from the related side resets the foreign key field. The related
					// entity is not signalled again, since it started the call.
					DesetupSyncVesparticular(false, true);
					break;
				case "VesPerformance":
					DesetupSyncVesPerformance(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities. These are the entities which are related to this entity, but must be saved AFTER this entity.<br/><br/></summary>
		/// <returns>List with references to the entities which depend on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so nothing is saved after it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities. These are the entities which are related to this entity, but must be saved BEFORE this entity.<br/><br/></summary>
		/// <returns>List with references to the entities which depend on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Both parents are saved before this entity so their keys exist when this row's
			// foreign keys are written. A null reference is simply left out.
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesPerformance!=null)
			{
				toReturn.Add(_vesPerformance);
			}
			return toReturn;
		}
		
		/// <summary>Gets the member entity collections. These are the entity collections which have entities of this entity type, and are filled with those entities when
		/// this entity is saved. </summary>
		/// <returns>List with references to the entity collections which should be saved with this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null related references, so a deleted
				// entity does not drag its relations along.
				info.AddValue("_vesparticular", !MarkedForDeletion?_vesparticular:null);
				info.AddValue("_vesPerformance", !MarkedForDeletion?_vesPerformance:null);
			}
			// The base data is written after the related entity values, under the same
			// optimization setting the constructor checks.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this Entity, returns them in an array. Is used for re-attaching Entities for example. Is a broad method, so collects all relations not only
		/// the prefetch goals possible.</summary>
		/// <returns>Array with IEntityRelation objects, with all relations for this Entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPerformanceTurboChargerRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entity of type 'Vesparticular' to this entity.</summary>
		/// <returns>The bucket to fetch the related entity with</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate uses the foreign key value as it is when the bucket is built. Later
			// changes to PtrIdMainEngine do not affect a bucket already created.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PtrIdMainEngine));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entity of type 'VesPerformance' to this entity.</summary>
		/// <returns>The bucket to fetch the related entity with</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesPerformance()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The bucket is built from the current VmpId value; a null VmpId compares against
			// null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesPerformanceFields.VmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VmpId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, not a new instance per call.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceTurboChargerEntityFactory));
		}

		/// <summary>Adds to the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity or one of its dependent or depending related entities has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				 || base.HasPopulatedMemberEntityCollections()
				;
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which will tell if a resulting collection has to be filled with a required construction parameter.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue,
										   System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,
				requiredQueue);
		}


		/// <summary>Gets all related data objects, by name. Used by DataAccessAdapter.FetchEntityCollection() overloads with the extra bool parameter.
		/// Dictionary is empty if no related data objects are available.</summary>
		/// <returns>
		/// Dictionary with per name a IEntity or IEntityCollection implementation which is related to this entity.
		/// </returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both names are always present, even when the related entity is null, so callers must
			// handle null values.
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("VesPerformance", _vesPerformance);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPerformanceTurboChargerRelations Relations
		{
			// A new relations object is created on each read, so repeated access does not share
			// state.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPerformanceTurboChargerRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>This dictionary is only valid for the type represented by "this" object. Inherited entities have their own dictionary.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The field keys must match the property
			// names, since lookups use the field name.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcBlowerInletTemp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcExhGasInlet", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcExhgasOutlet", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcInlet", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcOutlet", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcRevolutionPerMinute", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrIdMainEngine", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceTurboChargerRelations.VesparticularEntityUsingPtrIdMainEngineStatic, true, signalRelatedEntity, "VesPerformanceTurboChargers", resetFKFields, new int[] { (int)VesPerformanceTurboChargerFieldIndex.PtrIdMainEngine } );
			// The member is cleared after the library call, because that call still needs the old
			// reference to unhook its handler.
			_vesparticular = null;
		}

		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// The identity check makes it a no-op to assign the same instance again, and avoids
			// detaching and then re-hooking it.
			if(_vesparticular!=relatedEntity)
			{
				// The old entity is detached first, with its foreign key reset and the old entity
				// signalled, before the new one is attached.
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceTurboChargerRelations.VesparticularEntityUsingPtrIdMainEngineStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which could indicate a desync between properties and their related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesparticularPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesPerformance</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesPerformance(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesPerformance, new PropertyChangedEventHandler( OnVesPerformancePropertyChanged ), "VesPerformance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceTurboChargerRelations.VesPerformanceEntityUsingVmpIdStatic, true, signalRelatedEntity, "VesPerformanceTurboChargers", resetFKFields, new int[] { (int)VesPerformanceTurboChargerFieldIndex.VmpId } );
			// The member is cleared only after the old reference has been passed to the desync
			// call.
			_vesPerformance = null;
		}

		/// <summary>setups the sync logic for member _vesPerformance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesPerformance(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// As with Vesparticular, assigning the same instance again does nothing.
			if(_vesPerformance!=relatedEntity)
			{
				// The previous VesPerformance is detached, and its foreign key reset, before the
				// new reference is stored.
				DesetupSyncVesPerformance(true, true);
				_vesPerformance = (VesPerformanceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesPerformance, new PropertyChangedEventHandler( OnVesPerformancePropertyChanged ), "VesPerformance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceTurboChargerRelations.VesPerformanceEntityUsingVmpIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which could indicate a desync between properties and their related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesPerformancePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesPerformanceTurboChargerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		/// <remarks>Only useful in entity constructors and deserialization scenarios. </remarks>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// A supplied fields object is used as is and becomes owned by this entity. Only when
			// none is given are new empty fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// The validator and fields must be set before member initialization, because
			// dependency injection may rely on them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'Vesparticular'. These properties can be used in <see cref="IDataAccessAdapter.FetchNewEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2, IPrefetchPath2)"/>, <see cref="IDataAccessAdapter.FetchEntityCollection(IEntityCollection2, IRelationPredicateBucket, int, ISortExpression, IPrefetchPath2, int, int)"/> or <see cref="IDataAccessAdapter.FetchQuery(DynamicQuery, int, int)"/>
		/// </summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching for an fetch of entity type VesparticularEntity  into the property 'VesPerformanceTurboChargers' which holds the 'VesPerformanceTurboCharger' objects related to the entity of type 'VesparticularEntity'</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesparticular { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceTurboChargerEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'VesPerformance'. These properties can be used in <see cref="IDataAccessAdapter.FetchNewEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2, IPrefetchPath2)"/>, <see cref="IDataAccessAdapter.FetchEntityCollection(IEntityCollection2, IRelationPredicateBucket, int, ISortExpression, IPrefetchPath2, int, int)"/> or <see cref="IDataAccessAdapter.FetchQuery(DynamicQuery, int, int)"/>
		/// </summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching for an fetch of entity type VesPerformanceEntity  into the property 'VesPerformanceTurboChargers' which holds the 'VesPerformanceTurboCharger' objects related to the entity of type 'VesPerformanceEntity'</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesPerformance { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceTurboChargerEntity, 0, null, null, null, null, "VesPerformance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified. Entity-type custom properties are defined on the entity in the designer.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return VesPerformanceTurboChargerEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary should not be modified.
		/// The outer Dictionary has the field name as the key, and the value is a Dictionary with per custom property name the value.
		/// Field-type custom properties are defined in the Dataset and stored inside the ORM model inside llblgenpro designer</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified. Entity-field-level custom properties are defined in the Dataset and stored inside the ORM model inside llblgenpro designer</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesPerformanceTurboChargerEntity.FieldsCustomProperties;} }

		/// <summary>Gets or sets the value of the EtcBlowerInletTemp field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcBlowerInletTemp. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Nullable<decimal> EtcBlowerInletTemp
		{
			get { return (System.Nullable<decimal>)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcBlowerInletTemp, false); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcBlowerInletTemp, value);}
		}
		/// <summary>Gets or sets the value of the EtcDeleted field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcDeleted. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Nullable<System.Boolean> EtcDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcDeleted, false); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcDeleted, value);}
		}
		/// <summary>Gets or sets the value of the EtcExhGasInlet field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcExhGasInlet. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Nullable<decimal> EtcExhGasInlet
		{
			get { return (System.Nullable<decimal>)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcExhGasInlet, false); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcExhGasInlet, value);}
		}
		/// <summary>Gets or sets the value of the EtcExhgasOutlet field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcExhgasOutlet. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Nullable<decimal> EtcExhgasOutlet
		{
			get { return (System.Nullable<decimal>)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcExhgasOutlet, false); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcExhgasOutlet, value);}
		}
		/// <summary>Gets or sets the value of the EtcId field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcId. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		/// <remarks>This property is the PK property of this entity and can't be set if the property has already been assigned a value</remarks>
		public virtual System.String EtcId
		{
			get { return (System.String)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcId, true); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcId, value);}
		}
		/// <summary>Gets or sets the value of the EtcInlet field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcInlet. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Nullable<decimal> EtcInlet
		{
			get { return (System.Nullable<decimal>)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcInlet, false); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcInlet, value);}
		}
		/// <summary>Gets or sets the value of the EtcOutlet field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcOutlet. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Nullable<decimal> EtcOutlet
		{
			get { return (System.Nullable<decimal>)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcOutlet, false); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcOutlet, value);}
		}
		/// <summary>Gets or sets the value of the EtcRevolutionPerMinute field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcRevolutionPerMinute. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Nullable<decimal> EtcRevolutionPerMinute
		{
			get { return (System.Nullable<decimal>)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcRevolutionPerMinute, false); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcRevolutionPerMinute, value);}
		}
		/// <summary>Gets or sets the value of the EtcUpdatedBy field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcUpdatedBy. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.String EtcUpdatedBy
		{
			get { return (System.String)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcUpdatedBy, true); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcUpdatedBy, value);}
		}
		/// <summary>Gets or sets the value of the EtcUpdatedOn field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.EtcUpdatedOn. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Nullable<System.DateTime> EtcUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesPerformanceTurboChargerFieldIndex.EtcUpdatedOn, false); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.EtcUpdatedOn, value);}
		}
		/// <summary>Gets or sets the value of the PtrIdMainEngine field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.PtrIdMainEngine. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.String PtrIdMainEngine
		{
			get { return (System.String)GetValue((int)VesPerformanceTurboChargerFieldIndex.PtrIdMainEngine, true); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.PtrIdMainEngine, value);}
		}
		/// <summary>Gets or sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.Rowguid. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesPerformanceTurboChargerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.Rowguid, value);}
		}
		/// <summary>Gets or sets the value of the VmpId field<br/><br/></summary>
		/// <remarks>Mapped on entity field VesPerformanceTurboChargerEntity.VmpId. <br/>Exceptions that could be thrown when using this property are: </remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueEmptyException">When the field value isn't fetched and the value is read, the fetch is performed and if the value isn't found, this exception is thrown.</exception></remarks>
		/// <remarks><exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">Cannot get the value of a field value when the field value isn't already fetched and the IsNew property is set to true. This exception is thrown when the entityfield value is requested after the IsNew is set to true.</exception></remarks>
		public virtual System.String VmpId
		{
			get { return (System.String)GetValue((int)VesPerformanceTurboChargerFieldIndex.VmpId, true); }
			set	{ SetValue((int)VesPerformanceTurboChargerFieldIndex.VmpId, value);}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has a 1:1 relation with this entity. If the current instance is deserialized, this property
		///  getter will return the newly fetched related entity which was originally related to this entity instance. 
		///  If this entity instance isn't deserialized, or the getter is called bore the deserialization related entity was initialized, this property getter will return null or a valid instance.
		///  No new instance will be fetched when the property is read.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				// While deserializing, the sync is wired directly. This skips the navigator logic
				// that would notify the other side and touch the foreign key during
				// reconstruction.
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both ends and the foreign key
					// PtrIdMainEngine consistent with the new value, including null.
					SetSingleRelatedEntityNavigator(value, "VesPerformanceTurboChargers", "Vesparticular", _vesparticular, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesPerformanceEntity' which has a 1:1 relation with this entity. If the current instance is deserialized, this property
		///  getter will return the newly fetched related entity which was originally related to this entity instance. 
		///  If this entity instance isn't deserialized, or the getter is called bore the deserialization related entity was initialized, this property getter will return null or a valid instance.
		///  No new instance will be fetched when the property is read.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesPerformanceEntity VesPerformance
		{
			get { return _vesPerformance; }
			set
			{
				// The deserialization path bypasses the navigator for the same reason as the
				// Vesparticular setter.
				if(this.IsDeserializing)
				{
					SetupSyncVesPerformance(value);
				}
				else
				{
					// Assigning null here detaches the current VesPerformance through the
					// navigator.
					SetSingleRelatedEntityNavigator(value, "VesPerformanceTurboChargers", "VesPerformance", _vesPerformance, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. Only useful in entity inheriton structures</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}	}

		/// <summary>Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceTurboChargerEntity; } }

		#region Included code

		/// <summary>Called when [initialized]. Broken out so you don't need to override.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
        /// <summary>
        /// Event that tracks the validation state . Triggers the Validation changed event whenever the state flips.
        /// </summary>
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Validation state of the Entity.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event is raised only when the state actually flips, so repeated validations
                // with the same outcome stay silent.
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
        /// <summary>
        /// Run the Validation Rules, Entity State is set as per the returns.
        /// </summary>
        /// <returns>true when the entity has no field errors</returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field passes. Only a
            // failure writes an error, so a passing rule does not clear an error recorded earlier
            // for its key.
            foreach (var item in _validationRules)
            {
                var result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The key of the rule is used as the field name for the error, and the
                    // property change is raised so bound views pick up the new error.
                    SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }
            // Validity is decided from the whole error collection, not only from the rules just
            // run. A null collection counts as no errors.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Picks up the login Information from the Bootstrapped context user service
        /// and uses it to populate the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a
            // registration must exist before the first save. GetCurrentUser is called again for
            // each matching field.
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance <EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Audit fields are found by name suffix, not by a fixed list. On this entity only
            // EtcUpdatedBy and EtcUpdatedOn match. No field ends in CreatedBy or CreatedOn, so the
            // IsNew branches change nothing here.
            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are set only while the entity is new, so an update never
                // overwrites them.
                if (IsNew && field.EndsWith("CreatedBy"))
                {
                    // When the current user has a null UserId, the field keeps whatever value it
                    // already had rather than being set to null.
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }
                if (IsNew && field.EndsWith("CreatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
                // Updated fields are set on every save, for new and existing entities alike.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }
                // DateTime.Now is local server time, not UTC, so stored values depend on the clock
                // and time zone of the machine doing the save.
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// When set, the audit fields are not populated before saving.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Populates the audit fields, validates the entity and generates a primary key before saving.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The order matters. Audit fields are filled first so validation sees their final
            // values. Validation then throws before key generation if any field error is present.
            base.OnBeforeEntitySave();
            // With ByPassAutoAuditing set, the caller's own values for the audit fields are saved
            // unchanged.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation covers the shown rule set and also any field errors already recorded, for
            // example through SetRelatedEntityFieldError. Such an earlier error blocks the save
            // even if every rule now passes.
            if (!ValidateThis())
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Each recorded error message goes on its own line, in dictionary order. The
                // message prefix is written even when the collection is null.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(item.Value);
                    }
                }
                // Throwing here aborts the save, and the exception carries this entity so the
                // caller can read its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                    "Please review the following errors - " + Environment.NewLine +
                    stringBuilder.ToString(), this);
            }
            // A key is generated only for a new entity with exactly one primary key field, typed
            // string and still null. A key the caller has already set is kept, and composite or
            // non-string keys are left alone. The generator may also decline through
            // IsEvraToStandardIdentifier, in which case the key stays null. This runs after
            // validation, so a failed validation throws before any key is taken from the
            // generator.
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
            {
                var identifier = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                if (identifier.IsEvraToStandardIdentifier(this))
                {
                    var key = identifier.GeneratePrimaryKey(this);
                    PrimaryKeyFields[0].CurrentValue = key;
                }
            }
        }
        #endregion

        #region Included Callers
        /// <summary>
        /// Sets the Entity Field Error and raises Property Changed event to trigger data bind where applicable.
        /// </summary>
        /// <param name="fieldname">Name of the field in error.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname,string result)
        {
            // This records the error without the rule set. It then raises the property change so
            // bindings refresh, the same way ValidateThis does for failed rules.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        /// <summary>Member name constants for member properties</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name VesPerformance</summary>
			public static readonly string VesPerformance = "VesPerformance";
		}
	}
}
