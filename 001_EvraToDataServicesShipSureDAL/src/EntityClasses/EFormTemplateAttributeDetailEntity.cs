#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EFormTemplateAttributeDetail'.<br/><br/></summary>
	[Serializable]
	public class EFormTemplateAttributeDetailEntity : CommonEntityBase
	{
		private EfmeformTemplateEntity _efmeformTemplate;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselAttributeLookupEntity _vesselAttributeLookup1;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static EFormTemplateAttributeDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Constructor.</summary>
		public EFormTemplateAttributeDetailEntity() : base("EFormTemplateAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Constructor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EFormTemplateAttributeDetailEntity(IEntityFields2 fields) : base("EFormTemplateAttributeDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Constructor</summary>
		/// <param name="validator">The custom validator object for this EFormTemplateAttributeDetailEntity</param>
		public EFormTemplateAttributeDetailEntity(IValidator validator) : base("EFormTemplateAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

				/// <summary>Constructor</summary>
		/// <param name="etaId">PK value for EFormTemplateAttributeDetail which data should be fetched into this EFormTemplateAttributeDetail object</param>
		public EFormTemplateAttributeDetailEntity(System.String etaId) : base("EFormTemplateAttributeDetailEntity")
		{
			// Setting the key on an empty new entity does not load a row; the object stays new
			// until it is fetched.
			InitClassEmpty(null, null);
			this.EtaId = etaId;
		}

		/// <summary>Constructor</summary>
		/// <param name="etaId">PK value for EFormTemplateAttributeDetail which data should be fetched into this EFormTemplateAttributeDetail object</param>
		/// <param name="validator">The custom validator object for this EFormTemplateAttributeDetailEntity</param>
		public EFormTemplateAttributeDetailEntity(System.String etaId, IValidator validator) : base("EFormTemplateAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EtaId = etaId;
		}

		/// <summary>Protected Constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EFormTemplateAttributeDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly with an initializer, but that initializer does not
			// run on the deserialization path, so it is created again here to keep it non-null for
			// ValidateThis.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; both sides must check the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_efmeformTemplate = (EfmeformTemplateEntity)info.GetValue("_efmeformTemplate", typeof(EfmeformTemplateEntity));
				if(_efmeformTemplate!=null)
				{
					// AfterSave is hooked again on each restored related entity so that saving it
					// still refreshes this entity's foreign key after a round trip.
					_efmeformTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup1 = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup1", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup1!=null)
				{
					_vesselAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				// Fixup must run after all three related entities are restored so it sees the
				// whole graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


					
		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) referenced by this entity through the FK field will be desynced</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it no longer matches; the
			// related object is told, but the new key value is not reset.
			switch((EFormTemplateAttributeDetailFieldIndex)fieldIndex)
			{
				case EFormTemplateAttributeDetailFieldIndex.EtpId:
					// The false argument keeps the key value just set; clearing it here would undo
					// the caller's change.
					DesetupSyncEfmeformTemplate(true, false);
					break;
				case EFormTemplateAttributeDetailFieldIndex.VlkIdAttribute:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case EFormTemplateAttributeDetailFieldIndex.VlkIdAttributeType:
					DesetupSyncVesselAttributeLookup1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EfmeformTemplate":
					this.EfmeformTemplate = (EfmeformTemplateEntity)entity;
					break;

				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;

				case "VesselAttributeLookup1":
					this.VesselAttributeLookup1 = (VesselAttributeLookupEntity)entity;
					break;

				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Gets the relations for fieldName, based on the type of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for fieldName of the type of this entity instance</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EfmeformTemplate":
					toReturn.Add(EFormTemplateAttributeDetailEntity.Relations.EfmeformTemplateEntityUsingEtpId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(EFormTemplateAttributeDetailEntity.Relations.VesselAttributeLookupEntityUsingVlkIdAttribute);
					break;
				case "VesselAttributeLookup1":
					toReturn.Add(EFormTemplateAttributeDetailEntity.Relations.VesselAttributeLookupEntityUsingVlkIdAttributeType);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the field allows relations with the type of the entity instance (not the declared type so not via inheritance)</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one way relations exist here, so the count stays zero and the decision always
			// goes to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null);

				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
				

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EfmeformTemplate":
					SetupSyncEfmeformTemplate(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselAttributeLookup1":
					SetupSyncVesselAttributeLookup1(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property referenced by the entity specified. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EfmeformTemplate":
					// When the framework unsets a relation, the foreign key is also reset so the
					// field does not point at the entity just removed.
					DesetupSyncEfmeformTemplate(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselAttributeLookup1":
					DesetupSyncVesselAttributeLookup1(false, true);
					break;
				default:
					break;
			}
		}	

		/// <summary>Gets a list of all entities which are related using a depending relation to this entity.</summary>
		/// <returns>List with entities related to this entity using a depending relation</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are related using a dependent relation to this entity.</summary>
		/// <returns>List with entities related to this entity using a depending dependent</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The three related entities are the ones this row depends on, so a recursive save
			// writes them before this row and can copy their keys into EtpId, VlkIdAttribute and
			// VlkIdAttributeType.
			if(_efmeformTemplate!=null) { toReturn.Add(_efmeformTemplate); }
			if(_vesselAttributeLookup!=null) { toReturn.Add(_vesselAttributeLookup); }
			if(_vesselAttributeLookup1!=null) { toReturn.Add(_vesselAttributeLookup1); }

			return toReturn;
		}

		/// <summary>Gets a list of all entities related to this entity inside member collections of this entity.
		/// When deep cloning is needed for an entity, this method is used to retrieve the collections to align. Override in derived classes to add the member collections to the toReturn collection</summary>
		/// <returns>List with member collections holding entities related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Performs custom serialization of the related entities.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted entity does not carry its graph along.
				info.AddValue("_efmeformTemplate", (!this.MarkedForDeletion?_efmeformTemplate:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselAttributeLookup1", (!this.MarkedForDeletion?_vesselAttributeLookup1:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the EFormTemplateAttributeDetailEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EFormTemplateAttributeDetailRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the prefetch path defined by the prefetchPathToUse object for this entity.<br/><br/>These related entity filters will NOT handle EntityBase derived sub-typing filters. Use this filter with unspecified subtypes.</summary>
		/// <returns>Empty bucket if nothing is to be prefetched for this entity, or a bucket with information otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEfmeformTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current EtpId, so a bucket built before EtpId is set matches on
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EfmeformTemplateFields.EtpId, null, ComparisonOperator.Equal, this.EtpId));

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the prefetch path defined by the prefetchPathToUse object for this entity.<br/><br/>These related entity filters will NOT handle EntityBase derived sub-typing filters. Use this filter with unspecified subtypes.</summary>
		/// <returns>Empty bucket if nothing is to be prefetched for this entity, or a bucket with information otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdAttribute));

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the prefetch path defined by the prefetchPathToUse object for this entity.<br/><br/>These related entity filters will NOT handle EntityBase derived sub-typing filters. Use this filter with unspecified subtypes.</summary>
		/// <returns>Empty bucket if nothing is to be prefetched for this entity, or a bucket with information otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdAttributeType));

			return bucket;
		}


		/// <summary>Implements the abstract method by creating a new EntityFactory instance for the concrete type of this object.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EFormTemplateAttributeDetailEntityFactory));
		}
		
		/// <summary>Adds the connections for this derived type to collectionsQueue which were defined in the base class. Needed for message delivery in hierarchies.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the from queue. Will dequeue from the specified queue all collections which are of the type of this instance. Called from base class during delivery of messages to instances.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity instance has any populated member entity collections.</summary>
		/// <returns> true if any of the collections have entities in it; false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populates queues with the member collections which have to persist after save (along with their settings)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates and returns a Dictionary instance which contains reference of related data which has to be managed by this entity</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var dictionaryToReturn = new Dictionary<string, object>();
			dictionaryToReturn.Add("EfmeformTemplate", _efmeformTemplate);
			dictionaryToReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			dictionaryToReturn.Add("VesselAttributeLookup1", _vesselAttributeLookup1);
			return dictionaryToReturn;
		}

		

		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}




		/// <summary>Static ctor which sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static constructor fills these shared tables once; every instance reads the same
			// dictionaries, so changes made through them are seen by all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table; a field missing here has no entry for lookups
			// by name.
			_fieldsCustomProperties.Add("EtaAttributeValueBit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaAttributeValueDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaAttributeValueNumeric", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaAttributeValueText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdAttributeType", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _efmeformTemplate</summary>
		private void DesetupSyncEfmeformTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _efmeformTemplate, new PropertyChangedEventHandler( OnEfmeformTemplatePropertyChanged ), "EfmeformTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEFormTemplateAttributeDetailRelations.EfmeformTemplateEntityUsingEtpIdStatic, true, signalRelatedEntity, "EFormTemplateAttributeDetails", resetFKFields, new int[] { (int)EFormTemplateAttributeDetailFieldIndex.EtpId } );		
			_efmeformTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _efmeformTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEfmeformTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so the event handlers are not stacked
			// twice.
			if(_efmeformTemplate!=relatedEntity)
			{		
				// The old entity is detached and told first, so it drops this entity from its own
				// collection before the new one is linked.
				DesetupSyncEfmeformTemplate(true, true);
				_efmeformTemplate = (EfmeformTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _efmeformTemplate, new PropertyChangedEventHandler( OnEfmeformTemplatePropertyChanged ), "EfmeformTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEFormTemplateAttributeDetailRelations.EfmeformTemplateEntityUsingEtpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _efmeformTemplate</summary>
		private void OnEfmeformTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEFormTemplateAttributeDetailRelations.VesselAttributeLookupEntityUsingVlkIdAttributeStatic, true, signalRelatedEntity, "EFormTemplateAttributeDetails", resetFKFields, new int[] { (int)EFormTemplateAttributeDetailFieldIndex.VlkIdAttribute } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEFormTemplateAttributeDetailRelations.VesselAttributeLookupEntityUsingVlkIdAttributeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _vesselAttributeLookup</summary>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselAttributeLookup1</summary>
		private void DesetupSyncVesselAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The second lookup relation has its own reverse collection name,
			// EformTemplateAttributeDetails1, which is what keeps the two links to the same lookup
			// type apart.
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup1, new PropertyChangedEventHandler( OnVesselAttributeLookup1PropertyChanged ), "VesselAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEFormTemplateAttributeDetailRelations.VesselAttributeLookupEntityUsingVlkIdAttributeTypeStatic, true, signalRelatedEntity, "EformTemplateAttributeDetails1", resetFKFields, new int[] { (int)EFormTemplateAttributeDetailFieldIndex.VlkIdAttributeType } );		
			_vesselAttributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup1(true, true);
				_vesselAttributeLookup1 = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup1, new PropertyChangedEventHandler( OnVesselAttributeLookup1PropertyChanged ), "VesselAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEFormTemplateAttributeDetailRelations.VesselAttributeLookupEntityUsingVlkIdAttributeTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _vesselAttributeLookup1</summary>
		private void OnVesselAttributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EFormTemplateAttributeDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; otherwise a new set of empty fields makes
			// this a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after fields and validator are set, so injected code can
			// see both.
			InitClassMembers();
			

			OnInitialized();
		}
			
		/// <summary>Gets the relations this entity has, which run from this entity to other entities. Recursive properties are not supported.
		/// Will return all relations of this entity, also the ones defined for derived entities.
		/// </summary>
		/// <returns></returns>
		public static EFormTemplateAttributeDetailRelations Relations
		{
			// Each call builds a new relations object, so the result can be changed without
			// affecting other callers.
			get	{ return new EFormTemplateAttributeDetailRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns></returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EfmeformTemplate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEfmeformTemplate
		{
			get	
			{
				// The relation is read at index 0 because GetRelationsForField adds exactly one
				// relation for each of these names.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EfmeformTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("EfmeformTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EFormTemplateAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmeformTemplateEntity, 0, null, null, null, null, "EfmeformTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EFormTemplateAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup1' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup1
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EFormTemplateAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields.</summary>
		/// <returns></returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the EtaAttributeValueBit field. </summary>
		public virtual System.Nullable<System.Boolean> EtaAttributeValueBit
        {
			get { return (System.Nullable<System.Boolean>)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueBit, false); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueBit, value); }
		}


		/// <summary>Gets or sets the EtaAttributeValueDateTime field. </summary>
		public virtual System.Nullable<System.DateTime> EtaAttributeValueDateTime
        {
			get { return (System.Nullable<System.DateTime>)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueDateTime, false); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueDateTime, value); }
		}


		/// <summary>Gets or sets the EtaAttributeValueNumeric field. </summary>
		public virtual System.Nullable<System.Decimal> EtaAttributeValueNumeric
        {
			get { return (System.Nullable<System.Decimal>)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueNumeric, false); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueNumeric, value); }
		}


		/// <summary>Gets or sets the EtaAttributeValueText field. </summary>
		public virtual System.String EtaAttributeValueText
        {
			get { return (System.String)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueText, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueText, value); }
		}


		/// <summary>Gets or sets the EtaCreatedBy field. </summary>
		public virtual System.String EtaCreatedBy
        {
			get { return (System.String)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaCreatedBy, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaCreatedBy, value); }
		}


		/// <summary>Gets or sets the EtaCreatedOn field. </summary>
		public virtual System.DateTime EtaCreatedOn
        {
			get { return (System.DateTime)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaCreatedOn, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaCreatedOn, value); }
		}


		/// <summary>Gets or sets the EtaDeleted field. </summary>
		public virtual System.Nullable<System.Boolean> EtaDeleted
        {
			get { return (System.Nullable<System.Boolean>)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaDeleted, false); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaDeleted, value); }
		}


		/// <summary>Gets or sets the EtaId field. </summary>
		public virtual System.String EtaId
        {
			get { return (System.String)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaId, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaId, value); }
		}


		/// <summary>Gets or sets the EtaUpdatedBy field. </summary>
		public virtual System.String EtaUpdatedBy
        {
			get { return (System.String)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaUpdatedBy, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaUpdatedBy, value); }
		}


		/// <summary>Gets or sets the EtaUpdatedOn field. </summary>
		public virtual System.DateTime EtaUpdatedOn
        {
			get { return (System.DateTime)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaUpdatedOn, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtaUpdatedOn, value); }
		}


		/// <summary>Gets or sets the EtpId field. </summary>
		public virtual System.String EtpId
        {
			get { return (System.String)GetValue((int)EFormTemplateAttributeDetailFieldIndex.EtpId, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.EtpId, value); }
		}


		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
        {
			get { return (System.Guid)GetValue((int)EFormTemplateAttributeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets or sets the VlkIdAttribute field. </summary>
		public virtual System.String VlkIdAttribute
        {
			get { return (System.String)GetValue((int)EFormTemplateAttributeDetailFieldIndex.VlkIdAttribute, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.VlkIdAttribute, value); }
		}


		/// <summary>Gets or sets the VlkIdAttributeType field. </summary>
		public virtual System.String VlkIdAttributeType
        {
			get { return (System.String)GetValue((int)EFormTemplateAttributeDetailFieldIndex.VlkIdAttributeType, true); }
			set	{ SetValue((int)EFormTemplateAttributeDetailFieldIndex.VlkIdAttributeType, value); }
		}
	

		/// <summary>Gets / sets related entity of type 'EfmeformTemplateEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual EfmeformTemplateEntity EfmeformTemplate
		{
			get
			{
				return _efmeformTemplate;
			}
			set
			{
				// During deserialization the link is set up directly, since the other side is
				// being rebuilt from the same stream and must not be notified.
				if(this.IsDeserializing)
				{
					SetupSyncEfmeformTemplate(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse collection on
					// the template and copies its key into EtpId.
					SetSingleRelatedEntityNavigator(value, "EFormTemplateAttributeDetails", "EfmeformTemplate", _efmeformTemplate, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get
			{
				return _vesselAttributeLookup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EFormTemplateAttributeDetails", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup1
		{
			get
			{
				return _vesselAttributeLookup1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup1(value);
				}
				else
				{
					// This name must match the one used in DesetupSyncVesselAttributeLookup1, or
					// the two sides of the relation fall out of step.
					SetSingleRelatedEntityNavigator(value, "EformTemplateAttributeDetails1", "VesselAttributeLookup1", _vesselAttributeLookup1, true);
				}
			}
		}

		/// <summary>Returns the type of the hierarchy this entity instance is a part of, or InheritanceHierarchyType.None when the entity instance isn't using inheritance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type number value which represents the entity type of this entity object instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EFormTemplateAttributeDetailEntity; }
		}


		/// <summary>Method which is called when the entity is intitialized. Override in derived classes</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		public event EventHandler ValidationChanged;

        /// <summary>
        /// The event fires only when the flag actually flips, so repeated validations with the same
        /// outcome do not notify listeners again.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid == value) return;
                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs every registered rule; a rule returns null or empty for success or a message for
        /// failure. The message is attached to the field named by the rule key, and the result is
        /// true only when no field has any recorded error.
        /// </summary>
        public bool ValidateThis()
        {
            // Run the registered validation rules
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();

                // Raising property changed on the failing field lets bound views refresh their
                // error display for that field.
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);

                    // Call the property changed so the UI will pick it up.
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Check to see if we have any errors
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

		/// <summary>
		/// Audit fields are matched by name suffix over every field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here the EtaCreated and
		/// EtaUpdated pairs.
		/// </summary>
		private void SetAuditFields()
		{
			// Note: NOT adding DB3 and EntityStatus and CompanyId as LLBL updates / saves all fields regardless.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new; on later saves they are
				// left alone and only the updated pair changes.
				if (IsNew)
				{
					// A null user id leaves the by field unchanged rather than clearing it, so an
					// earlier value or a caller supplied value stays.
					if (fieldName.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					// DateTime.Now is local server time, and the created and updated stamps come
					// from separate calls, so on one save they can differ by a few ticks.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;

				}
				if (fieldName.EndsWith("UpdatedBy") )
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn") )
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save order is fixed: audit fields are stamped first so validation sees the final values,
		/// then validation can throw, and only a valid new entity gets a generated key. If
		/// validation fails, no key is assigned and the exception carries this entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the created and updated fields keep whatever the
			// caller set, so imports or copies can preserve their original audit values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// ValidateThis only adds errors and never clears them, so an error set earlier with
			// SetRelatedEntityFieldError or by an earlier failed rule still blocks this save until
			// it is removed elsewhere.
			if (!ValidateThis())
			{
				var exMessage = new System.Text.StringBuilder();

				// Each error is put on its own line after the fixed heading, so two field errors
				// give a message with the heading followed by two lines.
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						exMessage.Append(Environment.NewLine);
						exMessage.Append(error.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exMessage, this);
			}

			// A key is generated only for new rows with a single string primary key that is still
			// null. An EtaId passed to the constructor is kept as given, and an existing row never
			// gets a new key.
			if(IsNew)
				// init new entities primary keys using the IPrimaryKeyGenerator (if applicable)
				if (Fields.PrimaryKeyFields.Count == 1 && Fields.PrimaryKeyFields[0].DataType == typeof(String))
				{
					if (Fields.PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether the standard identifier
						// applies; when it declines, the key stays null and the save continues
						// without one.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							var pk = pkGenerator.GeneratePrimaryKey(this);
							Fields.PrimaryKeyFields[0].CurrentValue = pk;
						}
					}
				}
		}

		/// <summary>
		/// Lets outside code attach an error to a field of this entity, for example one found on a
		/// related entity. The error stays and will make ValidateThis and the next save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			/// <summary>
			/// These names must match the case labels in SetRelatedEntityProperty,
			/// GetRelationsForField and SetRelatedEntity, which compare exact strings.
			/// </summary>
			public static readonly string EfmeformTemplate = "EfmeformTemplate";
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			public static readonly string VesselAttributeLookup1 = "VesselAttributeLookup1";
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
