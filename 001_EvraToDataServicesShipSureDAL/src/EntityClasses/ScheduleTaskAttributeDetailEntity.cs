using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ScheduleTaskAttributeDetail'.<br /><br /></summary>
	[global::System.Serializable]
	public class ScheduleTaskAttributeDetailEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private ScheduleTaskEntity _scheduleTask;
		private VesselEntity _vessel;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// The custom property tables are static and shared by every instance, so all instances see
		/// the same dictionaries.
		/// </summary>
		static ScheduleTaskAttributeDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		private bool _isValid;

		/// <summary> Initializes a new instance of the <see cref="ScheduleTaskAttributeDetailEntity"/> class.</summary>
		public ScheduleTaskAttributeDetailEntity():base("ScheduleTaskAttributeDetailEntity")
		{
			// Every constructor goes through InitClassEmpty, so the fields and the dependency
			// injection are set up the same way whichever constructor is used.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ScheduleTaskAttributeDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity, fields not in subtype will be initialized to default value.</param>
		public ScheduleTaskAttributeDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ScheduleTaskAttributeDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ScheduleTaskAttributeDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ScheduleTaskAttributeDetailEntity</param>
		public ScheduleTaskAttributeDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ScheduleTaskAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ScheduleTaskAttributeDetailEntity"/> class.</summary>
		/// <param name="psaId">PK value for ScheduleTaskAttributeDetail which data should be fetched into this ScheduleTaskAttributeDetail object</param>
		public ScheduleTaskAttributeDetailEntity(System.String psaId):base("ScheduleTaskAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
			// PsaId is set after initialisation. A new record built this way keeps this key, and
			// key generation on save is skipped because the key is no longer null.
			PsaId = psaId;
		}

		/// <summary> Initializes a new instance of the <see cref="ScheduleTaskAttributeDetailEntity"/> class.</summary>
		/// <param name="psaId">PK value for ScheduleTaskAttributeDetail which data should be fetched into this ScheduleTaskAttributeDetail object</param>
		/// <param name="validator">The custom validator object for this ScheduleTaskAttributeDetailEntity</param>
		public ScheduleTaskAttributeDetailEntity(System.String psaId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ScheduleTaskAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
			PsaId = psaId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ScheduleTaskAttributeDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rule dictionary has to be created
			// here. Without it, ValidateThis would throw on a deserialized instance.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// In Fast serialization mode the related entities are not written out by
			// GetObjectData, so they must not be read back here. Both sides have to test the same
			// mode.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// The AfterSave handlers are restored by hand because event handlers are not
					// serialized.
					_ppmAttributeLookup.AfterSave+= new global::System.EventHandler(OnEntityAfterSave);
				}
				_scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(_scheduleTask!=null)
				{
					_scheduleTask.AfterSave+= new global::System.EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+= new global::System.EventHandler(OnEntityAfterSave);
				}
				// Fixup must run after the related entities have been read and hooked, because it
				// relies on the restored references.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field by value detaches the related entity object, so the navigator
			// cannot point to a record the FK no longer names. Only the navigator is cleared; the
			// new FK value is kept.
			switch((ScheduleTaskAttributeDetailFieldIndex)fieldIndex)
			{
				case ScheduleTaskAttributeDetailFieldIndex.MlaIdAttribute:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case ScheduleTaskAttributeDetailFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				case ScheduleTaskAttributeDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property with the name specified to the entity specified.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "ScheduleTask":
					ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations the entity has for it's properties. </summary>
		/// <param name="fieldName">Name of the field for which the relations are requested.</param>
		/// <returns>Collection with IEntityRelation objects which represent all relations object type the entity has for its properties.</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>internal, static, forwaring method for GetRelationsForField, to make the static code inhere from this class.</summary>
		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(ScheduleTaskAttributeDetailEntity.Relations.PpmAttributeLookupEntityUsingMlaIdAttribute);
					break;
				case "ScheduleTask":
					toReturn.Add(ScheduleTaskAttributeDetailEntity.Relations.ScheduleTaskEntityUsingPstId);
					break;
				case "Vessel":
					toReturn.Add(ScheduleTaskAttributeDetailEntity.Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// tries to find the first property name in the list of mappings marked with a TARGET. This is used for target purges.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations here, so the count is always 0 and this
					// always defers to the base class.
					return numberOfOneWayRelations <= 1 ? base.CheckOneWayRelations(null) : true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is null,
		/// it tries to find the matching property based on the entity type specified</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is null,
		/// it tries to find the matching property based on the entity type specified</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
			}
		}

		/// <summary>Returns a list of all entity objects which depend on this entity, meaning, all entities which have a pointer to this entity.</summary>
		/// <returns>List with entities from dependend upon this entity. Can be used to perform recursive deletes necessary for SetNull type relations.</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns a list of all entity objects which this entity depends on, meaning, all entities which this entity has a pointer to.</summary>
		/// <returns>List with entities this entity depends on. Can both be entity pointers (m:1 or 1:1 relations) as well as lists containing 'depending' entities (1:n relations)</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_scheduleTask!=null)
			{
				toReturn.Add(_scheduleTask);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}


		/// <summary>Returns a list of all member entity collection objects with are stored in this entity</summary>
		/// <returns>List with related entity collection objects which are a 1:1 or m:1 related entities of this entity.</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to 
		/// serialize the rest.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities are dropped from the stream when this entity is marked for
				// deletion, so a deleted row does not carry its graph along.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the relations in which this Entity is the source entity (so this entity is a PK side of the relation).</summary>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ScheduleTaskAttributeDetailRelations().GetAllRelations();
		}
 
		/// <summary>Gets the related RelationPredicateBucket item for the related entity referenced by the property with the name specified. </summary>
		/// <returns>the related bucket item.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter matches PpmAttributeLookup.MlaId against this entity's MlaIdAttribute,
			// and the other two helpers match on PstId and VesId. A null FK gives an equality test
			// against null.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdAttribute));
			return toReturn;
		}

		/// <summary>Gets the related RelationPredicateBucket item for the related entity referenced by the property with the name specified. </summary>
		/// <returns>the related bucket item.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return toReturn;
		}

		/// <summary>Gets the related RelationPredicateBucket item for the related entity referenced by the property with the name specified. </summary>
		/// <returns>the related bucket item.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>factory to use</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskAttributeDetailEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		protected override void AddToMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has any member entity collections with related entities.</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return (toReturn ? true : base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Fills the queue with used member entity collections, which will be prefetched in the optimal order</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		protected override void CreateMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Copies all related data objects to this instance. Only the single property is called because we have the relatedEntity</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("ScheduleTask", _scheduleTask);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			_fieldsCustomProperties.Add("MlaIdAttribute", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PsaAttributeValue", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PsaCreatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PsaCreatedOn", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PsaDataType", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PsaDeleted", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PsaId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PsaUpdatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PsaUpdatedOn", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PstId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rowguid", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("VesId", new global::System.Collections.Generic.Dictionary<string, string>());
		}

		/// <summary>Desynchronizes the related entity from this entity by setting the relation property to null, optionally signalling the related entity and/or resetting the fk fields</summary>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduleTaskAttributeDetailRelations.PpmAttributeLookupEntityUsingMlaIdAttributeStatic, true, signalRelatedEntity, "ScheduleTaskAttributeDetails", resetFKFields, new int[] { (int)ScheduleTaskAttributeDetailFieldIndex.MlaIdAttribute } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// The same instance is ignored, which avoids unhooking and rehooking the event handler
			// and resetting the FK fields for no change.
			if(_ppmAttributeLookup!=relatedEntity)
			{
				// The old related entity is detached first and its FK field is reset. Setting null
				// therefore clears the link and the matching FK field.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduleTaskAttributeDetailRelations.PpmAttributeLookupEntityUsingMlaIdAttributeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which take place if a related entity has a property changed which might be of influence on this entity</summary>
		/// <param name="sender">The sender of this event</param>
		/// <param name="e">Event arguments holding the change information and event parameters</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related entity from this entity by setting the relation property to null, optionally signalling the related entity and/or resetting the fk fields</summary>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduleTaskAttributeDetailRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "ScheduleTaskAttributeDetails", resetFKFields, new int[] { (int)ScheduleTaskAttributeDetailFieldIndex.PstId } );
			_scheduleTask = null;
		}
		
		/// <summary> setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(IEntityCore relatedEntity)
		{
			if(_scheduleTask!=relatedEntity)
			{
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduleTaskAttributeDetailRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which take place if a related entity has a property changed which might be of influence on this entity</summary>
		/// <param name="sender">The sender of this event</param>
		/// <param name="e">Event arguments holding the change information and event parameters</param>
		private void OnScheduleTaskPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related entity from this entity by setting the relation property to null, optionally signalling the related entity and/or resetting the fk fields</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduleTaskAttributeDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "ScheduleTaskAttributeDetails", resetFKFields, new int[] { (int)ScheduleTaskAttributeDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduleTaskAttributeDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which take place if a related entity has a property changed which might be of influence on this entity</summary>
		/// <param name="sender">The sender of this event</param>
		/// <param name="e">Event arguments holding the change information and event parameters</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		///<summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to use for this entity, fields not in subtype will be initialized to default value.</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh default field set.
			Fields = fields ?? CreateFields();
			Validator = validator;
				
			InitClassMembers();
			OnInitialized();
		}


		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ScheduleTaskAttributeDetailRelations Relations
		{
			// Each access builds a new relations object, so callers should not cache it expecting
			// identity.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ScheduleTaskAttributeDetailRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public new static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get	{ return _customProperties;}
		}
		
		/// <summary> Gets the prefetch path for the related entities for related entity 'PpmAttributeLookup'</summary>
		/// <remarks>Creates a new PrefetchPathElement2 instance.</remarks>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// Renaming the case label would make this throw.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskAttributeDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
			
		/// <summary> Gets the prefetch path for the related entities for related entity 'ScheduleTask'</summary>
		/// <remarks>Creates a new PrefetchPathElement2 instance.</remarks>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskAttributeDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
			
		/// <summary> Gets the prefetch path for the related entities for related entity 'Vessel'</summary>
		/// <remarks>Creates a new PrefetchPathElement2 instance.</remarks>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskAttributeDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> The custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ScheduleTaskAttributeDetailEntity.CustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ScheduleTaskAttributeDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The MlaIdAttribute property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."MlaIdAttribute".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 30, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String MlaIdAttribute
		{
			get { return (System.String)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.MlaIdAttribute, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.MlaIdAttribute, value); }
		}

		/// <summary> The PsaAttributeValue property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PsaAttributeValue".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, not PK, not identity</remarks>
		public virtual System.String PsaAttributeValue
		{
			get { return (System.String)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaAttributeValue, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaAttributeValue, value); }
		}

		/// <summary> The PsaCreatedBy property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PsaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 30, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String PsaCreatedBy
		{
			get { return (System.String)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaCreatedBy, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaCreatedBy, value); }
		}

		/// <summary> The PsaCreatedOn property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PsaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.DateTime PsaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaCreatedOn, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaCreatedOn, value); }
		}

		/// <summary> The PsaDataType property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PsaDataType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, not PK, not identity</remarks>
		public virtual System.Nullable<System.Int32> PsaDataType
		{
			// Only this nullable field is read without the default-on-null flag, so a database
			// null comes back as null rather than 0.
			get { return (System.Nullable<System.Int32>)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaDataType, false); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaDataType, value); }
		}

		/// <summary> The PsaDeleted property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PsaDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.Boolean PsaDeleted
		{
			get { return (System.Boolean)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaDeleted, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaDeleted, value); }
		}

		/// <summary> The PsaId property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PsaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 25, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, is PK, not identity</remarks>
		public virtual System.String PsaId
		{
			get { return (System.String)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaId, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaId, value); }
		}

		/// <summary> The PsaUpdatedBy property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PsaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 30, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String PsaUpdatedBy
		{
			get { return (System.String)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaUpdatedBy, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaUpdatedBy, value); }
		}

		/// <summary> The PsaUpdatedOn property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PsaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.DateTime PsaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaUpdatedOn, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PsaUpdatedOn, value); }
		}

		/// <summary> The PstId property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."PstId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 25, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.PstId, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.PstId, value); }
		}

		/// <summary> The Rowguid property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity ScheduleTaskAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskAttributeDetail"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ScheduleTaskAttributeDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)ScheduleTaskAttributeDetailFieldIndex.VesId, value); }
		}

		/// <summary> Gets the PpmAttributeLookupEntity object this entity has a relationship with, with role: 'PpmAttributeLookup' (Many To One). If the related entity has to be created, it is created first, through a fetch if the PK fields are specified. 
		/// Otherwise an empty new related entity is created. Status of new/existing of this entity is used to set the status of the related entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				// During deserialization the navigator is wired directly. The usual path would
				// also signal the related entity, whose collection may not be rebuilt yet.
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ScheduleTaskAttributeDetails", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets the ScheduleTaskEntity object this entity has a relationship with, with role: 'ScheduleTask' (Many To One). If the related entity has to be created, it is created first, through a fetch if the PK fields are specified. 
		/// Otherwise an empty new related entity is created. Status of new/existing of this entity is used to set the status of the related entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get
			{
				return _scheduleTask;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ScheduleTaskAttributeDetails", "ScheduleTask", _scheduleTask, true);
				}
			}
		}

		/// <summary> Gets the VesselEntity object this entity has a relationship with, with role: 'Vessel' (Many To One). If the related entity has to be created, it is created first, through a fetch if the PK fields are specified. 
		/// Otherwise an empty new related entity is created. Status of new/existing of this entity is used to set the status of the related entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "ScheduleTaskAttributeDetails", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the relation filter to use to filter for this type hierarchy.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskAttributeDetailEntity; }
		}

		/// <summary> Performs additional actions after the entity is initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> 
		/// Gets if the current entity instance is valid. 
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually flips, so repeated
				// validations with the same outcome do not notify listeners.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#region Validation

		/// <summary>
		/// This dictionary starts empty and nothing in this class adds to it. Unless rules are
		/// registered elsewhere, ValidateThis depends only on errors already recorded.
		/// </summary>
		private readonly Dictionary<String, Func<String>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> 
		/// Occurs when on data valdiation changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary> 
		/// Method to be called when entity validation is required
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only ever add errors here; this loop never clears errors from earlier runs. A
			// rule that returns null or empty leaves any existing error on its field in place, so
			// validity depends on every error recorded so far, not just on this run.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is taken from the whole per-field error store. That store also holds errors
			// set through SetRelatedEntityFieldError, or by anything else that records field
			// errors. A null store counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion
		/// <summary>
		/// Fields are matched by name suffix, not by index, so any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity that means
		/// PsaCreatedBy, PsaCreatedOn, PsaUpdatedBy and PsaUpdatedOn. The Created fields are only
		/// written for new records, while the Updated fields are written on every save.
		/// </summary>
		void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// container registration must exist before any entity is saved.
			var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var propertyName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// When the current user has no UserId, the CreatedBy field keeps whatever
					// value it already had. On a new record that may be nothing, and the column is
					// not nullable.
					if (propertyName.EndsWith("CreatedBy"))
						if (userService.GetCurrentUser().UserId != null)
							Fields[propertyName].CurrentValue = userService.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC, and it is read separately for
					// each field. CreatedOn and UpdatedOn on a new record can therefore differ by
					// a few ticks.
					if (propertyName.EndsWith("CreatedOn"))
						Fields[propertyName].CurrentValue = DateTime.Now;

				}

				if (propertyName.EndsWith("UpdatedBy"))
					if (userService.GetCurrentUser().UserId != null)
						Fields[propertyName].CurrentValue = userService.GetCurrentUser().UserId;

				if (propertyName.EndsWith("UpdatedOn"))
					Fields[propertyName].CurrentValue = DateTime.Now;

			}
		}
		
		public bool ByPassAutoAuditing { get; set; }


		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the CreatedBy/CreatedOn/UpdatedBy/UpdatedOn fields
			// exactly as the caller set them, for example when copying existing rows. Validation
			// and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			};

			// Validation runs after the audit fields are stamped, so rules that check the
			// created/updated user or time see the values that will be written. A failed rule
			// throws here, before the primary key is generated, so an invalid new record never
			// receives a generated key.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errors in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errors.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation applies only to new records whose single primary key is a string that
			// is still null. Composite keys, non-string keys and keys already set by the caller,
			// including one passed to the PsaId constructors, are left as they are.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current
							.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator is asked first whether this entity uses its identifier
							// scheme. When it answers false, PsaId stays null and the save goes
							// ahead with no key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}

				}
			}
		}
		/// <summary>
		/// This records an error and raises change notification without running the rules. The
		/// error stays in the store and makes the next ValidateThis, and so the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>Member name declarations, for fast, type-safe entity member name referencing in queries, projections, etc.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name ScheduleTask</summary>
			public static readonly string ScheduleTask = "ScheduleTask";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
