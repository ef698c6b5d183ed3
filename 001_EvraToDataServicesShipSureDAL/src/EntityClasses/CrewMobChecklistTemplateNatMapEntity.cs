using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMobChecklistTemplateNatMap'.<br/><br/></summary>
	[Serializable]
	public class CrewMobChecklistTemplateNatMapEntity : CommonEntityBase
	{
		private CrewMobChecklistTemplateEntity _crewMobChecklistTemplate;
		private NationalityEntity _nationality;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static CrewMobChecklistTemplateNatMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewMobChecklistTemplateNatMapEntity"/> class.</summary>
		public CrewMobChecklistTemplateNatMapEntity():base("CrewMobChecklistTemplateNatMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewMobChecklistTemplateNatMapEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMobChecklistTemplateNatMapEntity(IEntityFields2 fields):base("CrewMobChecklistTemplateNatMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewMobChecklistTemplateNatMapEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this CrewMobChecklistTemplateNatMapEntity</param>
		public CrewMobChecklistTemplateNatMapEntity(IValidator validator):base("CrewMobChecklistTemplateNatMapEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewMobChecklistTemplateNatMapEntity"/> class.</summary>
		/// <param name="mtnId">PK value for CrewMobChecklistTemplateNatMap which data should be fetched into this CrewMobChecklistTemplateNatMap object</param>
		public CrewMobChecklistTemplateNatMapEntity(System.String mtnId):base("CrewMobChecklistTemplateNatMapEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is assigned here. Nothing is fetched by this constructor itself.
			this.MtnId = mtnId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewMobChecklistTemplateNatMapEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="mtnId">PK value for CrewMobChecklistTemplateNatMap which data should be fetched into this CrewMobChecklistTemplateNatMap object</param>
		/// <param name="validator">The custom validator object for this CrewMobChecklistTemplateNatMapEntity</param>
		public CrewMobChecklistTemplateNatMapEntity(System.String mtnId, IValidator validator):base("CrewMobChecklistTemplateNatMapEntity")
		{
			InitClassEmpty(validator, null);
			this.MtnId = mtnId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewMobChecklistTemplateNatMapEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for correct serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMobChecklistTemplateNatMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this serialization constructor path in the
			// same way, so the rules dictionary is created here explicitly. ValidateThis needs it
			// to be non-null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not part of the stream, so there is
			// nothing to read back and rewire.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)info.GetValue("_crewMobChecklistTemplate", typeof(CrewMobChecklistTemplateEntity));
				if(_crewMobChecklistTemplate!=null)
				{
					// The AfterSave handler is attached again after deserialization, because event
					// subscriptions are not carried through serialization.
					_crewMobChecklistTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field changed. The related entity is retrieved and based on the operation it will be sync'ed or it will be desync'ed</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewMobChecklistTemplateNatMapFieldIndex)fieldIndex)
			{
				case CrewMobChecklistTemplateNatMapFieldIndex.MctId:
					// A direct change to MctId drops the cached template object but leaves the
					// field value as it is, since the FK reset flag is false here.
					DesetupSyncCrewMobChecklistTemplate(true, false);
					break;
				case CrewMobChecklistTemplateNatMapFieldIndex.NatId:
					// A direct change to NatId drops the cached nationality object in the same
					// way, keeping the new NatId value.
					DesetupSyncNationality(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMobChecklistTemplate":
					this.CrewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the fieldname specified. If no relations are available for this field, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with the relations for this field, otherwise an empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewMobChecklistTemplateNatMapEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this type has for the fieldname specified. If no relations are available for this field, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with the relations for this field, otherwise an empty collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewMobChecklistTemplate":
					toReturn.Add(CrewMobChecklistTemplateNatMapEntity.Relations.CrewMobChecklistTemplateEntityUsingMctId);
					break;
				case "Nationality":
					toReturn.Add(CrewMobChecklistTemplateNatMapEntity.Relations.NationalityEntityUsingNatId);
					break;
			}
			// An unknown field name gives an empty collection, not an exception.
			return toReturn;
		}
		

		/// <summary>Checks whether this entity has one-way relationships with unchanged foreign keys that reference a non-changed field of a related entity, which would require the related entity to be saved to reevaluate the two-way relationship</summary>
		/// <param name="propertyName">The property name to check for, or null if no property is passed, so further checks will rely on property-related values.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsToBeSaved=0;
			switch(propertyName)
			{
				case null:
					// No one-way relations need saving for this entity, so the result depends only
					// on the base class.
					return ((numberOfRelationsToBeSaved > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field of Entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMobChecklistTemplate":
					SetupSyncCrewMobChecklistTemplate(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				default:
				break;
			}
		}
		
		/// <summary>Unsets the related entity property which matches with the entity passed. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field related to the entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewMobChecklistTemplate":
					// When the related side unlinks, the FK field is reset as well. That is the
					// reverse of a direct FK edit, where the field is kept.
					DesetupSyncCrewMobChecklistTemplate(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities related to this Entity through relations where the entity is at many side. (so where 'this' entity is the 'one')</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// No dependent relations
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities related to this Entity through relations where the entity is at one side. (so where 'this' entity is the 'many')</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only relations that are set are returned as dependents. A null template or
			// nationality is simply left out.
			if(_crewMobChecklistTemplate!=null)
			{
				toReturn.Add(_crewMobChecklistTemplate);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}
		
		/// <summary>Collects the entity collections of which this entity is the content of. The elements of this list should not be changed. This list is to be used to collect the entity collections which this entity is the content of, prior to a deletion of this entity, to mark the entity collections in which this entity occurs as dirty.</summary>
		/// <returns>List with entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the serialization information for this entity, using the context specified, which will contain the serialized entity properties.</summary>
		/// <param name="info">Serialization info to add the information to.</param>
		/// <param name="context">Context to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion. A
				// deleted map entry therefore does not carry its template or nationality along in
				// the stream.
				info.AddValue("_crewMobChecklistTemplate", (!this.MarkedForDeletion?_crewMobChecklistTemplate:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets an array of all relations which are relevant for this entity, thus the relations to other entities in which related data is stored. 
		/// This can be a one-to-one, many-to-one or optional many-to-many. One-to-many and required many-to-many are not included.</summary>
		/// <returns>Array of relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMobChecklistTemplateNatMapRelations().GetAllRelations();
		}



		/// <summary>Gets a predicate expression which filters on this entity.</summary>
		/// <returns>a predicate expression to use in expressions for filtering this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobChecklistTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on MctId as it is now. If MctId is null, the predicate compares the template
			// key with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewMobChecklistTemplateFields.MctId, null, ComparisonOperator.Equal, this.MctId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity.</summary>
		/// <returns>a predicate expression to use in expressions for filtering this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects related to the entity objects of this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateNatMapEntityFactory));
		}

		/// <summary>
		/// Adds all dependants directly related to this entity in the entity dependency graph to the open set queue.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Gets all directly related child entities from the queue and adds them to the member entity collection or property.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Check if any of the fields needed for the child collections are changed since the last save.
		/// If so, the fetch is marked for reexecute since the contents would be out of sync with what would have been fetched
		/// based on the current field values.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>
		/// Determines whether the collection cannot be refetched because a new member has been added to this collection 
		/// if has objects and was fetched before. 
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>
		/// Gets a collection with all related-entities. Recursive.Used for OLV and treelistview datasources.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both keys are always present in the result, even when the related entity is null.
			toReturn.Add("CrewMobChecklistTemplate", _crewMobChecklistTemplate);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}
		

		#region Custom Entity code

		#region Class Property Declarations
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even though each one is empty. A lookup by any
			// field name therefore finds a dictionary rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}



		#endregion
		

		#region Custom Entity Methods

		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		/// <summary>Removes the sync logic for member _crewMobChecklistTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobChecklistTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewMobChecklistTemplate, new PropertyChangedEventHandler( OnCrewMobChecklistTemplatePropertyChanged ), "CrewMobChecklistTemplate", StaticCrewMobChecklistTemplateNatMapRelations.CrewMobChecklistTemplateEntityUsingMctIdStatic, true, signalRelatedEntity, "CrewMobChecklistTemplateNatMaps", resetFKFields, new int[] { (int)CrewMobChecklistTemplateNatMapFieldIndex.MctId } );		
			_crewMobChecklistTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _crewMobChecklistTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewMobChecklistTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check, the desync below
			// would reset MctId and then the setup would have to restore it.
			if(_crewMobChecklistTemplate==relatedEntity)
			{
				return;
			}
			// The old template is unlinked first, with its FK field reset, before the new one is
			// attached. After this the entity is never synced to two templates at once.
			DesetupSyncCrewMobChecklistTemplate(true, true);
			_crewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewMobChecklistTemplate, new PropertyChangedEventHandler( OnCrewMobChecklistTemplatePropertyChanged ), "CrewMobChecklistTemplate", StaticCrewMobChecklistTemplateNatMapRelations.CrewMobChecklistTemplateEntityUsingMctIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entity 'CrewMobChecklistTemplate'</summary>
		/// <param name="sender">The object which sent the event</param>
		/// <param name="e">The event data</param>
		private void OnCrewMobChecklistTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticCrewMobChecklistTemplateNatMapRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrewMobChecklistTemplateNatMaps", resetFKFields, new int[] { (int)CrewMobChecklistTemplateNatMapFieldIndex.NatId } );		
			_nationality = null;
		}
		
		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			// Same-instance guard as for the template. Reassigning does not touch NatId.
			if(_nationality==relatedEntity)
			{
				return;
			}
			DesetupSyncNationality(true, true);
			_nationality = (NationalityEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticCrewMobChecklistTemplateNatMapRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entity 'Nationality'</summary>
		/// <param name="sender">The object which sent the event</param>
		/// <param name="e">The event data</param>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMobChecklistTemplateNatMapEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes no fields, a new field set is built, so the entity starts as
			// a new, empty record.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		#endregion

		#endregion

		#region Included code
		
		#endregion
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Gets the relations of the CrewMobChecklistTemplateNatMapEntity as a reference to a set of all relations of the CrewMobChecklistTemplateNatMapEntity.</summary>
		public static CrewMobChecklistTemplateNatMapRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on getting
			// back the same instance.
			get	{ return new CrewMobChecklistTemplateNatMapRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for the CrewMobChecklistTemplateNatMapEntity textual it's object values.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a Prefetch Path element, which when added to a prefetch path, instructs the prefetch process to eagerly fetch the entities of type 'CrewMobChecklistTemplate' which are related to the entity of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobChecklistTemplate
		{
			get
			{
				// The relation is taken from GetRelationsForField, which always returns exactly
				// one relation for "CrewMobChecklistTemplate". That makes the [0] index valid.
				IPrefetchPathElement2 prefetchPathElement = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewMobChecklistTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity, 0, null, null, null, null, "CrewMobChecklistTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return prefetchPathElement;
			}
		}

		/// <summary>Gets a Prefetch Path element, which when added to a prefetch path, instructs the prefetch process to eagerly fetch the entities of type 'Nationality' which are related to the entity of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get
			{
				// The same single-relation lookup is used for "Nationality".
				IPrefetchPathElement2 prefetchPathElement = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory)))),
					(IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return prefetchPathElement;
			}
		}

		/// <summary>Gets the custom properties hashtable per field for the CrewMobChecklistTemplateNatMapEntity instance object values.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CrewMobChecklistTemplateNatMapEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for the CrewMobChecklistTemplateNatMapEntity textual column object values.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for the CrewMobChecklistTemplateNatMapEntity instance textual column object values.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return CrewMobChecklistTemplateNatMapEntity.FieldsCustomProperties;}
		}

		/// <summary>The MctId property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."MCTId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MctId
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MctId, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MctId, value);}
		}

		/// <summary>The MtnCancelled property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."MTNCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MtnCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCancelled, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCancelled, value);}
		}

		/// <summary>The MtnCreatedBy property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."MTNCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MtnCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCreatedBy, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCreatedBy, value);}
		}

		/// <summary>The MtnCreatedOn property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."MTNCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MtnCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCreatedOn, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCreatedOn, value);}
		}

		/// <summary>The MtnId property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."MTNId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MtnId
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnId, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnId, value);}
		}

		/// <summary>The MtnUpdatedBy property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."MTNUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MtnUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnUpdatedBy, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnUpdatedBy, value);}
		}

		/// <summary>The MtnUpdatedOn property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."MTNUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MtnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnUpdatedOn, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.MtnUpdatedOn, value);}
		}

		/// <summary>The NatId property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."NATId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.NatId, value);}
		}

		/// <summary>The Rowguid property of the Entity CrewMobChecklistTemplateNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateNatMap"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateNatMapFieldIndex.Rowguid, value);}
		}

		/// <summary>
		/// Gets / sets the related entity of type 'CrewMobChecklistTemplateEntity'.
		/// </summary>
		[Browsable(false)]
		public virtual CrewMobChecklistTemplateEntity CrewMobChecklistTemplate
		{
			get
			{
				return _crewMobChecklistTemplate;
			}
			set
			{
				// During deserialization the sync is set up directly, which avoids the navigator's
				// back-reference handling on the related entity while the object graph is still
				// being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewMobChecklistTemplate(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the related entity's
					// CrewMobChecklistTemplateNatMaps collection, so both sides stay consistent.
					SetSingleRelatedEntityNavigator(value, "CrewMobChecklistTemplateNatMaps", "CrewMobChecklistTemplate", _crewMobChecklistTemplate, true); 
				}
			}
		}

		/// <summary>
		/// Gets / sets the related entity of type 'NationalityEntity'.
		/// </summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get
			{
				return _nationality;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMobChecklistTemplateNatMaps", "Nationality", _nationality, true); 
				}
			}
		}


		/// <summary>Gets the inheritance hierarchy type</summary>
		/// <remarks>This property is to be used by LLBLGen Pro code only.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		
		/// <summary>Gets if this object represents a sub type entity in an entity inheritance structure.</summary>
		/// <remarks>This property is to be used by LLBLGen Pro code only.</remarks>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		
		/// <summary>Gets the EntityType value of this Entity.</summary>
		/// <remarks>This property is to be used by LLBLGen Pro code only and shouldn't be used naively.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateNatMapEntity; }
		}

		#region ValidationRules

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The event fires only when the value actually flips. Setting the same
					// validity twice raises nothing.
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// A rule that returns null or an empty string counts as passed. Any other text is
			// stored as the error for the field named by the rule's key.
			foreach (var rule in _validationRules)
			{
				var result =  rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// The property change is raised after the error is set, so data-bound views
					// pick up the new error state.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on the whole per-field error store, not only on the rules run
			// above. An error set earlier through SetRelatedEntityFieldError keeps the entity
			// invalid, even when every rule passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix. Any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, so MtnCreatedBy and the others are caught without
			// being listed by name.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy or UpdatedBy
						// value is kept rather than cleared.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used here, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save order is audit stamping, then validation, then key generation. A new record
		/// therefore gets its key only after it has passed validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit fields are stamped before validation runs, so any rule that checks the created
			// or updated values sees the stamped ones. Set ByPassAutoAuditing when the caller has
			// already filled these fields and they must not be overwritten.
			if (!ByPassAutoAuditing) { SetAuditFields(); }

			// validate
			if (!ValidateThis())
			{
				var errorList = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errorList.Append(Environment.NewLine);
						errorList.Append(keyValuePair.Value);
					}
				}
				// The save is stopped here by the exception, so no audit values or generated key
				// get written for invalid data. The message lists one error per line, each taken
				// from the per-field error store.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorList, this);
			}

			// Generate IDs
			if (this.IsNew)
			{
				// Key generation runs only for a new entity with exactly one primary key field,
				// and only when that field is a string still holding null. A compound key, a
				// non-string key or a key already set by the caller is left as it is.
				if (this.PrimaryKeyFields.Count == 1) // Do not autogenerate if compound PK
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}

			}
		}
		/// <summary> Set Entity Field error to this entity</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		public static class MemberNames
		{
			public static readonly string CrewMobChecklistTemplate = "CrewMobChecklistTemplate";
			public static readonly string Nationality = "Nationality";
		}

		#region ValidationLogic

		#endregion
	}
}
