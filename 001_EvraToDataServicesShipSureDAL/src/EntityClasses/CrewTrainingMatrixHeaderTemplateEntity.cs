using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewTrainingMatricesHeaderTemplate'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class CrewTrainingMatrixHeaderTemplateEntity : CommonEntityBase
	{
		#region Class Member Declarations

		/// <summary>Caches metadata for declarative validation</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private CrewTrainingMatrixHeaderEntity _crewTrainingMatrixHeader;
		private CrewTrainingMatrixTemplateEntity _crewTrainingMatrixTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		#endregion

		/// <summary>
		/// Initializes the <see cref = "CrewTrainingMatrixHeaderTemplateEntity" />
		/// class.
		/// </summary>
		static CrewTrainingMatrixHeaderTemplateEntity()
		{
			// The static dictionaries are filled once per type and shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateEntity"/> class.
		/// </summary>
		public CrewTrainingMatrixHeaderTemplateEntity():base("CrewTrainingMatrixHeaderTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixHeaderTemplateEntity(IEntityFields2 fields):base("CrewTrainingMatrixHeaderTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixHeaderTemplateEntity</param>
		public CrewTrainingMatrixHeaderTemplateEntity(IValidator validator):base("CrewTrainingMatrixHeaderTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateEntity"/> class.
		/// </summary>
		/// <param name="id">PK value for CrewTrainingMatrixHeaderTemplate which data should be fetched into this CrewTrainingMatrixHeaderTemplate object</param>
		public CrewTrainingMatrixHeaderTemplateEntity(System.String id):base("CrewTrainingMatrixHeaderTemplateEntity")
		{
			InitClassEmpty(null, null);
			// The id is only assigned to the new entity; nothing is fetched here.
			this.Id = id;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateEntity"/> class.
		/// </summary>
		/// <param name="id">PK value for CrewTrainingMatrixHeaderTemplate which data should be fetched into this CrewTrainingMatrixHeaderTemplate object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixHeaderTemplateEntity</param>
		public CrewTrainingMatrixHeaderTemplateEntity(System.String id, IValidator validator):base("CrewTrainingMatrixHeaderTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>
		/// Private constructor, for binary deserialization
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewTrainingMatrixHeaderTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly rule dictionary is not carried through serialization, so it is created
			// anew here; with Fast optimization the related entities are also skipped and stay
			// null.
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatrixHeader = (CrewTrainingMatrixHeaderEntity)info.GetValue("_crewTrainingMatrixHeader", typeof(CrewTrainingMatrixHeaderEntity));
				if(_crewTrainingMatrixHeader!=null)
				{
					// The AfterSave handler is attached again because event subscriptions do not
					// survive serialization.
					_crewTrainingMatrixHeader.AfterSave += OnEntityAfterSave;
				}
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)info.GetValue("_crewTrainingMatrixTemplate", typeof(CrewTrainingMatrixTemplateEntity));
				if(_crewTrainingMatrixTemplate!=null)
				{
					_crewTrainingMatrixTemplate.AfterSave += OnEntityAfterSave;
				}
				// Fixup runs after both related entities are restored so they are in place when
				// the fields are rebuilt.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			
			}
		}

		/// <summary>
		/// Performs the desync setup when a FK field has been set. For setting up the synchronization when a new value has been set, the method SetupSyncRelatedEntity() is called
		/// with true as parameter. 
		/// </summary>
		/// <param name="fieldIndex">Fieldindex of the FK field which has been set to a new value</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting a foreign key field drops the matching related entity reference so it cannot
			// point at a different row than the new key value.
			switch((CrewTrainingMatrixHeaderTemplateFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixHeaderId:
					// The related entity is told it was unset, but the foreign key is not reset
					// because it was just set by the caller.
					DesetupSyncCrewTrainingMatrixHeader(true, false);
					break;
				case CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixTemplateId:
					DesetupSyncCrewTrainingMatrixTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>
		/// Sets the specified related entity to the property with the propertyname specified. Used by prefetch path logic.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		/// <exception cref="System.ArgumentException">When 'propertyName' is not a known property of this entity or not a single property</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewTrainingMatrixHeader":
					this.CrewTrainingMatrixHeader = (CrewTrainingMatrixHeaderEntity)entity;
					break;
				case "CrewTrainingMatrixTemplate":
					this.CrewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Returns a IRelationCollection that contains the relations this element has with other elements.</summary>
		/// <remarks>Used by the DataAccessAdapter to fetch the right related elements and their related elements.</remarks>
		/// <param name="fieldName">Name of the field of which the relations are requested</param>
		/// <returns>A IRelationCollection instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewTrainingMatrixHeaderTemplateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns a IRelationCollection that contains the relations given fieldname has with other entities.
		/// </summary>
		/// <param name="fieldName">Name of the fieldname.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingMatrixHeader":
					toReturn.Add(Relations.CrewTrainingMatrixHeaderEntityUsingTrainingMatrixHeaderId);
					break;
				case "CrewTrainingMatrixTemplate":
					toReturn.Add(Relations.CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// tests if the entity has any single sided relation. 
		/// </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be checked, or null to check if the entity has any relation
		/// which is single sided.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the answer for null comes from
					// the base class only.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the mapping is one on one, the reference to the current related entity is 
		/// updated as well.
		/// </summary>
		/// <param name="relatedEntity">The related entity to set the related data to, can be null</param>
		/// <param name="fieldName">Name of the field which would be mapped to the entity specified.</param>
		/// <remarks>The opposite entity (if available) is not updated.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixHeader":
					SetupSyncCrewTrainingMatrixHeader(relatedEntity);
					break;
				case "CrewTrainingMatrixTemplate":
					SetupSyncCrewTrainingMatrixTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the mapping is one on one, the reference to the current related entity is 
		/// set to null
		/// </summary>
		/// <param name="relatedEntity">The related entity to unset the related data from, can be null</param>
		/// <param name="fieldName">Name of the field which would be mapped to the entity specified.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone related entity if available.</param>
		/// <remarks>The opposite entity (if available) is not updated.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixHeader":
					// Here the foreign key fields are reset as well, so the key and the related
					// reference are cleared together.
					DesetupSyncCrewTrainingMatrixHeader(false, true);
					break;
				case "CrewTrainingMatrixTemplate":
					DesetupSyncCrewTrainingMatrixTemplate(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Gets a list of all entities this entity depends on. This means the entities returns by this method have to be saved prior to saving this entity. 
		/// This method is used by LLBLGen Pro's recursive save functionality.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all entities that depend on this entity. This means the entities returns by this method have to be saved after saving this entity. 
		/// This method is used by LLBLGen Pro's recursive save functionality.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are returned here as entities saved after this one in a
			// recursive save; null references are skipped.
			if(_crewTrainingMatrixHeader!=null)
			{
				toReturn.Add(_crewTrainingMatrixHeader);
			}
			if(_crewTrainingMatrixTemplate!=null)
			{
				toReturn.Add(_crewTrainingMatrixTemplate);
			}
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all entity collections which store entities which are depending on this entity. This method is used by LLBLGen Pro's recursive save functionality.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary> Completes the initialization of this entity.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not rebuilt on the other side.
				info.AddValue("_crewTrainingMatrixHeader", (!this.MarkedForDeletion?_crewTrainingMatrixHeader:null));
				info.AddValue("_crewTrainingMatrixTemplate", (!this.MarkedForDeletion?_crewTrainingMatrixTemplate:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Initializes the internal relation set for this entity instance 
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixHeaderTemplateRelations().GetAllRelations();
		}

		/// <summary>
		/// Retrieves the related entity of type 'CrewTrainingMatrixHeaderEntity' which is related to this entity.
		/// </summary>
		/// <returns>A fully initialized entity of type 'CrewTrainingMatrixHeaderEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the header Id with this entity's TrainingMatrixHeaderId, so a
			// null key gives a filter that matches no header.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewTrainingMatrixHeaderFields.Id, null, ComparisonOperator.Equal, TrainingMatrixHeaderId));
			return bucket;
		}

		/// <summary>
		/// Retrieves the related entity of type 'CrewTrainingMatrixTemplateEntity' which is related to this entity.
		/// </summary>
		/// <returns>A fully initialized entity of type 'CrewTrainingMatrixTemplateEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The template Id is compared with TrainingMatrixTemplateId in the same way.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewTrainingMatrixTemplateFields.Id, null, ComparisonOperator.Equal, TrainingMatrixTemplateId));
			return bucket;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 object which can produce new instances on request.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CrewTrainingMatrixHeaderTemplateEntityFactory));
		}



		/// <summary>
		/// Adds the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}



		/// <summary>
		/// Gets from member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}



		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>
		/// Gets a custom dictionary with field name-field value pairs, to be used for the validator using declarative validation.
		/// Custom entity object should override this method if GetRelatedData() needs to be used.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTrainingMatrixHeader", _crewTrainingMatrixHeader);
			toReturn.Add("CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate);
			return toReturn;
		}


		/// <summary>
		/// Inits the class members
		/// </summary>
		private void InitClassMembers()
		{
		
			// Dependency injection runs after Fields and Validator are set, so injected code can
			// see them.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One empty dictionary per mapped field; the names must match the field names exactly
			// for lookups by field name.
			_fieldsCustomProperties.Add("Active", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Id", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("MhtAutoAssign", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("MhtFromDate", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("MhtToDate", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("MhtUpdatedBy", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("MhtUpdatedOn", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rowguid", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("TrainingMatrixHeaderId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("TrainingMatrixTemplateId", new Dictionary<string, string>());
		}

		/// <summary> Removes the sync logic for member _crewTrainingMatrixHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixHeader, new PropertyChangedEventHandler( OnCrewTrainingMatrixHeaderPropertyChanged ), "CrewTrainingMatrixHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderTemplateRelations.CrewTrainingMatrixHeaderEntityUsingTrainingMatrixHeaderIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesHeaderTemplate", resetFKFields, new int[] { (int)CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixHeaderId } );
			_crewTrainingMatrixHeader = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		private void SetupSyncCrewTrainingMatrixHeader(IEntityCore relatedEntity)
		{
			// Assigning the entity already held does nothing, so no handlers are added twice.
			if(_crewTrainingMatrixHeader!=relatedEntity)
			{
				// The old reference is detached and its foreign key reset before the new one is
				// attached, so a null value leaves both the reference and the key cleared.
				DesetupSyncCrewTrainingMatrixHeader(true, true);
				_crewTrainingMatrixHeader = (CrewTrainingMatrixHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewTrainingMatrixHeader, new PropertyChangedEventHandler( OnCrewTrainingMatrixHeaderPropertyChanged ), "CrewTrainingMatrixHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderTemplateRelations.CrewTrainingMatrixHeaderEntityUsingTrainingMatrixHeaderIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>
		/// Called when a property of the referenced _crewTrainingMatrixHeader instance changed
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		private void OnCrewTrainingMatrixHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderTemplateRelations.CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesHeaderTemplate", resetFKFields, new int[] { (int)CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixTemplateId } );
			_crewTrainingMatrixTemplate = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		private void SetupSyncCrewTrainingMatrixTemplate(IEntityCore relatedEntity)
		{
			// The same rule as for the header: only a different entity triggers detach and
			// reattach.
			if(_crewTrainingMatrixTemplate!=relatedEntity)
			{
				DesetupSyncCrewTrainingMatrixTemplate(true, true);
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderTemplateRelations.CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>
		/// Called when a property of the referenced _crewTrainingMatrixTemplate instance changed
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		private void OnCrewTrainingMatrixTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Fields passed in are used as given; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();

			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixHeaderTemplateRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixHeaderTemplateRelations(); }
		}

		/// <summary>Dictionary with custom properties for the Type (not the instances!) of this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch path element creator for the CrewTrainingMatrixHeader property</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixHeader
		{
			// Index 0 is safe because GetRelationsForField always returns exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderEntity, 0, null, null, null, null, "CrewTrainingMatrixHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> Prefetch path element creator for the CrewTrainingMatrixTemplate property</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixTemplate
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateEntity, 0, null, null, null, null, "CrewTrainingMatrixTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Dictionary with custom properties for this instance of the entity.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Dictionary with custom properties for the fields of the Type (not the instances!) of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Custom properties (hashtable per field) of this instance</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the Active field .<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/><br/></summary>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.Active, true); }
			set { SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.Active, value);}
		}
		/// <summary> Gets / sets the value of the Id field .<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/><br/></summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.Id, true); }
			set { SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.Id, value);}
		}
		/// <summary> Gets / sets the value of the MhtAutoAssign field .<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/><br/></summary>
		public virtual Nullable<System.Boolean> MhtAutoAssign
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtAutoAssign, false); }
			set { SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtAutoAssign, value);}
		}
		/// <summary> Gets / sets the value of the MhtFromDate field .<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/><br/></summary>
		public virtual Nullable<System.DateTime> MhtFromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtFromDate, false); }
			set { SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtFromDate, value);}
		}
		/// <summary> Gets / sets the value of the MhtToDate field .<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/><br/></summary>
		public virtual Nullable<System.DateTime> MhtToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtToDate, false); }
			set { SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtToDate, value);}
		}
		/// <summary> Gets / sets the value of the MhtUpdatedBy field .<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/><br/></summary>
		public virtual System.String MhtUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtUpdatedBy, true); }
			set { SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtUpdatedBy, value);}
		}
		/// <summary> Gets / sets the value of the MhtUpdatedOn field .<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 8.<br/><br/></summary>
		public virtual Nullable<System.DateTime> MhtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtUpdatedOn, false); }
			set { SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtUpdatedOn, value);}
		}
		/// <summary> Gets / sets the value of the Rowguid field .<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.Rowguid, value);}
		}
		/// <summary> Gets / sets the value of the TrainingMatrixHeaderId field .<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/><br/></summary>
		public virtual System.String TrainingMatrixHeaderId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixHeaderId, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixHeaderId, value); }
		}
		/// <summary> Gets / sets the value of the TrainingMatrixTemplateId field .<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/><br/></summary>
		public virtual System.String TrainingMatrixTemplateId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixTemplateId, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixTemplateId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixHeaderEntity' which has a one-on-one relation with this entity.</summary>
		/// <remarks>Contained in the 'CrewTrainingMatricesHeaderTemplate' relationship. Will also set the corresponding FK/referenced field of this entity</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixHeaderEntity CrewTrainingMatrixHeader
		{
			get { return _crewTrainingMatrixHeader; }
			set
			{
				// While deserializing, the reference is wired directly without notifying the other
				// side, which is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixHeader(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesHeaderTemplate", "CrewTrainingMatrixHeader", _crewTrainingMatrixHeader, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixTemplateEntity' which has a one-on-one relation with this entity.</summary>
		/// <remarks>Contained in the 'CrewTrainingMatricesHeaderTemplate' relationship. Will also set the corresponding FK/referenced field of this entity</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixTemplateEntity CrewTrainingMatrixTemplate
		{
			get { return _crewTrainingMatrixTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixTemplate(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesHeaderTemplate", "CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate, true);
				}
			}
		}



		/// <summary>Gets the type of the inheritance hierarchy this entity instance is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Returns a value indicating whether this entity instance is a subType of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity instance as an integer.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderTemplateEntity; }
		}

		/// <summary> Completes the initialization of this entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		#region Included Code

		#region Validation

		/// <summary>
		/// Allows consumer to hook into validation notifications.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether the business model is valid/invalid based on last validation execution.
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // ValidationChanged fires only when the flag actually changes, not on every
		        // validation run.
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
		/// Execute the custom validation logic.
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only add errors: a rule returning null or empty clears no earlier error, so
			// errors from earlier runs still count in the result below.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The rule key is used as the field name, so each key must match a property
					// name for the error to show against it.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity is valid only when no field errors remain, whether they came from these
			// rules or from SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Values.Count == 0; 
			return IsValidEntity;
		}

		#endregion

		#region Auditing

		/// <summary>
		/// Audit columns are found by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is overwritten; for this entity that means
		/// MhtUpdatedBy and MhtUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service comes from the service locator, so saving needs a registered
			// IContextUserService.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new; update fields are
				// written on every save, new or not.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing user field unchanged instead of
						// clearing it.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion

		/// <summary>
		/// Bypasses the automatic updating of creation and update dates and users.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Base class can use this to do stuffs before the save happens
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep the audit values it set itself;
			// validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}		

			// Validation runs after the audit fields are set, so audit values are in place when
			// the rules execute; any failure throws and the primary key below is never generated.
			if (!ValidateThis())
			{
				var errorMessageBuilder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						errorMessageBuilder.Append(Environment.NewLine);
						errorMessageBuilder.Append(e.Value);
					}
				}

				// The message lists one error per line after a fixed header; if
				// DataErrorInfoErrorsPerField is null the header is thrown alone.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessageBuilder.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// that is still null; an empty string counts as set and is kept as is.
			if(IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time, so
							// a container with no IPrimaryKeyGenerator registration makes this
							// save throw.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator does not accept this entity as a standard
							// identifier, the key stays null and the save goes ahead without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string candidateKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = candidateKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code add an error for a field; it counts against validity on the next
		/// ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		
		#region Custom Property Hashtable Setup
		/// <summary> Names of the related entity members of CrewTrainingMatrixHeaderTemplateEntity</summary>
		public static class MemberNames
		{
			public static readonly string CrewTrainingMatrixHeader =  "CrewTrainingMatrixHeader";
			public static readonly string CrewTrainingMatrixTemplate =  "CrewTrainingMatrixTemplate";
		}
		#endregion
	}
}
