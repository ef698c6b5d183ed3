using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PURCH_VesInsuranceAuditLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PURCHVesInsuranceAuditLogEntity : CommonEntityBase
	{
		private PURCHVesInsuranceEventTypeEntity _pURCHVesInsuranceEventType;
		private PURCHVesselInsuranceEntity _pURCHVesselInsurance;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PURCHVesInsuranceAuditLogEntity()
		{
			// Runs once per type, before any instance exists, so the static property tables are
			// always filled when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PURCHVesInsuranceAuditLogEntity():base("PURCHVesInsuranceAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PURCHVesInsuranceAuditLogEntity(IEntityFields2 fields):base("PURCHVesInsuranceAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PURCHVesInsuranceAuditLogEntity</param>
		public PURCHVesInsuranceAuditLogEntity(IValidator validator):base("PURCHVesInsuranceAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vilId">PK value for PURCHVesInsuranceAuditLog which data should be fetched into this PURCHVesInsuranceAuditLog object</param>
		public PURCHVesInsuranceAuditLogEntity(System.String vilId):base("PURCHVesInsuranceAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares the instance for a fetch by that key. The entity is
			// still created as new.
			VilId = vilId;
		}

		/// <summary> CTor</summary>
		/// <param name="vilId">PK value for PURCHVesInsuranceAuditLog which data should be fetched into this PURCHVesInsuranceAuditLog object</param>
		/// <param name="validator">The custom validator object for this PURCHVesInsuranceAuditLogEntity</param>
		public PURCHVesInsuranceAuditLogEntity(System.String vilId, IValidator validator):base("PURCHVesInsuranceAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			VilId = vilId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PURCHVesInsuranceAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Gives the deserialized instance an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// The related entities are read only when the serializer is not in Fast mode. This
			// must match GetObjectData, which writes them under the same keys and condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pURCHVesInsuranceEventType = (PURCHVesInsuranceEventTypeEntity)info.GetValue("_pURCHVesInsuranceEventType", typeof(PURCHVesInsuranceEventTypeEntity));
				if(_pURCHVesInsuranceEventType!=null)
				{
					// Re-attaches the after-save handler to the restored related entity, as the
					// sync setup would have done on a live instance.
					_pURCHVesInsuranceEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pURCHVesselInsurance = (PURCHVesselInsuranceEntity)info.GetValue("_pURCHVesselInsurance", typeof(PURCHVesselInsuranceEntity));
				if(_pURCHVesselInsurance!=null)
				{
					_pURCHVesselInsurance.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Finishes the base class's deserialization using the shared field info once the
				// related members are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes directly, the matching navigator is detached. The
			// related entity is signalled, but the FK field is not reset, so the newly assigned
			// value survives.
			switch((PURCHVesInsuranceAuditLogFieldIndex)fieldIndex)
			{
				case PURCHVesInsuranceAuditLogFieldIndex.PviId:
					DesetupSyncPURCHVesselInsurance(true, false);
					break;
				case PURCHVesInsuranceAuditLogFieldIndex.VieId:
					DesetupSyncPURCHVesInsuranceEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Used by the business logic component, so a typed collection can be returned with only the fields required. Sets the value of the property with the propertyname specified. If the name specified doesn't exist, it will throw. This method should only be used by generated code.</summary>
		/// <param name="propertyName">Name of the property which related entity to set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PURCHVesInsuranceEventType":
					PURCHVesInsuranceEventType = (PURCHVesInsuranceEventTypeEntity)entity;
					break;
				case "PURCHVesselInsurance":
					PURCHVesselInsurance = (PURCHVesselInsuranceEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PURCHVesInsuranceAuditLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PURCHVesInsuranceEventType":
					toReturn.Add(Relations.PURCHVesInsuranceEventTypeEntityUsingVieId);
					break;
				case "PURCHVesselInsurance":
					toReturn.Add(Relations.PURCHVesselInsuranceEntityUsingPviId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Determines whether the related entity navigator property which is indicated by the passed name, has to follow m:1 or 1:1 relation. This method should only be used by generated code.</summary>
		/// <param name="propertyName">Name of the property which related entity to set.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the answer comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the passed in entity as the related entity of this entity. This method should only be used by business logic code.</summary>
		/// <param name="relatedEntity">Entity to create a relation with.</param>
		/// <param name="fieldName">Name of the property which related entity the passed in entity represents.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PURCHVesInsuranceEventType":
					SetupSyncPURCHVesInsuranceEventType(relatedEntity);
					break;
				case "PURCHVesselInsurance":
					SetupSyncPURCHVesselInsurance(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of this entity. This method should only be used by business logic code.</summary>
		/// <param name="relatedEntity">Entity to remove the relation with.</param>
		/// <param name="fieldName">Name of the property which related entity the passed in entity represents.</param>
		/// <param name="signalRelatedEntityManyToOne">should this call also notify RelatedEntity's m:1/1:1 peer, set it to true</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking resets the FK field that pointed at the related entity. The peer is not
			// signalled again.
			switch(fieldName)
			{
				case "PURCHVesInsuranceEventType":
					DesetupSyncPURCHVesInsuranceEventType(false, true);
					break;
				case "PURCHVesselInsurance":
					DesetupSyncPURCHVesselInsurance(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, but only those actually required to save this object to the persistent storage</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets all related data objects, but only those actually required to save this object to the persistent storage</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pURCHVesInsuranceEventType != null)
			{
				toReturn.Add(_pURCHVesInsuranceEventType);
			}
			if(_pURCHVesselInsurance != null)
			{
				toReturn.Add(_pURCHVesselInsurance);
			}

			return toReturn;
		}

		/// <summary>Gets all the 1:n and m:n related data of this entity as a list of EntityCollection. This is used e.g. to check if those related data are dirty and have to be saved (recursively)</summary>

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the various data members as key/value pairs to the info object, for (de)serialization purposes</summary>
		/// <param name="info">Serialization Info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the related entities are not written. The deserialization constructor
			// reads them under the same condition and key names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities.
				info.AddValue("_pURCHVesInsuranceEventType", (!this.MarkedForDeletion?_pURCHVesInsuranceEventType:null));
				info.AddValue("_pURCHVesselInsurance", (!this.MarkedForDeletion?_pURCHVesselInsurance:null));
			}

			base.GetObjectData (info, context);
		}
		/// <summary>Obtains all entity-relations of type 'PURCHVesInsuranceAuditLogEntity'</summary>
		/// <returns>A list with all the entity-relations for this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHVesInsuranceAuditLogRelations().GetAllRelations();
		}
		/// <summary>Obtains the relation info of the specified EntityRelation instance</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHVesInsuranceEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Filters on this entity's current VieId. If the FK is unset, the filter compares
            // against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHVesInsuranceEventTypeFields.VieId, null, ComparisonOperator.Equal, this.VieId));

			return bucket;
		}
		/// <summary>Obtains the relation info of the specified EntityRelation instance</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHVesselInsurance()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Filters on this entity's current PviId. If the FK is unset, the filter compares
            // against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHVesselInsuranceFields.PviId, null, ComparisonOperator.Equal, this.PviId));

			return bucket;
		}

		/// <summary>Creates a new DaoFactory instance, used by a dynamic list to produce dynamic adapter instances of this entity type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Uses the cached factory rather than creating a new one for each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesInsuranceAuditLogEntityFactory));
		}

		/// <summary>Adds the referenced entities to the queue passed in for insert queue processing</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the entities out of the queue passed in for insert queue processing</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether any of the member entity collections of this entity are populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for insert queue processing</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue with the flags whether a collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, with a null value when no related entity is set.
			toReturn.Add("PURCHVesInsuranceEventType", _pURCHVesInsuranceEventType);
			toReturn.Add("PURCHVesselInsurance", _pURCHVesselInsurance);
			return toReturn;
		}

	
		/// <summary>Returns true if this entity is an subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the type of this entity as an integer.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesInsuranceAuditLogEntity; } }

	
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field name gets an empty property table. The keys must match the entity's field
			// names for lookups by field to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VieId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VilCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VilCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VilEventDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VilId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VilUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VilUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VilUpdatedOnUtc", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _pURCHVesInsuranceEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPURCHVesInsuranceEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pURCHVesInsuranceEventType, new PropertyChangedEventHandler( OnPURCHVesInsuranceEventTypePropertyChanged ), "PURCHVesInsuranceEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPURCHVesInsuranceAuditLogRelations.PURCHVesInsuranceEventTypeEntityUsingVieIdStatic, true, signalRelatedEntity, "PURCHVesInsuranceAuditLogs", resetFKFields, new int[] { (int)PURCHVesInsuranceAuditLogFieldIndex.VieId } );
			_pURCHVesInsuranceEventType = null;
		}
		
		/// <summary>setups the sync logic for member _pURCHVesInsuranceEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPURCHVesInsuranceEventType(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing. Otherwise the old entity is
			// unlinked first, with its FK field reset and the peer signalled, before the new one
			// is synced.
			if(_pURCHVesInsuranceEventType!=relatedEntity)
			{		
				DesetupSyncPURCHVesInsuranceEventType(true, true);
				_pURCHVesInsuranceEventType = (PURCHVesInsuranceEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pURCHVesInsuranceEventType, new PropertyChangedEventHandler( OnPURCHVesInsuranceEventTypePropertyChanged ), "PURCHVesInsuranceEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPURCHVesInsuranceAuditLogRelations.PURCHVesInsuranceEventTypeEntityUsingVieIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entity of type 'PURCHVesInsuranceEventType'. These events are sent by the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing event data</param>
		private void OnPURCHVesInsuranceEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pURCHVesselInsurance</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPURCHVesselInsurance(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pURCHVesselInsurance, new PropertyChangedEventHandler( OnPURCHVesselInsurancePropertyChanged ), "PURCHVesselInsurance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPURCHVesInsuranceAuditLogRelations.PURCHVesselInsuranceEntityUsingPviIdStatic, true, signalRelatedEntity, "PURCHVesInsuranceAuditLogs", resetFKFields, new int[] { (int)PURCHVesInsuranceAuditLogFieldIndex.PviId } );
			_pURCHVesselInsurance = null;
		}
		
		/// <summary>setups the sync logic for member _pURCHVesselInsurance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPURCHVesselInsurance(IEntityCore relatedEntity)
		{
			if(_pURCHVesselInsurance!=relatedEntity)
			{		
				DesetupSyncPURCHVesselInsurance(true, true);
				_pURCHVesselInsurance = (PURCHVesselInsuranceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pURCHVesselInsurance, new PropertyChangedEventHandler( OnPURCHVesselInsurancePropertyChanged ), "PURCHVesselInsurance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPURCHVesInsuranceAuditLogRelations.PURCHVesselInsuranceEntityUsingPviIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entity of type 'PURCHVesselInsurance'. These events are sent by the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing event data</param>
		private void OnPURCHVesselInsurancePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields to set for this entity.</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given, and new fields are created only when none are
			// passed.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PURCHVesInsuranceAuditLogRelations Relations { get { return new PURCHVesInsuranceAuditLogRelations(); } }
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available when running in .NET 2.0.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PURCHVesInsuranceEventType', using the relation which is mapped to the property with the name specified. This method is a convenience method.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesInsuranceEventType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesInsuranceEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHVesInsuranceEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesInsuranceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesInsuranceEventTypeEntity, 0, null, null, null, null, "PURCHVesInsuranceEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PURCHVesselInsurance', using the relation which is mapped to the property with the name specified. This method is a convenience method.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesselInsurance { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesselInsuranceEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHVesselInsurance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesInsuranceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, 0, null, null, null, null, "PURCHVesselInsurance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>The custom properties for this entity instance.</summary>
		/// <remarks>Only available when running in .NET 2.0.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PURCHVesInsuranceAuditLogEntity.CustomProperties;}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available when running in .NET 2.0.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a hashtable of customproperties (the value). Only available when running in .NET 2.0.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PURCHVesInsuranceAuditLogEntity.FieldsCustomProperties;}}
		
		/// <summary>Gets or sets the PviId field. </summary>
		public virtual System.String PviId
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.PviId, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.PviId, value); }
		}

		/// <summary>Gets or sets the RoleIdentifier field. </summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VieId field. </summary>
		public virtual System.String VieId
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VieId, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VieId, value); }
		}

		/// <summary>Gets or sets the VilCreatedBy field. </summary>
		public virtual System.String VilCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilCreatedBy, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilCreatedBy, value); }
		}

		/// <summary>Gets or sets the VilCreatedOn field. </summary>
		public virtual System.DateTime VilCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilCreatedOn, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilCreatedOn, value); }
		}

		/// <summary>Gets or sets the VilEventDesc field. </summary>
		public virtual System.String VilEventDesc
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilEventDesc, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilEventDesc, value); }
		}

		/// <summary>Gets or sets the VilId field. </summary>
		public virtual System.String VilId
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilId, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilId, value); }
		}

		/// <summary>Gets or sets the VilUpdatedBy field. </summary>
		public virtual System.String VilUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedBy, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedBy, value); }
		}

		/// <summary>Gets or sets the VilUpdatedOn field. </summary>
		public virtual System.DateTime VilUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedOn, true); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedOn, value); }
		}

		/// <summary>Gets or sets the VilUpdatedOnUtc field. </summary>
		public virtual Nullable<System.DateTime> VilUpdatedOnUtc
		{
			// The false argument here, unlike the other getters, pairs with this property's
			// nullable return type.
			get { return (Nullable<System.DateTime>)GetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedOnUtc, false); }
			set	{ SetValue((int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedOnUtc, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PURCHVesInsuranceAuditLog.PURCHVesInsuranceEventType - PURCHVesInsuranceEventType.PURCHVesInsuranceAuditLogs (m:1)'</summary>
		[Browsable(false)]
		public virtual PURCHVesInsuranceEventTypeEntity PURCHVesInsuranceEventType
		{
			get { return _pURCHVesInsuranceEventType; }
			set
			{
				// While deserializing, the sync is set up directly instead of going through the
				// navigator, which would also notify the peer's collection.
				if(this.IsDeserializing)
				{
					SetupSyncPURCHVesInsuranceEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHVesInsuranceAuditLogs", "PURCHVesInsuranceEventType", _pURCHVesInsuranceEventType, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PURCHVesInsuranceAuditLog.PURCHVesselInsurance - PURCHVesselInsurance.PURCHVesInsuranceAuditLogs (m:1)'</summary>
		[Browsable(false)]
		public virtual PURCHVesselInsuranceEntity PURCHVesselInsurance
		{
			get { return _pURCHVesselInsurance; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPURCHVesselInsurance(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHVesInsuranceAuditLogs", "PURCHVesselInsurance", _pURCHVesselInsurance, true);
				}
			}
		}

		/// <summary>Gets the inheritance type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		#endregion

		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Get fired when Validation status changed.</summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity 
		{ 
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when validity actually flips. Repeated validations
				// with the same outcome raise no event.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs each registered rule. A rule that returns null or empty means the field passed, and
		/// a message is recorded as that field's error. Existing errors are never cleared here, so
		/// the result also reflects errors recorded earlier. With no rules and no recorded errors,
		/// the entity counts as valid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(item.Key, result, false);
				OnPropertyChanged(item.Key);
			}
			// Validity is worked out from the entity's recorded field errors, not only from this
			// run of the rules.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// This finds audit columns by the end of the field name, so it covers any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn. VilUpdatedOnUtc does not end with
		/// "UpdatedOn", so it is never stamped here.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
						.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fields = Fields.GetFieldNames();
			foreach (var field in fields)
			{
				// Created fields are written only while the entity is new. On later saves the
				// stored creator and creation time are kept.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had rather than being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// This uses local time from DateTime.Now, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first insert, so a new
				// row starts with matching created and updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, OnBeforeEntitySave skips audit stamping. Validation and key generation still
		/// run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		public static class MemberNames
		{
			public static readonly string PURCHVesInsuranceEventType = "PURCHVesInsuranceEventType";
			public static readonly string PURCHVesselInsurance = "PURCHVesselInsurance";
		}

		/// <summary>
		/// Enables auto audit field populate 
		/// and auto primary key generation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
            // The order matters here. Audit fields are stamped first, so validation rules see the
            // final values. Validation runs next and throws before any key is generated, so an
            // invalid entity never asks the generator for a key.
            base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
                SetAuditFields();
           }

            // On failure, every recorded field error goes into the exception text, one per line.
            // That includes errors set through SetRelatedEntityFieldError, not only those from
            // _validationRules.
            if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
				
			}

			// if this is a new entity, and it uses evraTo primary key format - populate any missing key info
			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
						.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides whether this entity follows its identifier scheme. If it
				// does not, the key stays null and the save goes ahead with it.
				if (pkgen.IsEvraToStandardIdentifier(this))
				{
					var pk = pkgen.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = pk;
				}
			}
		}

		/// <summary>
		/// Records an error against a field and raises PropertyChanged for it, so bound views
		/// update. That error then makes the next ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

	}
} // End Namespace
