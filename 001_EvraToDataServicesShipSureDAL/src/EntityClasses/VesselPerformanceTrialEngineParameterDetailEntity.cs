using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselPerformanceTrialEngineParameterDetail'.<br/><br/></summary>
	[Serializable]
	public class VesselPerformanceTrialEngineParameterDetailEntity : CommonEntityBase
	{		
	
		/// <summary>All properties per field which have custom properties</summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>All custom properties per field. Dictionary per fieldname of dictionary of propertyname and propertyvalue</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		private VesparticularEntity _vesparticular;
		private VesselPerformanceTrialEntity _vesselPerformanceTrial;
		private VesselPerformanceTrialAttributesLookupEntity _vesselPerformanceTrialAttributesLookup;
		private VesselPerformanceTrialLoadPointDetailEntity _vesselPerformanceTrialLoadPointDetail;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesselPerformanceTrialEngineParameterDetailEntity()
		{
			// The static dictionaries are filled before any instance exists, so CustomProperties
			// and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}
        /// <summary>
        /// This field is initialised inline for the normal constructors, and the deserialization
        /// constructor assigns it again. No rules are added in this class, so the rule set is empty
        /// unless something adds to it.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> CTor</summary>
		public VesselPerformanceTrialEngineParameterDetailEntity():base("VesselPerformanceTrialEngineParameterDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselPerformanceTrialEngineParameterDetailEntity(IEntityFields2 fields):base("VesselPerformanceTrialEngineParameterDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialEngineParameterDetailEntity</param>
		public VesselPerformanceTrialEngineParameterDetailEntity(IValidator validator):base("VesselPerformanceTrialEngineParameterDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="epdId">PK value for VesselPerformanceTrialEngineParameterDetail which data should be fetched into this VesselPerformanceTrialEngineParameterDetail object</param>
		/// <remarks>Name changed (suffixed with Value) to avoid possible ambiguity with fieldname. Was previously: EpdId</remarks>
		public VesselPerformanceTrialEngineParameterDetailEntity(System.String epdId):base("VesselPerformanceTrialEngineParameterDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only marks which row to fetch. The constructor itself does not
			// load anything.
			this.EpdId = epdId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="epdId">PK value for VesselPerformanceTrialEngineParameterDetail which data should be fetched into this VesselPerformanceTrialEngineParameterDetail object</param>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialEngineParameterDetailEntity</param>
		/// <remarks>Name changed (suffixed with Value) to avoid possible ambiguity with fieldname. Was previously: EpdId</remarks>
		public VesselPerformanceTrialEngineParameterDetailEntity(System.String epdId, IValidator validator):base("VesselPerformanceTrialEngineParameterDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EpdId = epdId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <exception cref="SerializationException">Thrown when deserialization wasn't succesful</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselPerformanceTrialEngineParameterDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field is reassigned here so a deserialized entity always has a rule map to
            // enumerate in ValidateThis.
            _validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// they are not read back here. Only the plain field data comes back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// related entity is attached again after it is restored.
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrial = (VesselPerformanceTrialEntity)info.GetValue("_vesselPerformanceTrial", typeof(VesselPerformanceTrialEntity));
				if(_vesselPerformanceTrial!=null)
				{
					_vesselPerformanceTrial.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)info.GetValue("_vesselPerformanceTrialAttributesLookup", typeof(VesselPerformanceTrialAttributesLookupEntity));
				if(_vesselPerformanceTrialAttributesLookup!=null)
				{
					_vesselPerformanceTrialAttributesLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)info.GetValue("_vesselPerformanceTrialLoadPointDetail", typeof(VesselPerformanceTrialLoadPointDetailEntity));
				if(_vesselPerformanceTrialLoadPointDetail!=null)
				{
					_vesselPerformanceTrialLoadPointDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// The fixup runs only after all four related entities are restored and subscribed.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is retrieved, depending on the index a different entity is retrieved.</summary>
		/// <param name="fieldIndex">Index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity that the old value referred
			// to, so the navigator never points at a row that no longer matches the key.
			switch((VesselPerformanceTrialEngineParameterDetailFieldIndex)fieldIndex)
			{
				case VesselPerformanceTrialEngineParameterDetailFieldIndex.LpdId:
					// The arguments notify the related entity but leave the foreign key fields as
					// they are, so the value just assigned is kept.
					DesetupSyncVesselPerformanceTrialLoadPointDetail(true, false);
					break;
				case VesselPerformanceTrialEngineParameterDetailFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case VesselPerformanceTrialEngineParameterDetailFieldIndex.TalIdEngineParameter:
					DesetupSyncVesselPerformanceTrialAttributesLookup(true, false);
					break;
				case VesselPerformanceTrialEngineParameterDetailFieldIndex.VptId:
					DesetupSyncVesselPerformanceTrial(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "VesselPerformanceTrial":
					this.VesselPerformanceTrial = (VesselPerformanceTrialEntity)entity;
					break;
				case "VesselPerformanceTrialAttributesLookup":
					this.VesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)entity;
					break;
				case "VesselPerformanceTrialLoadPointDetail":
					this.VesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}		
		
		/// <summary>Gets the relations this entity has for the field passed using the fieldName passed.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relations for the field passed.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselPerformanceTrialEngineParameterDetailEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field passed using the fieldName passed. (static)</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relations for the field passed.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "VesselPerformanceTrial":
					toReturn.Add(Relations.VesselPerformanceTrialEntityUsingVptId);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					toReturn.Add(Relations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameter);
					break;
				case "VesselPerformanceTrialLoadPointDetail":
					toReturn.Add(Relations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether a related entity is a 1:1 relation or an m:1 and returns the result.</summary>
		/// <param name="propertyName">Propertyname.</param>
		/// <returns>True if a not set entity is allowed to set (fieldname property), false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer for a
					// null name comes entirely from the base class.
					return(numberOfOneWayRelations> 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Is called when the <paramref name="relatedEntity"/> is going to be set onto this entity using <paramref name="fieldName"/>. This method will
		/// set up the synchronization information between this entity and the related entity </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field using which the related entity is to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "VesselPerformanceTrial":
					SetupSyncVesselPerformanceTrial(relatedEntity);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					SetupSyncVesselPerformanceTrialAttributesLookup(relatedEntity);
					break;
				case "VesselPerformanceTrialLoadPointDetail":
					SetupSyncVesselPerformanceTrialLoadPointDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which is set using <paramref name="fieldName"/> and removes the synchronization information between this entity and the related entity.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field using which the related entity was set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity on the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					// Unlike the foreign key change path, unsetting through the navigator also
					// resets the foreign key field that the relation had set.
					DesetupSyncVesparticular(false, true);
					break;
				case "VesselPerformanceTrial":
					DesetupSyncVesselPerformanceTrial(false, true);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					DesetupSyncVesselPerformanceTrialAttributesLookup(false, true);
					break;
				case "VesselPerformanceTrialLoadPointDetail":
					DesetupSyncVesselPerformanceTrialLoadPointDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the EntityCollection objects containing entities which depend on this entity.</summary>
		/// <returns>List of entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entities depend on this one, so nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects to which this entity depends on.</summary>
		/// <returns>List of entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All four related entities are parents of this row and are saved before it, so their
			// keys exist by the time this row is written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesparticular !=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesselPerformanceTrial !=null)
			{
				toReturn.Add(_vesselPerformanceTrial);
			}
			if(_vesselPerformanceTrialAttributesLookup !=null)
			{
				toReturn.Add(_vesselPerformanceTrialAttributesLookup);
			}
			if(_vesselPerformanceTrialLoadPointDetail !=null)
			{
				toReturn.Add(_vesselPerformanceTrialLoadPointDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the EntityCollection objects this entity holds.</summary>
		/// <returns>List of entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a row that is being removed.
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vesselPerformanceTrial", (!this.MarkedForDeletion?_vesselPerformanceTrial:null));
				info.AddValue("_vesselPerformanceTrialAttributesLookup", (!this.MarkedForDeletion?_vesselPerformanceTrialAttributesLookup:null));
				info.AddValue("_vesselPerformanceTrialLoadPointDetail", (!this.MarkedForDeletion?_vesselPerformanceTrialLoadPointDetail:null));
			}
			// The base data is written after the related entities, which matches the reading order
			// in the deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the relations of this entity.</summary>
		/// <returns>List of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselPerformanceTrialEngineParameterDetailRelations().GetAllRelations();
		}

		/// <summary>Gets the relation predicate bucket to use for a refetch of this entity when the property passed is fetched and has to be refetched.</summary>
		/// <returns>the relation info required to fetch the property passed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The refetch filter uses the current PtrId value. If PtrId is null, this compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Gets the relation predicate bucket to use for a refetch of this entity when the property passed is fetched and has to be refetched.</summary>
		/// <returns>the relation info required to fetch the property passed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrial()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialFields.VptId, null, ComparisonOperator.Equal, this.VptId));
			return bucket;
		}

		/// <summary>Gets the relation predicate bucket to use for a refetch of this entity when the property passed is fetched and has to be refetched.</summary>
		/// <returns>the relation info required to fetch the property passed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialAttributesLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup's key field is TalId, and it is matched against this entity's
			// TalIdEngineParameter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialAttributesLookupFields.TalId, null, ComparisonOperator.Equal, this.TalIdEngineParameter));
			return bucket;
		}

		/// <summary>Gets the relation predicate bucket to use for a refetch of this entity when the property passed is fetched and has to be refetched.</summary>
		/// <returns>the relation info required to fetch the property passed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialLoadPointDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialLoadPointDetailFields.LpdId, null, ComparisonOperator.Equal, this.LpdId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEngineParameterDetailEntityFactory));
		}

		/// <summary> Creates a collection of EntityCollections, which will be queued to be sent to ApplyChanges for a Save routine</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets a collection of EntityCollections required for saving according to the bit array passed, from the EntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{	
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has entity collections which are populated.</summary>
		/// <returns>true if populated entity collections are present, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary> Creates a collection of EntityCollections and a queue of booleans to indicate whether they are required, which are used for fetching related entities</summary>
		/// <param name="collectionsQueue">The queue to add the EntityCollection instances to.</param>
		/// <param name="requiredQueue">The queue to add the boolean instances to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);
		}

		/// <summary> Returns a list of all the related entities in this entity.</summary>
		/// <returns>List of all the related entities, where the key is the relation it is related to.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Every relation is listed even when it is unset, so consumers see null values rather
			// than missing keys.
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("VesselPerformanceTrial", _vesselPerformanceTrial);
			toReturn.Add("VesselPerformanceTrialAttributesLookup", _vesselPerformanceTrialAttributesLookup);
			toReturn.Add("VesselPerformanceTrialLoadPointDetail", _vesselPerformanceTrialLoadPointDetail);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an entry, each with an empty property map.
			_fieldsCustomProperties.Add("EpdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpdParameterCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpdParameterValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LpdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdEngineParameter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptId", fieldHashtable);
		}
		
		/// <summary> Unsets the related entity of the type 'VesparticularEntity' and nulls the fields in this entity which were set by that related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone relations of the entity on the related entity</param>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialEngineParameterDetailRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesselPerformanceTrialEngineParameterDetails", resetFKFields, new int[] { (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.PtrId } );
			// The field is cleared after the base call, because the base call needs the old
			// instance to unhook the handler and signal the relation.
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids detaching and reattaching
			// the sync handlers.
			if(_vesparticular!=relatedEntity)
			{		
				// The old related entity is detached first, with its foreign key reset, before the
				// new one is attached and its key value copied in.
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialEngineParameterDetailRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>
		/// Handles property change notifications from relations. 
		/// </summary>
		/// <param name="sender">sender of the event.</param>
		/// <param name="e">event arguments which hold the name of the changed property.</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity of the type 'VesselPerformanceTrialEntity' and nulls the fields in this entity which were set by that related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone relations of the entity on the related entity</param>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		private void DesetupSyncVesselPerformanceTrial(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrial, new PropertyChangedEventHandler( OnVesselPerformanceTrialPropertyChanged ), "VesselPerformanceTrial", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialEngineParameterDetailRelations.VesselPerformanceTrialEntityUsingVptIdStatic, true, signalRelatedEntity, "VesselPerformanceTrialEngineParameterDetails", resetFKFields, new int[] { (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.VptId } );
			_vesselPerformanceTrial = null;
		}
		
		/// <summary> setups the sync logic for member _vesselPerformanceTrial</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		private void SetupSyncVesselPerformanceTrial(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrial!=relatedEntity)
			{		
				DesetupSyncVesselPerformanceTrial(true, true);
				_vesselPerformanceTrial = (VesselPerformanceTrialEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselPerformanceTrial, new PropertyChangedEventHandler( OnVesselPerformanceTrialPropertyChanged ), "VesselPerformanceTrial", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialEngineParameterDetailRelations.VesselPerformanceTrialEntityUsingVptIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>
		/// Handles property change notifications from relations. 
		/// </summary>
		/// <param name="sender">sender of the event.</param>
		/// <param name="e">event arguments which hold the name of the changed property.</param>
		private void OnVesselPerformanceTrialPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity of the type 'VesselPerformanceTrialAttributesLookupEntity' and nulls the fields in this entity which were set by that related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone relations of the entity on the related entity</param>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		private void DesetupSyncVesselPerformanceTrialAttributesLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookupPropertyChanged ), "VesselPerformanceTrialAttributesLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialEngineParameterDetailRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterStatic, true, signalRelatedEntity, "VesselPerformanceTrialEngineParameterDetails", resetFKFields, new int[] { (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.TalIdEngineParameter } );
			_vesselPerformanceTrialAttributesLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselPerformanceTrialAttributesLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		private void SetupSyncVesselPerformanceTrialAttributesLookup(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialAttributesLookup!=relatedEntity)
			{		
				DesetupSyncVesselPerformanceTrialAttributesLookup(true, true);
				_vesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookupPropertyChanged ), "VesselPerformanceTrialAttributesLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialEngineParameterDetailRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>
		/// Handles property change notifications from relations. 
		/// </summary>
		/// <param name="sender">sender of the event.</param>
		/// <param name="e">event arguments which hold the name of the changed property.</param>
		private void OnVesselPerformanceTrialAttributesLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity of the type 'VesselPerformanceTrialLoadPointDetailEntity' and nulls the fields in this entity which were set by that related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone relations of the entity on the related entity</param>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		private void DesetupSyncVesselPerformanceTrialLoadPointDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialLoadPointDetail, new PropertyChangedEventHandler( OnVesselPerformanceTrialLoadPointDetailPropertyChanged ), "VesselPerformanceTrialLoadPointDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialEngineParameterDetailRelations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic, true, signalRelatedEntity, "VesselPerformanceTrialEngineParameterDetails", resetFKFields, new int[] { (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.LpdId } );
			_vesselPerformanceTrialLoadPointDetail = null;
		}
		
		/// <summary> setups the sync logic for member _vesselPerformanceTrialLoadPointDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <remarks>Used by muliple entities in this model, so changes here can effect multiple entities</remarks>
		private void SetupSyncVesselPerformanceTrialLoadPointDetail(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialLoadPointDetail!=relatedEntity)
			{		
				DesetupSyncVesselPerformanceTrialLoadPointDetail(true, true);
				_vesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialLoadPointDetail, new PropertyChangedEventHandler( OnVesselPerformanceTrialLoadPointDetailPropertyChanged ), "VesselPerformanceTrialLoadPointDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialEngineParameterDetailRelations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>
		/// Handles property change notifications from relations. 
		/// </summary>
		/// <param name="sender">sender of the event.</param>
		/// <param name="e">event arguments which hold the name of the changed property.</param>
		private void OnVesselPerformanceTrialLoadPointDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselPerformanceTrialEngineParameterDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as they are. Otherwise a fresh field set is
			// created, so a new entity starts empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// The fields must be in place before dependency injection and the user hooks run.
			InitClassMembers();

		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}

		/// <summary>Returns an instance of the strongly typed static Relations class with all entity relations.</summary>
		public static VesselPerformanceTrialEngineParameterDetailRelations Relations
		{
			// A new Relations instance is created on every access.
			get	{ return new VesselPerformanceTrialEngineParameterDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticular' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// The element uses the first and only relation that GetRelationsForField returns for
			// this name. Renaming the case there would make this index fail.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))),	(IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EntityType.VesselPerformanceTrialEngineParameterDetailEntity, (int)EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselPerformanceTrial' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrial
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselPerformanceTrial")[0], (int)EntityType.VesselPerformanceTrialEngineParameterDetailEntity, (int)EntityType.VesselPerformanceTrialEntity, 0, null, null, null, null, "VesselPerformanceTrial", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselPerformanceTrialAttributesLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialAttributesLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselPerformanceTrialAttributesLookup")[0], (int)EntityType.VesselPerformanceTrialEngineParameterDetailEntity, (int)EntityType.VesselPerformanceTrialAttributesLookupEntity, 0, null, null, null, null, "VesselPerformanceTrialAttributesLookup", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselPerformanceTrialLoadPointDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialLoadPointDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialLoadPointDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselPerformanceTrialLoadPointDetail")[0], (int)EntityType.VesselPerformanceTrialEngineParameterDetailEntity, (int)EntityType.VesselPerformanceTrialLoadPointDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialLoadPointDetail", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The EpdDeleted property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual Nullable<System.Boolean> EpdDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdDeleted, false); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdDeleted, value); }
		}

		/// <summary>The EpdId property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual System.String EpdId
		{
			// The EpdId field is the single string primary key that OnBeforeEntitySave fills when
			// it is left null.
			get { return (System.String)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdId, true); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdId, value); }
		}

		/// <summary>The EpdParameterCount property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual Nullable<System.Int32> EpdParameterCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdParameterCount, false); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdParameterCount, value); }
		}

		/// <summary>The EpdParameterValue property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual Nullable<System.Decimal> EpdParameterValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdParameterValue, false); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdParameterValue, value); }
		}

		/// <summary>The EpdUpdatedBy property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual System.String EpdUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdUpdatedBy, true); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdUpdatedBy, value); }
		}

		/// <summary>The EpdUpdatedOn property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual Nullable<System.DateTime> EpdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdUpdatedOn, false); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdUpdatedOn, value); }
		}

		/// <summary>The LpdId property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual System.String LpdId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.LpdId, true); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.LpdId, value); }
		}

		/// <summary>The PtrId property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The TalIdEngineParameter property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual System.String TalIdEngineParameter
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.TalIdEngineParameter, true); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.TalIdEngineParameter, value); }
		}

		/// <summary>The VptId property of the Entity VesselPerformanceTrialEngineParameterDetail</summary>
		public virtual System.String VptId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.VptId, true); }
			set	{ SetValue((int)VesselPerformanceTrialEngineParameterDetailFieldIndex.VptId, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get	{ return _vesparticular; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would signal the related entity's collection.
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the related entity's
					// VesselPerformanceTrialEngineParameterDetails collection.
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrialEngineParameterDetails", "Vesparticular", _vesparticular, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialEntity VesselPerformanceTrial
		{
			get	{ return _vesselPerformanceTrial; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselPerformanceTrial(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrialEngineParameterDetails", "VesselPerformanceTrial", _vesselPerformanceTrial, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialAttributesLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialAttributesLookupEntity VesselPerformanceTrialAttributesLookup
		{
			get	{ return _vesselPerformanceTrialAttributesLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselPerformanceTrialAttributesLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrialEngineParameterDetails", "VesselPerformanceTrialAttributesLookup", _vesselPerformanceTrialAttributesLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialLoadPointDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialLoadPointDetailEntity VesselPerformanceTrialLoadPointDetail
		{
			get	{ return _vesselPerformanceTrialLoadPointDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselPerformanceTrialLoadPointDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrialEngineParameterDetails", "VesselPerformanceTrialLoadPointDetail", _vesselPerformanceTrialLoadPointDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.VesselPerformanceTrialEngineParameterDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validation state of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the flag actually changes, so validating an
				// already valid entity again raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text for the field named by its key. A null or empty text
			// means the rule passed, and passing rules never clear an error recorded before.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// The rules run in the dictionary's enumeration order, and a rule that throws
				// stops the remaining rules and leaves IsValidEntity unchanged.
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising the property change lets bound views pick up the new field error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from the recorded field errors, not only from the rules run here,
			// so an error set earlier through SetRelatedEntityFieldError or by the base class also
			// makes the entity invalid. With no errors recorded, or a null error map, the entity
			// counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the created and updated audit fields from the current user and time.</summary>
		private void SetAuditFields()
		{
			// This resolves through the service locator, so a locator with no IContextUserService
			// registered fails the save before validation runs.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by the end of their name. This entity defines EpdUpdatedBy
			// and EpdUpdatedOn but no Created fields, so only the Updated pair is ever written
			// here.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are stamped only when the entity is first inserted, so
				// later saves keep the original creator. UpdatedBy and UpdatedOn are stamped on
				// every save.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than clearing it. The
						// current user is looked up again for each matching field.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// The audit time is the local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the caller's own audit values are saved unchanged.
			// Validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so the rules see the final
			// UpdatedBy and UpdatedOn values. It runs before key generation, so an invalid entity
			// never takes a generated key.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Throwing here aborts the save. Each message is placed on its own line after the
				// fixed heading, for example two field errors give the heading followed by two
				// lines.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is only generated for a new entity with a single string primary key that is
			// still null. An empty string counts as set and is kept, and a composite or non-string
			// key is left to the caller.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// IPrimaryKeyGenerator must be registered with the service locator,
							// otherwise saving a new entity with a null key fails at this point.
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity type uses the standard
							// identifier. When it does not, the null key is left as it is for the
							// save.
							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the property change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string VesselPerformanceTrial = "VesselPerformanceTrial";
			public static readonly string VesselPerformanceTrialAttributesLookup = "VesselPerformanceTrialAttributesLookup";
			public static readonly string VesselPerformanceTrialLoadPointDetail = "VesselPerformanceTrialLoadPointDetail";
		}
	}
}
