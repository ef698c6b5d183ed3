using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixHeaderTemplateExclusion'.<br/><br/></summary>
	[Serializable]
	public class CrewTrainingMatrixHeaderTemplateExclusionEntity : CommonEntityBase
	{
		private CrewTrainingMatrixTemplateEntity _crewTrainingMatrixTemplate;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;

		static CrewTrainingMatrixHeaderTemplateExclusionEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by all instances
			// and must not be changed per entity.
			SetupCustomPropertyHashtables();
		}

		#region Validation Rules Declaration

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewTrainingMatrixHeaderTemplateExclusionRelations Relations
		{
			// A new relations object is created on every access, so callers should cache it in
			// tight loops.
			get	{ return new CrewTrainingMatrixHeaderTemplateExclusionRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> The prefetch path element of the relation to CrewTrainingMatrixTemplateEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixTemplate
		{
			// Each access builds a new path element for the many-to-one hop to the template, using
			// the single relation returned for this field.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderTemplateExclusionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateEntity, 0, null, null, null, null, "CrewTrainingMatrixTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		

		/// <summary> The prefetch path element of the relation to VesselEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Each access builds a new path element for the many-to-one hop to the vessel.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderTemplateExclusionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateExclusionEntity"/> class.</summary>
		public CrewTrainingMatrixHeaderTemplateExclusionEntity():base("CrewTrainingMatrixHeaderTemplateExclusionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateExclusionEntity"/> class.</summary>
		/// <param name="fields">Fields object which will be used to initialize the entity fields.</param>
		public CrewTrainingMatrixHeaderTemplateExclusionEntity(IEntityFields2 fields):base("CrewTrainingMatrixHeaderTemplateExclusionEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateExclusionEntity"/> class with a custom set of validation rules for this entity.</summary>
		/// <param name="validator">Validator object which will be used to validate the entity</param>
		public CrewTrainingMatrixHeaderTemplateExclusionEntity(IValidator validator):base("CrewTrainingMatrixHeaderTemplateExclusionEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateExclusionEntity"/> class for an existing entity instance</summary>
		/// <param name="vteId">VteId</param>
		public CrewTrainingMatrixHeaderTemplateExclusionEntity(System.String vteId):base("CrewTrainingMatrixHeaderTemplateExclusionEntity")
		{
			// Initialization must come first because VteId is stored in Fields, which
			// InitClassEmpty creates.
			InitClassEmpty(null, null);
			VteId = vteId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixHeaderTemplateExclusionEntity"/> class for an existing entity instance and sets custom validation rules for this entity.</summary>
		/// <param name="vteId">VteId</param>
		/// <param name="validator">The validator rules to use for this entity.</param>
		public CrewTrainingMatrixHeaderTemplateExclusionEntity(System.String vteId, IValidator validator):base("CrewTrainingMatrixHeaderTemplateExclusionEntity")
		{
			// Same order as above: fields and validator are created before the key is assigned.
			InitClassEmpty(validator, null);
			VteId = vteId;
		}

		/// <summary> Private ISerializable constructor which is used for the (de)serialization of the object.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixHeaderTemplateExclusionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run for this constructor, so the rule dictionary
			// is created here. Without it ValidateThis would fail on a null dictionary after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related template and vessel are not written (see
			// GetObjectData), so nothing is read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)info.GetValue("_crewTrainingMatrixTemplate", typeof(CrewTrainingMatrixTemplateEntity));
				if(_crewTrainingMatrixTemplate!=null)
				{
					// AfterSave handlers are not serialized, so they are reattached to the
					// restored related entities. This keeps the foreign key in step when those
					// entities are saved later.
					_crewTrainingMatrixTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				
				// Must run after the related entities are restored so the field metadata is
				// rebound for this instance.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed</summary>
		/// <param name="fieldIndex">Index of the field which got changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value directly drops the cached related object so it cannot
			// disagree with the new key. The key value itself is kept (resetFKFields is false).
			switch((CrewTrainingMatrixHeaderTemplateExclusionFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.TmtId:
					DesetupSyncCrewTrainingMatrixTemplate(true, false);
					break;
				case CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:n related entity property (so the opposite of a m:1 or 1:1) it will set the IEntity as the 'infinite' or n side, relative to the entity on which the property is set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewTrainingMatrixTemplate":
					this.CrewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, referenced by the entity with the name specified. </summary>
		/// <param name="fieldName">Name of the field which represents the referenced entity</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewTrainingMatrixHeaderTemplateExclusionEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, referenced by the entity with the name specified. For example, when fieldname Product is specified, the Product entity instance is related based on ProductEntity.ProductId - OrderDetailsEntity.ProductId. When FieldName Order is specified, the Order entity instance is related to this OrderDetails entity based on OrderEntity.OrderId-OrderDetailsEntity.OrderId</summary>
		/// <param name="fieldName">Name of the field which represents the referenced entity</param>
		/// <returns>RelationCollection with the relations to navigate from this entity to the requested entity type in the given fieldname or null if FieldName is not recognized.</returns>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null. Callers that index [0],
			// like the prefetch path properties, need one of the two known names.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingMatrixTemplate":
					toReturn.Add(Relations.CrewTrainingMatrixTemplateEntityUsingTmtId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether a One Way relation is supposed to be followed, and if so, it adds the nessecary PredicateExpression to the relationInfo. This implies both the entities are properly populated.</summary>
		/// <returns>false when the relation isn't supposed to be followed or the relation was added to the bucket. Set to true when the passed propertyName is unknown.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationsAdded = 0;
			switch(propertyName)
			{
				default:
					// There are no one-way relations, so unknown names go to the base class.
					return (relationsAdded > 0) || base.CheckOneWayRelations(propertyName);
			}
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:n related entity property (so the opposite of a m:1 or 1:1) it will set the IEntity as the 'infinite' or n side, relative to the entity on which the property is set.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixTemplate":
					this.SetupSyncCrewTrainingMatrixTemplate(relatedEntity);
					break;
				case "Vessel":
					this.SetupSyncVessel(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a 1:n related entity property (so the opposite of a m:1 or 1:1) it will set the IEntity as the 'infinite' or n side, relative to the entity on which the property is set.</summary>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		/// <param name="relatedEntity">Entity which is/has to be unset as the related entity of this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixTemplate":
					// Here the related side initiated the unset, so it is not signalled back
					// (signalRelatedEntity is false) to avoid a loop. The foreign key field is
					// reset.
					DesetupSyncCrewTrainingMatrixTemplate(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list with IEntity references which represent the entities which depend on this entity instance.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so no related rows need saving after it.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list with IEntity references which represent the entities which depend on this entity instance.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The template and vessel are the primary-key side of the relations. Listing them here
			// makes a recursive save store them first, so TmtId and VesId can be filled before
			// this row is inserted.
			var toReturn = new List<IEntity2>();
			if(_crewTrainingMatrixTemplate!=null)
			{
				toReturn.Add(_crewTrainingMatrixTemplate);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Returns a list with IEntityCollection references which represent the collections which are 1:n related with this entity instance. </summary>
		/// <returns>List with referenced entitycollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related template and
				// vessel, so a deserialized copy does not drag them along.
				info.AddValue("_crewTrainingMatrixTemplate", (!this.MarkedForDeletion?_crewTrainingMatrixTemplate:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Returns an array of all the relations this entity has. These are all relations for all field names in this entity, including the relations to sub-type entities </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixHeaderTemplateExclusionRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be properly used in a relation.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixTemplate()
		{
			var bucket = new RelationPredicateBucket();
			// The filter matches the template whose Id equals this entity's TmtId. Set TmtId
			// before calling.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixTemplateFields.Id, null, ComparisonOperator.Equal, this.TmtId));
			return bucket;
		}
		

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be properly used in a relation.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new RelationPredicateBucket();
			// The filter matches the vessel by VesId. Set VesId before calling.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		

		/// <summary>Returns the entity factory for this entity type.</summary>
		/// <returns>The factory which creates instances of this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderTemplateExclusionEntityFactory));
		}
		#region Custom Entity code

			
		/// <summary>Will add all independent or independently-stored member entity collections to the collectionsQueue, so they will be saved. Will recursively call itself in derived entities </summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Will fetch from the collectionsQueue which doesn't contain any data anymore all collections which are required. Will recursively call itself in derived entities.</summary>
		/// <param name="collectionsQueue">Queue to fetch the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has at least 1 entityCollection which is populated.</summary>
		/// <returns>True if 1 or more entitycollections are populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no 1:n collections on this entity, so only the base class can report
			// populated ones.
			return false || base.HasPopulatedMemberEntityCollections();
		}
			
		/// <summary>Will create all collections required to do save actions and save actions over one 1:n relation, into the collectionsQueue. Will recursively call itself in derived entities</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue with booleans to determine what is required. Has to be Queue for 1:1 recursion.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in related fields. It does not include the related data in the collection fields. It also does not include untyped related entities which are stored in the untyped member collection UntypedRelatedEntities.</summary>
		/// <returns>Hashtable with all the related entities objects, stored in their member variables, with the member name as the key.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding support</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. Field names must match the entity field
			// names exactly, because binding looks them up by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteIsPermanentExclude", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VteUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderTemplateExclusionRelations.CrewTrainingMatrixTemplateEntityUsingTmtIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesHeaderTemplateExclusion", resetFKFields, new int[] { (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.TmtId } );
			// Cleared after detaching so GetDependentRelatedEntities and GetRelatedData no longer
			// return the old template.
			_crewTrainingMatrixTemplate = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old template is
			// detached, with its FK reset, before the new one is wired in.
			if(_crewTrainingMatrixTemplate!=relatedEntity)
			{
				DesetupSyncCrewTrainingMatrixTemplate(true, true);
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderTemplateExclusionRelations.CrewTrainingMatrixTemplateEntityUsingTmtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewTrainingMatrixTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderTemplateExclusionRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesHeaderTemplateExclusion", resetFKFields, new int[] { (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VesId } );
			// Cleared after detaching so the old vessel is no longer treated as a dependent of
			// this entity.
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same rule as the template: re-assigning the same vessel does nothing, and a
			// different vessel first detaches the old one.
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderTemplateExclusionRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixHeaderTemplateExclusionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is; otherwise a fresh set of entity
			// fields is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the Rowguid field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, true<br/>
		/// Other characteristics: Default value: ((newid()))</remarks>
		public virtual System.Guid Rowguid
		{
			// The column is read-only for the property and defaults to newid() in the database, so
			// a new entity's value comes from the insert.
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TmtId field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."TMT_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual System.String TmtId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.TmtId, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.TmtId, value); }
		}

		/// <summary>Gets / sets the value of the VesId field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VES_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VteActive field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_ACTIVE"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual System.Boolean VteActive
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteActive, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteActive, value); }
		}

		/// <summary>Gets / sets the value of the VteComments field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_COMMENTS"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual System.String VteComments
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteComments, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteComments, value); }
		}

		/// <summary>Gets / sets the value of the VteCreatedBy field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_CREATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual System.String VteCreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteCreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the VteCreatedOn field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_CREATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: Default value: (getdate())</remarks>
		public virtual System.DateTime VteCreatedOn
		{
			// Overwritten on insert by SetAuditFields unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteCreatedOn, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the VteId field. </summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: (is filterable)</remarks>
		public virtual System.String VteId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteId, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteId, value); }
		}

		/// <summary>Gets / sets the value of the VteIsPermanentExclude field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_IS_PERMANENT_EXCLUDE"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual System.Boolean VteIsPermanentExclude
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteIsPermanentExclude, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteIsPermanentExclude, value); }
		}

		/// <summary>Gets / sets the value of the VteToDate field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_TO_DATE"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual Nullable<System.DateTime> VteToDate
		{
			// Unlike the other getters this passes false, so a null column comes back as null
			// rather than a default date. A null VteToDate fits a permanent exclusion.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteToDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteToDate, value); }
		}

		/// <summary>Gets / sets the value of the VteUpdatedBy field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual System.String VteUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteUpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the VteUpdatedOn field. <br/><br/></summary>
		/// <remarks>Mapped on table field: "TgbCrewTrainingMatrixHeaderTemplateExclusion"."VTE_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is always fetched, is IsReadOnly): false, false<br/>
		/// Other characteristics: </remarks>
		public virtual System.DateTime VteUpdatedOn
		{
			// Overwritten on every save by SetAuditFields unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteUpdatedOn, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewTrainingMatrixTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewTrainingMatrixTemplateEntity CrewTrainingMatrixTemplate
		{
			get { return _crewTrainingMatrixTemplate; }
			set
			{
				// During deserialization the navigator logic is skipped and the reference is wired
				// directly. This avoids signalling the other side, which may not be fully restored
				// yet.
				if(base.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixTemplate(value);
				}
				else
				{
					// The navigator also updates the template's
					// CrewTrainingMatricesHeaderTemplateExclusion collection and copies its Id
					// into TmtId. Setting null detaches the template.
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesHeaderTemplateExclusion", "CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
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
					// Same as the template navigator: updates the vessel's collection and copies
					// its key into VesId.
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesHeaderTemplateExclusion", "Vessel", _vessel, true);
				}
			}
		}
		
		/// <summary>Gets the type hierarchy this entity instance is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns false, as this entity is not a subType entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The EntityType enum value for the entity type where this entity instance is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderTemplateExclusionEntity; }
		}
		#endregion

		#region Custom Entity Code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the flag actually flips, so repeated validation with
				// the same outcome does not notify listeners.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Rules only add errors; they never clear ones set earlier. An entity stays invalid until
		/// its field errors are cleared elsewhere, even if the data is fixed.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var fieldValidation in _validationRules)
			{
				// A null or empty string from a rule means the field passed.
				var validationResult = fieldValidation.Value();
				if (string.IsNullOrEmpty(validationResult)) continue;
				SetEntityFieldError(fieldValidation.Key, validationResult, false);
				// Raising PropertyChanged lets bound UI refresh the error display for that field.
				OnPropertyChanged(fieldValidation.Key);
			}
			// Validity is judged from all recorded field errors, not only those from the rules
			// above. Errors set through SetRelatedEntityFieldError or by the base class also fail
			// the check. With no rules and no errors the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by name suffix, not by index. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column to one of these
		/// suffixes opts it in.
		/// </summary>
		private void SetAuditFields()
		{
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created fields are written only on insert, so later saves keep the original
				// creator and time. The Updated fields below are written on every save, including
				// the first. On insert both pairs therefore get the same user and nearly the same
				// time.
				if (IsNew)
				{

					//Create only happen once, on new record.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value untouched rather than blanking
						// it. The column is non-nullable, so a new record with no current user
						// must already carry a CreatedBy value.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Compare these stamps only
						// with values written the same way.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//We need to check if the Audit fields should be added, before save.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			//Do all fields validation, to triger Custom Validation and catch any other external error.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Throwing here stops the save before an identifier is generated, so an entity
				// that fails validation stays without a key. The message lists one error per
				// field, each on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}


			// A key is generated only for a new entity whose single primary key is a string that
			// is still null. A caller-supplied VteId is never overwritten, and composite or
			// non-string keys are left alone.
			if (IsNew)
			{
				//Generate the Entity Unique identifier, using the custom format required for the entity type.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator can decline an entity type. In that case the key stays
							// null and the insert depends on the database or caller providing
							// VteId.
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// Lets outside code attach an error to a field, for example after checking a related
		/// entity. The error then makes the next ValidateThis, and so the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Nested type: MemberNames

		public static class MemberNames
		{
			public static readonly string CrewTrainingMatrixTemplate = "CrewTrainingMatrixTemplate";
			public static readonly string Vessel = "Vessel";
		}
		#endregion
		#endregion
	}
}
