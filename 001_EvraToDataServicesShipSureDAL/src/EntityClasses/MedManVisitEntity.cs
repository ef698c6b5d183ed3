using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MedManVisit'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MedManVisitEntity : CommonEntityBase
	{
		private IncManStatAnalEntity _incManStatAnal;
		private IncManStatAnalEntity _incManStatAnal1;
		private MedManReportEntity _medManReport;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static MedManVisitEntity()
		{
			// The static custom-property tables are filled once per type before any instance
			// exists. Every instance shares them, so they must not be changed at run time.
			SetupCustomPropertyHashtables();
		}


		/// <inheritdoc />
		public MedManVisitEntity() : base("MedManVisitEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <inheritdoc />
		public MedManVisitEntity(IEntityFields2 fields) : base("MedManVisitEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <inheritdoc />
		public MedManVisitEntity(IValidator validator) : base("MedManVisitEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <inheritdoc />
		public MedManVisitEntity(System.String mmvId) : base("MedManVisitEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization has created the fields. Setting it earlier would
			// write into fields that do not exist yet.
			MmvId = mmvId;
		}

		/// <inheritdoc />
		public MedManVisitEntity(System.String mmvId, IValidator validator) : base("MedManVisitEntity")
		{
			InitClassEmpty(validator, null);
			MmvId = mmvId;
		}
		
		/// <inheritdoc />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MedManVisitEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rules are rebuilt empty after deserialization, so any rules
			// registered before serialization are lost and must be added again.
			_validationRules = new Dictionary<string, Func<string>>();
			// In fast serialization mode the related entities are not read back at all. The base
			// class is then responsible for restoring them, and no AfterSave handlers are attached
			// here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_incManStatAnal = (IncManStatAnalEntity)info.GetValue("_incManStatAnal", typeof(IncManStatAnalEntity));
				if(_incManStatAnal!=null)
				{
					// The AfterSave handler is re-attached because event subscriptions are not
					// carried through serialization. The same is done for each related entity
					// below.
					_incManStatAnal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManStatAnal1 = (IncManStatAnalEntity)info.GetValue("_incManStatAnal1", typeof(IncManStatAnalEntity));
				if(_incManStatAnal1!=null)
				{
					_incManStatAnal1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_medManReport = (MedManReportEntity)info.GetValue("_medManReport", typeof(MedManReportEntity));
				if(_medManReport!=null)
				{
					_medManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				
				// Fixup runs after all three references are restored, so that the field
				// information is consistent with the restored graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Perform desync setup when one or more of the fields which represent a foreign key to a related entity are changing. As this entity has one or more FK fields which have a direct entity reference, this method is implemented. Performs the actual desync setup when fieldIndex is a FK field.</summary>
		/// <param name="fieldIndex">Index of the field for which the desync setup should be performed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity without resetting
			// the field being changed. Otherwise the old object would stay linked to the new key
			// value.
			switch((MedManVisitFieldIndex)fieldIndex)
			{
				// IadIdLimitation backs IncManStatAnal and IadIdVisitType backs IncManStatAnal1.
				// Both point at the same entity type, so the pairing must not be swapped.
				case MedManVisitFieldIndex.IadIdLimitation:
					DesetupSyncIncManStatAnal(true, false);
					break;
				case MedManVisitFieldIndex.IadIdVisitType:
					DesetupSyncIncManStatAnal1(true, false);
					break;
				case MedManVisitFieldIndex.MmrId:
					DesetupSyncMedManReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of type entityType</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManStatAnal":
					this.IncManStatAnal = (IncManStatAnalEntity)entity;
					break;
				case "IncManStatAnal1":
					this.IncManStatAnal1 = (IncManStatAnalEntity)entity;
					break;
				case "MedManReport":
					this.MedManReport = (MedManReportEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field/fieldvalue type. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field in the entity</param>
		/// <returns>The RelationCollection for that field, or null if no PK is mapped to that field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a field/fieldvalue type. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field in the entity</param>
		/// <returns>The RelationCollection for that field, or null if no PK is mapped to that field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
		
				case "IncManStatAnal":
					toReturn.Add(MedManVisitEntity.Relations.IncManStatAnalEntityUsingIadIdLimitation);
					break;
		
				case "IncManStatAnal1":
					toReturn.Add(MedManVisitEntity.Relations.IncManStatAnalEntityUsingIadIdVisitType);
					break;
		
				case "MedManReport":
					toReturn.Add(MedManVisitEntity.Relations.MedManReportEntityUsingMmrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will check if any of the relations is a one way relation. </summary>
		/// <param name="propertyName">Name of the property in the entity which represents the relation to check</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(propertyName == null)
					{
						// No relation of this entity is one-way, so the counter stays zero and the
						// answer comes entirely from the base class.
						return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
					}
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManStatAnal":
					SetupSyncIncManStatAnal(relatedEntity);
					break;
				case "IncManStatAnal1":
					SetupSyncIncManStatAnal1(relatedEntity);
					break;
				case "MedManReport":
					SetupSyncMedManReport(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null or empty. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">When set it will automatically update the other side</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManStatAnal":
					DesetupSyncIncManStatAnal(false, true);
					break;
				case "IncManStatAnal1":
					DesetupSyncIncManStatAnal1(false, true);
					break;
				case "MedManReport":
					DesetupSyncMedManReport(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity directly (so it returns all parents). Override in subclasses of generated entities.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no 1:1 or 1:m children that must be saved before it.
			// Its parents are listed by GetDependentRelatedEntities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity in an m:1 relation (so all parents) and those of the subtypes of this entity. Is different from the set returned by GetDependingRelatedEntities() as produced code hides m:1 relations to subtypes in the designer and those aren't found in GetDependingRelatedEntities()</summary>
		/// <returns>List with entities which are in this m:1 relation with this entity </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only parents that are loaded are returned. An unloaded reference adds nothing and
			// does not trigger a fetch.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManStatAnal!=null)
			{
				toReturn.Add(_incManStatAnal);
			}
			if(_incManStatAnal1!=null)
			{
				toReturn.Add(_incManStatAnal1);
			}
			if(_medManReport!=null)
			{
				toReturn.Add(_medManReport);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are directly referenced by this entity (so status directly depends on those entities)</summary>
		/// <returns>List with all IEntityCollection2 instances which together encapsulate all entities this entity directly depends on. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data in serialized form for custom serialization features in the framework.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> instance to which the data is to be serialized.</param>
		/// <param name="context">The <see cref="StreamingContext"/> for this serialization.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its references as null, so the deleted
				// record is not sent with its parent graph attached. The other two references
				// follow the same rule.
				info.AddValue("_incManStatAnal", (!this.MarkedForDeletion?_incManStatAnal:null));
				info.AddValue("_incManStatAnal1", (!this.MarkedForDeletion?_incManStatAnal1:null));
				info.AddValue("_medManReport", (!this.MarkedForDeletion?_medManReport:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity</summary>
		/// <returns>An <see cref="List<IEntityRelation>"/> with with all relations of this entity (so all 1:1, m:1 and 1:m)</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MedManVisitRelations().GetAllRelations();
		}

		/// <summary>Gets the RelationInfo of the field in this entity of type FieldType.EntityFK which is marked as a reference to a singular other type. The name of the field in the <i>other</i> entity (the referenced entity) is specified with otherEntityFieldName and the type of the other entity with otherEntityType.</summary>
		/// <returns>RelationPredicateBucket with RelationInfo of FK field or PKRelationPredicateBridge which points to the other entity, which forms an equijoin based on this entity's fields.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManStatAnal()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The predicate compares against the current foreign key value. A null IadIdLimitation
			// gives a predicate that matches no row under SQL equality.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManStatAnalFields.IadId, null, ComparisonOperator.Equal, this.IadIdLimitation));
			return toReturn;
		}

		/// <summary>Gets the RelationInfo of the field in this entity of type FieldType.EntityFK which is marked as a reference to a singular other type. The name of the field in the <i>other</i> entity (the referenced entity) is specified with otherEntityFieldName and the type of the other entity with otherEntityType.</summary>
		/// <returns>RelationPredicateBucket with RelationInfo of FK field or PKRelationPredicateBridge which points to the other entity, which forms an equijoin based on this entity's fields.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManStatAnal1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManStatAnalFields.IadId, null, ComparisonOperator.Equal, this.IadIdVisitType));
			return toReturn;
		}

		/// <summary>Gets the RelationInfo of the field in this entity of type FieldType.EntityFK which is marked as a reference to a singular other type. The name of the field in the <i>other</i> entity (the referenced entity) is specified with otherEntityFieldName and the type of the other entity with otherEntityType.</summary>
		/// <returns>RelationPredicateBucket with RelationInfo of FK field or PKRelationPredicateBridge which points to the other entity, which forms an equijoin based on this entity's fields.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMedManReport()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(MedManReportFields.MmrId, null, ComparisonOperator.Equal, this.MmrId));
			return toReturn;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MedManVisitEntityFactory));
		}



		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Collections queue to add to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue to get from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections</summary>
		/// <returns>true if there are member entity collections which are populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue, inits it with the needed member collections, ordered the way they are needed</summary>
		/// <param name="collectionsQueue">Queue which has to be filled with IEntityCollection objects</param>
		/// <param name="requiredQueue">Queue with boolean value for each collection, telling whether that element is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gathers the related data of any fetched related entities. Is recursive.</summary>
		/// <returns>Dictionary with entries with at the key the name of the field, and as value the related data which was read already for that field.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null references are still added, so the dictionary always holds all three keys.
			toReturn.Add("IncManStatAnal", _incManStatAnal);
			toReturn.Add("IncManStatAnal1", _incManStatAnal1);
			toReturn.Add("MedManReport", _medManReport);
			return toReturn;
		}

		/// <summary>InitClassMembers handles all objects and references which must be initialized before a call to InitClassEmpty() can be made.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary>Collect custom properties for this entity.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty table of its own. The keys must match the field names,
			// because lookups are made by name.
			_fieldsCustomProperties.Add("IadIdLimitation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadIdVisitType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _incManStatAnal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManStatAnal(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here is "MedManVisits", while IncManStatAnal1 uses
			// "MedManVisits1". Each name must match its relation on the other side, or the wrong
			// collection there is updated.
			this.PerformDesetupSyncRelatedEntity( _incManStatAnal, new PropertyChangedEventHandler( OnIncManStatAnalPropertyChanged ), "IncManStatAnal", StaticMedManVisitRelations.IncManStatAnalEntityUsingIadIdLimitationStatic, true, signalRelatedEntity, "MedManVisits", resetFKFields, new int[] { (int)MedManVisitFieldIndex.IadIdLimitation } );
			// The field is cleared after the framework has unhooked the property-changed handler,
			// so the handler is removed from the old object and not from null.
			_incManStatAnal = null;
		}
		
		/// <summary>setups the sync logic for member _incManStatAnal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManStatAnal(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, so the handler is never attached twice.
			if(_incManStatAnal!=relatedEntity)
			{
				// The old link is removed first, signalling the old parent and resetting the
				// foreign key, before the new entity is hooked up.
				DesetupSyncIncManStatAnal(true, true);
				_incManStatAnal = (IncManStatAnalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _incManStatAnal, new PropertyChangedEventHandler( OnIncManStatAnalPropertyChanged ), "IncManStatAnal", StaticMedManVisitRelations.IncManStatAnalEntityUsingIadIdLimitationStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity IncManStatAnalEntity</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnIncManStatAnalPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _incManStatAnal1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManStatAnal1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _incManStatAnal1, new PropertyChangedEventHandler( OnIncManStatAnal1PropertyChanged ), "IncManStatAnal1", StaticMedManVisitRelations.IncManStatAnalEntityUsingIadIdVisitTypeStatic, true, signalRelatedEntity, "MedManVisits1", resetFKFields, new int[] { (int)MedManVisitFieldIndex.IadIdVisitType } );
			_incManStatAnal1 = null;
		}
		
		/// <summary>setups the sync logic for member _incManStatAnal1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManStatAnal1(IEntityCore relatedEntity)
		{
			if(_incManStatAnal1!=relatedEntity)
			{
				DesetupSyncIncManStatAnal1(true, true);
				_incManStatAnal1 = (IncManStatAnalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _incManStatAnal1, new PropertyChangedEventHandler( OnIncManStatAnal1PropertyChanged ), "IncManStatAnal1", StaticMedManVisitRelations.IncManStatAnalEntityUsingIadIdVisitTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity IncManStatAnalEntity</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnIncManStatAnal1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _medManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMedManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _medManReport, new PropertyChangedEventHandler( OnMedManReportPropertyChanged ), "MedManReport", StaticMedManVisitRelations.MedManReportEntityUsingMmrIdStatic, true, signalRelatedEntity, "MedManVisits", resetFKFields, new int[] { (int)MedManVisitFieldIndex.MmrId } );
			_medManReport = null;
		}
		
		/// <summary>setups the sync logic for member _medManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMedManReport(IEntityCore relatedEntity)
		{
			if(_medManReport!=relatedEntity)
			{
				DesetupSyncMedManReport(true, true);
				_medManReport = (MedManReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _medManReport, new PropertyChangedEventHandler( OnMedManReportPropertyChanged ), "MedManReport", StaticMedManVisitRelations.MedManReportEntityUsingMmrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity MedManReportEntity</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnMedManReportPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MedManVisitEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. Only a null argument leads to a fresh default
			// set being created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			// Dependency injection inside InitClassMembers runs after Fields and Validator are
			// set, so injected code can rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new MedManVisitRelations object, to be used to build relations for this entity.</summary>
		public static MedManVisitRelations Relations
		{
			// A new relations object is built on each access, so callers may change the returned
			// object without affecting others.
			get	{ return new MedManVisitRelations(); }
		}
		
		/// <summary>Creates a new IncManStatAnalEntity instance and automatically sets the property mapped by MedManVisitEntity.IncManStatAnal to this instance. Use this method to automatically create and set an entity for use with prefetch paths, for example.</summary>
		/// <returns>A new IncManStatAnalEntity creation prefetch path part which will create an IncManStatAnalEntity instance and sets the property mapped by MedManVisitEntity.IncManStatAnal to that instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManStatAnal
		{
			// Index zero is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManStatAnalEntityFactory))), (IEntityRelation)GetRelationsForField("IncManStatAnal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManVisitEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, 0, null, null, null, null, "IncManStatAnal", RelationType.ManyToOne); }
		}
			
		/// <summary>Creates a new IncManStatAnalEntity instance and automatically sets the property mapped by MedManVisitEntity.IncManStatAnal1 to this instance. Use this method to automatically create and set an entity for use with prefetch paths, for example.</summary>
		/// <returns>A new IncManStatAnalEntity creation prefetch path part which will create an IncManStatAnalEntity instance and sets the property mapped by MedManVisitEntity.IncManStatAnal1 to that instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManStatAnal1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManStatAnalEntityFactory))), (IEntityRelation)GetRelationsForField("IncManStatAnal1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManVisitEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, 0, null, null, null, null, "IncManStatAnal1", RelationType.ManyToOne); }
		}
			
		/// <summary>Creates a new MedManReportEntity instance and automatically sets the property mapped by MedManVisitEntity.MedManReport to this instance. Use this method to automatically create and set an entity for use with prefetch paths, for example.</summary>
		/// <returns>A new MedManReportEntity creation prefetch path part which will create an MedManReportEntity instance and sets the property mapped by MedManVisitEntity.MedManReport to that instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathMedManReport
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MedManReportEntityFactory))), (IEntityRelation)GetRelationsForField("MedManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManVisitEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, 0, null, null, null, null, "MedManReport", RelationType.ManyToOne); }
		}
			

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Represents the IadIdLimitation property of the MedManVisitEntity entity.</summary>
		public virtual System.String IadIdLimitation
		{
			get { return (System.String)GetValue((int)MedManVisitFieldIndex.IadIdLimitation, true); }
			set { SetValue((int)MedManVisitFieldIndex.IadIdLimitation, value);}
		}

		/// <summary> Represents the IadIdVisitType property of the MedManVisitEntity entity.</summary>
		public virtual System.String IadIdVisitType
		{
			get { return (System.String)GetValue((int)MedManVisitFieldIndex.IadIdVisitType, true); }
			set { SetValue((int)MedManVisitFieldIndex.IadIdVisitType, value);}
		}

		/// <summary> Represents the MmrId property of the MedManVisitEntity entity.</summary>
		public virtual System.String MmrId
		{
			get { return (System.String)GetValue((int)MedManVisitFieldIndex.MmrId, true); }
			set { SetValue((int)MedManVisitFieldIndex.MmrId, value);}
		}

		/// <summary> Represents the MmvCreatedBy property of the MedManVisitEntity entity.</summary>
		public virtual System.String MmvCreatedBy
		{
			get { return (System.String)GetValue((int)MedManVisitFieldIndex.MmvCreatedBy, true); }
			set { SetValue((int)MedManVisitFieldIndex.MmvCreatedBy, value);}
		}

		/// <summary> Represents the MmvCreatedOn property of the MedManVisitEntity entity.</summary>
		public virtual System.DateTime MmvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MedManVisitFieldIndex.MmvCreatedOn, true); }
			set { SetValue((int)MedManVisitFieldIndex.MmvCreatedOn, value);}
		}

		/// <summary> Represents the MmvDeleted property of the MedManVisitEntity entity.</summary>
		public virtual System.Boolean MmvDeleted
		{
			get { return (System.Boolean)GetValue((int)MedManVisitFieldIndex.MmvDeleted, true); }
			set { SetValue((int)MedManVisitFieldIndex.MmvDeleted, value);}
		}

		/// <summary> Represents the MmvId property of the MedManVisitEntity entity.</summary>
		public virtual System.String MmvId
		{
			get { return (System.String)GetValue((int)MedManVisitFieldIndex.MmvId, true); }
			set { SetValue((int)MedManVisitFieldIndex.MmvId, value);}
		}

		/// <summary> Represents the MmvUpdatedBy property of the MedManVisitEntity entity.</summary>
		public virtual System.String MmvUpdatedBy
		{
			get { return (System.String)GetValue((int)MedManVisitFieldIndex.MmvUpdatedBy, true); }
			set { SetValue((int)MedManVisitFieldIndex.MmvUpdatedBy, value);}
		}

		/// <summary> Represents the MmvUpdatedOn property of the MedManVisitEntity entity.</summary>
		public virtual System.DateTime MmvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MedManVisitFieldIndex.MmvUpdatedOn, true); }
			set { SetValue((int)MedManVisitFieldIndex.MmvUpdatedOn, value);}
		}

		/// <summary> Represents the Rowguid property of the MedManVisitEntity entity.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MedManVisitFieldIndex.Rowguid, true); }
			set { SetValue((int)MedManVisitFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'IncManStatAnalEntity' which has to be re-fetched
		/// <br/><br/>Always set the related entity through this property, not through the fields of this entity directly!</summary>
		[Browsable(false)]
		public virtual IncManStatAnalEntity IncManStatAnal
		{
			get { return _incManStatAnal; }
			set
			{
				// While deserializing, the link is wired directly, because the navigator logic
				// would signal the other side of a graph that is still only half rebuilt.
				if(IsDeserializing)
				{
					SetupSyncIncManStatAnal(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides consistent: it
					// removes this entity from the old parent's "MedManVisits" collection and sets
					// the foreign key.
					SetSingleRelatedEntityNavigator(value, "MedManVisits", "IncManStatAnal", _incManStatAnal, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'IncManStatAnalEntity' which has to be re-fetched
		/// <br/><br/>Always set the related entity through this property, not through the fields of this entity directly!</summary>
		[Browsable(false)]
		public virtual IncManStatAnalEntity IncManStatAnal1
		{
			get { return _incManStatAnal1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManStatAnal1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MedManVisits1", "IncManStatAnal1", _incManStatAnal1, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'MedManReportEntity' which has to be re-fetched
		/// <br/><br/>Always set the related entity through this property, not through the fields of this entity directly!</summary>
		[Browsable(false)]
		public virtual MedManReportEntity MedManReport
		{
			get { return _medManReport; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncMedManReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MedManVisits", "MedManReport", _medManReport, true);
				}
			}
		}


		/// <summary>Returns the InheritanceHierarchyType value of the object</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Returns the value of the entity's LLBLGenProEntityName field</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManVisitEntity; }
		}

		/// <summary>The OnInitialized event is raised when the instance is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>This event is raised by the entity to signal that the validation status value has been changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Using this property you can check the general validity (i.e. valid or invalid) of the current entity. No details can be obtained from this indicator (i.e. no insight into what rule(s) of the validation has failed, etc.).</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the flag actually flips, so repeated validation with
				// the same outcome raises nothing.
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

		/// <summary>Validates this entity and sets the <see cref="IsValidEntity"/> property. This method will synchronize the
		/// <see cref="IsValidEntity"/> property with the results returned by <see cref="IEntityFields2.EntityFieldsErrorsPerFieldIndex"/> property. The returned telling whether the entity is valid.</summary>
		public bool ValidateThis()
		{
			// Each rule returns null or empty for a pass and a message for a failure. A passing
			// rule does not clear an error set earlier, so stale errors persist until they are
			// removed elsewhere. With no rules registered, validity depends only on existing
			// errors.
			foreach (var validationRule in _validationRules)
			{
				var fieldValid = validationRule.Value.Invoke();
				// fieldvalid is null when aok
				if (!string.IsNullOrEmpty(fieldValid))
				{
					// The rule key is used as the field name, so keys should match entity field
					// names for the error to attach to the right property.
					this.SetEntityFieldError(validationRule.Key, fieldValid, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not just the ones found in this
			// pass. A null error collection counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		///   Sets Created On, Created By, Updated On and Updated By fields, depending on the need
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save, so a
			// locator must be configured before any entity is saved, including in tests.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix rather than by index, so any field whose name ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that is
			// MmvCreatedBy, MmvCreatedOn, MmvUpdatedBy and MmvUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for new entities. An existing record keeps its
				// original creator and creation time, and only the updated pair moves on each
				// save.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						var user = contextUserService.GetCurrentUser();
						// A null user id leaves the field unchanged rather than blanking it. The
						// user object itself is assumed non-null.
						if (user.UserId != null)
						{
							Fields[fieldName].CurrentValue = user.UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					var user = contextUserService.GetCurrentUser();
					if (user.UserId != null)
					{
						Fields[fieldName].CurrentValue = user.UserId;
					}
				}

				// For a new entity the updated fields are also set, so on first save the created
				// and updated values name the same user. The two timestamps come from separate
				// DateTime.Now calls and can differ slightly.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		///   Determines if the auto-auditing should be bypassed
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		///   Method called just before the entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation so that any rule checking the created or updated
			// fields sees the stamped values. Setting ByPassAutoAuditing keeps whatever values the
			// caller put in those fields.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// ValidateThis also refreshes IsValidEntity and can raise ValidationChanged, so a save
			// attempt changes the visible validity state even when it throws.
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(pair.Value);
					}
				// Saving is refused rather than written with errors: every message gathered per
				// field goes into one exception, each on its own line, and nothing further in this
				// method runs, so no key is generated for an invalid new entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}
			// Key generation runs only after validation has passed and only for new entities. A
			// caller-supplied MmvId is kept because the generator is consulted only while the
			// single string key is still null.
			if (this.IsNew)
			{
			    // Only a single-column string key is filled in here. A composite key or a
			    // non-string key is left to the caller or the database.
			    if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string))
			    {
			        if (PrimaryKeyFields[0].CurrentValue == null)
			        {
			            IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

			            // The generator decides whether this entity uses the standard identifier
			            // scheme. When it declines, the key stays null and the save proceeds with
			            // it.
			            if (keyGenerator.IsEvraToStandardIdentifier(this))
			            {
			                string keyVal = keyGenerator.GeneratePrimaryKey(this);

			                PrimaryKeyFields[0].CurrentValue = keyVal;
			            }
			        }
			    }
			}
		}
		/// <summary>
		/// Sets the fieldname error and assigns the error for the current object, and flush that fieldname  to the parent object
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded for the given field name and a property change is raised, so
			// bound views refresh. The error stays until it is cleared by some other means.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Member name declarations, for fdetecting changes in INotifyPropertyChanged scenarios, and for use with (than solid coded) databinding.</summary>
		public static class MemberNames
		{
			/// <summary>Member name IncManStatAnal</summary>
			public static readonly string IncManStatAnal = "IncManStatAnal";
			/// <summary>Member name IncManStatAnal1</summary>
			public static readonly string IncManStatAnal1 = "IncManStatAnal1";
			/// <summary>Member name MedManReport</summary>
			public static readonly string MedManReport = "MedManReport";
		}
	}
}
