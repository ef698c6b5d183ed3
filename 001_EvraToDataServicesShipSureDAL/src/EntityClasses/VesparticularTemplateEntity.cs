///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesparticularTemplate'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesparticularTemplateEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<VesselTypeComponentMappingEntity>	_vesselTypeComponentMappings;
		private DepartmentEntity _department;
		private ParticularTypeEntity _particularType;
		private PpmmakerEntity _ppmmaker;
		private VesselPartDesignTypeEntity _vesselPartDesignType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Validation rules

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesparticularTemplateEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesparticularTemplateEntity():base("VesparticularTemplateEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesparticularTemplateEntity(IEntityFields2 fields):base("VesparticularTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesparticularTemplateEntity</param>
		public VesparticularTemplateEntity(IValidator validator):base("VesparticularTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for VesparticularTemplate which data should be fetched into this VesparticularTemplate object</param>
		public VesparticularTemplateEntity(System.String ptrId):base("VesparticularTemplateEntity")
		{
			InitClassEmpty(null, null);
			
			// Setting the key here marks only which record to fetch; the entity itself is still
			// initialised empty.
			this.PtrId = ptrId;
		}

		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for VesparticularTemplate which data should be fetched into this VesparticularTemplate object</param>
		/// <param name="validator">The custom validator object for this VesparticularTemplateEntity</param>
		public VesparticularTemplateEntity(System.String ptrId, IValidator validator):base("VesparticularTemplateEntity")
		{
			InitClassEmpty(validator, null);
			
			this.PtrId = ptrId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesparticularTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run under this deserialisation constructor path as
			// expected by the rules list, so the rules dictionary is recreated here; without it
			// ValidateThis would hit a null dictionary after deserialisation.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialisation the related entities are restored by the framework itself,
			// so this member-by-member restore is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselTypeComponentMappings = (EntityCollection<VesselTypeComponentMappingEntity>)info.GetValue("_vesselTypeComponentMappings", typeof(EntityCollection<VesselTypeComponentMappingEntity>));
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					// AfterSave handlers are not serialised, so they are reattached to each
					// restored related entity to keep FK values in step after that entity is
					// saved.
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_particularType = (ParticularTypeEntity)info.GetValue("_particularType", typeof(ParticularTypeEntity));
				if(_particularType!=null)
				{
					_particularType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
				if(_ppmmaker!=null)
				{
					_ppmmaker.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPartDesignType = (VesselPartDesignTypeEntity)info.GetValue("_vesselPartDesignType", typeof(VesselPartDesignTypeEntity));
				if(_vesselPartDesignType!=null)
				{
					_vesselPartDesignType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all members are restored so the fix-up sees the complete object
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity referenced by this FK field will be marked for desync.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing an FK field detaches the cached related entity it pointed to, so the
			// navigator never shows an entity whose key no longer matches.
			switch((VesparticularTemplateFieldIndex)fieldIndex)
			{
				case VesparticularTemplateFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case VesparticularTemplateFieldIndex.EdtId:
					DesetupSyncVesselPartDesignType(true, false);
					break;
				case VesparticularTemplateFieldIndex.PptId:
					DesetupSyncParticularType(true, false);
					break;
				// The maker relation uses PtrManufacturerId on this side and CmpId on the Ppmmaker
				// side.
				case VesparticularTemplateFieldIndex.PtrManufacturerId:
					DesetupSyncPpmmaker(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "ParticularType":
					this.ParticularType = (ParticularTypeEntity)entity;
					break;
				case "Ppmmaker":
					this.Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "VesselPartDesignType":
					this.VesselPartDesignType = (VesselPartDesignTypeEntity)entity;
					break;
				case "VesselTypeComponentMappings":
					this.VesselTypeComponentMappings.Add((VesselTypeComponentMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for the field specified, dynamically.</summary>
		/// <remarks>Used by the Relations property. Is used to support dynamic code.</remarks>
		/// <remarks>Should not be used by user code.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the entity has for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the entity has for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "ParticularType":
					toReturn.Add(Relations.ParticularTypeEntityUsingPptId);
					break;
				case "Ppmmaker":
					toReturn.Add(Relations.PpmmakerEntityUsingPtrManufacturerId);
					break;
				case "VesselPartDesignType":
					toReturn.Add(Relations.VesselPartDesignTypeEntityUsingEdtId);
					break;
				case "VesselTypeComponentMappings":
					toReturn.Add(Relations.VesselTypeComponentMappingEntityUsingPtrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Determines whether the related entity property with the name specified is a one way relation, meaning a relation
		/// set between two entities which is not defined on the PK side.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the relation between the related entity specified and fieldName, with the opposite of opposite relationType</summary>
		/// <param name="relatedEntity">The entity instance to set the relation with</param>
		/// <param name="fieldName">Fieldname of field in relation to process</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "ParticularType":
					SetupSyncParticularType(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "VesselPartDesignType":
					SetupSyncVesselPartDesignType(relatedEntity);
					break;
				case "VesselTypeComponentMappings":
					this.VesselTypeComponentMappings.Add((VesselTypeComponentMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the relation between the entity and the related entity passed in.</summary>
		/// <param name="relatedEntity">The related entity to remove from the relation</param>
		/// <param name="fieldName">Name of field in relation to process</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "ParticularType":
					DesetupSyncParticularType(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "VesselPartDesignType":
					DesetupSyncVesselPartDesignType(false, true);
					break;
				case "VesselTypeComponentMappings":
					this.PerformRelatedEntityRemoval(this.VesselTypeComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether this entity has a one-way relationships between itself and another entity</summary>
		/// <returns>True if has a one way relation ship</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines whether this entity has a many-way relationships between itself and another entity</summary>
		/// <returns>True if has a many-way relation ship</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_particularType!=null)
			{
				toReturn.Add(_particularType);
			}
			if(_ppmmaker!=null)
			{
				toReturn.Add(_ppmmaker);
			}
			if(_vesselPartDesignType!=null)
			{
				toReturn.Add(_vesselPartDesignType);
			}
			return toReturn;
		}		
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesselTypeComponentMappings);
			return toReturn;
		}

		/// <summary>Gets the data of this entity, put together to be serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty mapping collection is written as null to keep the payload small; for an
				// entity marked for deletion, no related data is written at all.
				info.AddValue("_vesselTypeComponentMappings", ((_vesselTypeComponentMappings!=null) && (_vesselTypeComponentMappings.Count>0) && !this.MarkedForDeletion)?_vesselTypeComponentMappings:null);
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_particularType", (!this.MarkedForDeletion?_particularType:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
				info.AddValue("_vesselPartDesignType", (!this.MarkedForDeletion?_vesselPartDesignType:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of all relations.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesparticularTemplateRelations().GetAllRelations();
		}
		
		/// <summary>Creates the relation info for the VesselTypeComponentMappings navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeComponentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTypeComponentMappingFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Creates the relation info for the Department navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}

		/// <summary>Creates the relation info for the ParticularType navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoParticularType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParticularTypeFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}

		/// <summary>Creates the relation info for the Ppmmaker navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches PpmmakerFields.CmpId against PtrManufacturerId; the column names differ
			// between the two tables.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmmakerFields.CmpId, null, ComparisonOperator.Equal, this.PtrManufacturerId));
			return bucket;
		}

		/// <summary>Creates the relation info for the VesselPartDesignType navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPartDesignType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPartDesignTypeFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <remarks>Is used by LLBLGen Pro runtime libraries. It's sometimes necessary to let other classes create a new instance as we want the other
		/// classes not to depend on the concrete entity type.</remarks>
		/// <returns>a new IEntityFactory2 instance, which is capable of creating new entities of this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesparticularTemplateEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Adds the member collections names which were added after the last version, to the queue specified</summary>
		/// <param name="collectionsQueue">The queue to add the collection queue elements to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_vesselTypeComponentMappings);
		}
		
		/// <summary> Gets the member collections names which were added after the last version queue specified, and sets the local member
		/// collection references to these new entity collections.</summary>
		/// <param name="collectionsQueue">The queue to add the collection queue elements to</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesselTypeComponentMappings = (EntityCollection<VesselTypeComponentMappingEntity>)collectionsQueue.Dequeue();
		}


		/// <summary> Determines if this entity has any populated member entity collections</summary>
		/// <remarks>Used by the inheritance logic to determine if the subtype has custom populated collections</remarks>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts the collection as populated as soon as it exists, even if it holds no
			// entities.
			toReturn |= (_vesselTypeComponentMappings != null);
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary> Creates entities collections which were not initialized yet because the version of the generated code who last saved the entity
		/// didn't have them</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		/// <param name="requiredQueue">The queue holding the booleans which indicate if the collection has to be initialized</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The boolean queue decides, per collection and in the same order as the other queue
			// methods, whether an empty collection is created or null is kept.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeComponentMappingEntityFactory))) : null);
		}

		/// <summary>
		/// Gets all related data objects, stored by the name of the navigator they belong to.
		/// </summary>
		/// <returns>A dictionary with the related data objects per navigator name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Department", _department);
			toReturn.Add("ParticularType", _particularType);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("VesselPartDesignType", _vesselPartDesignType);
			toReturn.Add("VesselTypeComponentMappings", _vesselTypeComponentMappings);
			return toReturn;
		}
		#endregion

		#region Included Code

		#endregion
		
		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and type subtypes for custom properties and field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrManufacturerId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrYesNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticVesparticularTemplateRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "VesparticularTemplates", resetFKFields, new int[] { (int)VesparticularTemplateFieldIndex.DepId } );
			_department = null;
		}
	
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids unhooking and rehooking
			// the change handler.
			if(_department!=relatedEntity)
			{		
				// The old entity is detached first, with its FK field reset, before the new one is
				// hooked up, so no stale handler or key remains.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticVesparticularTemplateRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity Department. These events are redirected through this entity for convenience of the developer. This makes it possible to data bind to a property in this entity instead of having to get the property from the Department instance.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _particularType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParticularType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", StaticVesparticularTemplateRelations.ParticularTypeEntityUsingPptIdStatic, true, signalRelatedEntity, "VesparticularTemplates", resetFKFields, new int[] { (int)VesparticularTemplateFieldIndex.PptId } );
			_particularType = null;
		}
	
		/// <summary>setups the sync logic for member _particularType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularType(IEntityCore relatedEntity)
		{
			if(_particularType!=relatedEntity)
			{		
				DesetupSyncParticularType(true, true);
				_particularType = (ParticularTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", StaticVesparticularTemplateRelations.ParticularTypeEntityUsingPptIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity ParticularType. These events are redirected through this entity for convenience of the developer. This makes it possible to data bind to a property in this entity instead of having to get the property from the ParticularType instance.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnParticularTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmmaker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", StaticVesparticularTemplateRelations.PpmmakerEntityUsingPtrManufacturerIdStatic, true, signalRelatedEntity, "VesparticularTemplates", resetFKFields, new int[] { (int)VesparticularTemplateFieldIndex.PtrManufacturerId } );
			_ppmmaker = null;
		}
	
		/// <summary>setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmmaker(IEntityCore relatedEntity)
		{
			if(_ppmmaker!=relatedEntity)
			{		
				DesetupSyncPpmmaker(true, true);
				_ppmmaker = (PpmmakerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", StaticVesparticularTemplateRelations.PpmmakerEntityUsingPtrManufacturerIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity Ppmmaker. These events are redirected through this entity for convenience of the developer. This makes it possible to data bind to a property in this entity instead of having to get the property from the Ppmmaker instance.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPpmmakerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselPartDesignType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPartDesignType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", StaticVesparticularTemplateRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, signalRelatedEntity, "VesparticularTemplates", resetFKFields, new int[] { (int)VesparticularTemplateFieldIndex.EdtId } );
			_vesselPartDesignType = null;
		}
	
		/// <summary>setups the sync logic for member _vesselPartDesignType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPartDesignType(IEntityCore relatedEntity)
		{
			if(_vesselPartDesignType!=relatedEntity)
			{		
				DesetupSyncVesselPartDesignType(true, true);
				_vesselPartDesignType = (VesselPartDesignTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", StaticVesparticularTemplateRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity VesselPartDesignType. These events are redirected through this entity for convenience of the developer. This makes it possible to data bind to a property in this entity instead of having to get the property from the VesselPartDesignType instance.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselPartDesignTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesparticularTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed fields are used as given; only when none are supplied is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtables
		/// <summary>Gets the custom properties hashtable of this type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Gets the field custom properties hashtable</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable of this type, and fills it if necessary</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return VesparticularTemplateEntity.CustomProperties;
			}
		}

		/// <summary>Gets the field custom properties hashtable, and fills it if necessary</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return VesparticularTemplateEntity.FieldsCustomProperties;
			}
		}
		#endregion
		

		#region Relationship Helper Methods
		#endregion


		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static VesparticularTemplateRelations Relations
		{
			// A new relations object is built on every access.
			get { return new VesparticularTemplateRelations(); }
		}
		
		#region Collection Properties

		/// <summary> Gets / sets related entity of type 'VesselTypeComponentMappingEntity' which has to be added to the internal collection VesselTypeComponentMappings</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTypeComponentMappings
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for each
			// navigator name used here.
			get { return new PrefetchPathElement2(new EntityCollection<VesselTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeComponentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTypeComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeComponentMappingEntity, 0, null, null, null, null, "VesselTypeComponentMappings", RelationType.OneToMany); }
		}
		#endregion
		
		#region Entity Properties

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be added to the internal collection Department</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new PrefetchPathElement2(new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entity of type 'ParticularTypeEntity' which has to be added to the internal collection ParticularType</summary>
		public static IPrefetchPathElement2 PrefetchPathParticularType
		{
			get { return new PrefetchPathElement2(new EntityCollection<ParticularTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ParticularTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ParticularType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, 0, null, null, null, null, "ParticularType", RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entity of type 'PpmmakerEntity' which has to be added to the internal collection Ppmmaker</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmmakerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmmakerEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entity of type 'VesselPartDesignTypeEntity' which has to be added to the internal collection VesselPartDesignType</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPartDesignType
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselPartDesignTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPartDesignTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPartDesignType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, 0, null, null, null, null, "VesselPartDesignType", RelationType.ManyToOne); }
		}
		#endregion
		
		/// <summary>The DepId property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."DepId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 15, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.DepId, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.DepId, value);}
		}

		/// <summary>The EdtId property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."EdtId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EdtId
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.EdtId, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.EdtId, value);}
		}

		/// <summary>The PgrId property of the Entity VesparticularTemplate<br/>User manual id<br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."PgrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.PgrId, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PgrId, value);}
		}

		/// <summary>The PptId property of the Entity VesparticularTemplate<br/>jobtype<br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."PptId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.PptId, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PptId, value);}
		}

		/// <summary>The PtrActive property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PtrActive
		{
			get { return (System.Boolean)GetValue((int)VesparticularTemplateFieldIndex.PtrActive, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrActive, value);}
		}

		/// <summary>The PtrDeleted property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PtrDeleted
		{
			get { return (System.Boolean)GetValue((int)VesparticularTemplateFieldIndex.PtrDeleted, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrDeleted, value);}
		}

		/// <summary>The PtrId property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrId, value);}
		}

		/// <summary>The PtrManufacturerId property of the Entity VesparticularTemplate<br/>Maker<br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_manufacturer_id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrManufacturerId
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.PtrManufacturerId, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrManufacturerId, value);}
		}

		/// <summary>The PtrName property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrName
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.PtrName, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrName, value);}
		}

		/// <summary>The PtrParentId property of the Entity VesparticularTemplate<br/>aggregated under which particular MUST be defined in template definition itself<br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_Parent_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrParentId
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.PtrParentId, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrParentId, value);}
		}

		/// <summary>The PtrRemarks property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_Remarks".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrRemarks
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.PtrRemarks, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrRemarks, value);}
		}

		/// <summary>The PtrUpdatedBy property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesparticularTemplateFieldIndex.PtrUpdatedBy, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrUpdatedBy, value);}
		}

		/// <summary>The PtrUpdatedOn property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PtrUpdatedOn
		{
			// Unlike the other properties this is read without a default for null, so a database
			// NULL comes back as a null DateTime.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesparticularTemplateFieldIndex.PtrUpdatedOn, false); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrUpdatedOn, value);}
		}

		/// <summary>The PtrYesNo property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."ptr_YesNo".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte PtrYesNo
		{
			get { return (System.Byte)GetValue((int)VesparticularTemplateFieldIndex.PtrYesNo, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.PtrYesNo, value);}
		}

		/// <summary>The Rowguid property of the Entity VesparticularTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vesparticular_template"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesparticularTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesparticularTemplateFieldIndex.Rowguid, value);}
		}
		
		/// <summary>Represents the navigator to the many-to-one related entity of type 'DepartmentEntity' in the property 'Department'.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get
			{
				return _department;
			}
			set
			{
				// During deserialisation the field is wired directly, without the navigator logic
				// that would also signal the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesparticularTemplates", "Department", _department, true); 
				}
			}
		}
		/// <summary>Represents the navigator to the many-to-one related entity of type 'ParticularTypeEntity' in the property 'ParticularType'.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ParticularTypeEntity ParticularType
		{
			get
			{
				return _particularType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncParticularType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesparticularTemplates", "ParticularType", _particularType, true); 
				}
			}
		}
		/// <summary>Represents the navigator to the many-to-one related entity of type 'PpmmakerEntity' in the property 'Ppmmaker'.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker
		{
			get
			{
				return _ppmmaker;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmmaker(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesparticularTemplates", "Ppmmaker", _ppmmaker, true); 
				}
			}
		}
		/// <summary>Represents the navigator to the many-to-one related entity of type 'VesselPartDesignTypeEntity' in the property 'VesselPartDesignType'.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselPartDesignTypeEntity VesselPartDesignType
		{
			get
			{
				return _vesselPartDesignType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselPartDesignType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesparticularTemplates", "VesselPartDesignType", _vesselPartDesignType, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselTypeComponentMappingEntity' which has to be added to the internal collection VesselTypeComponentMappings</summary>
		[TypeContainedAttribute(typeof(VesselTypeComponentMappingEntity))]
		public virtual EntityCollection<VesselTypeComponentMappingEntity> VesselTypeComponentMappings
		{
			// The collection is created on first access, so this getter never returns null;
			// HasPopulatedMemberEntityCollections is true only after it has been touched.
			get { return GetOrCreateEntityCollection<VesselTypeComponentMappingEntity, VesselTypeComponentMappingEntityFactory>("VesparticularTemplate", true, false, ref _vesselTypeComponentMappings);	}
		}

		/// <summary>
		/// Determines whether this entity is an inheritance hierarchy root entity
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>
		/// Determines whether this instance is a subtype, and if so, which type/level.
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity in the ShipsureDBEntityType enum which represents this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity; }
		}
		#region Custom Entity code

		#region Class Property Declarations
		/// <summary>
		/// Gets / sets whether the entity passed its last validation. Raises ValidationChanged when the value changes.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// Setting the same value again raises no event; ValidationChanged fires only on an
				// actual change.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Class Event Handlers

		#endregion

		#region Class Public Methods
		#endregion

		#region Class Protected Methods
		#endregion

		/// <summary> Called once the entity has been initialized and its class members have been set up.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Included Code

		#region Validation processing members
		public event EventHandler ValidationChanged;
		private bool _isValid;

		public bool ValidateThis()
		{
			// Every rule runs, even after one fails, so all field errors are recorded in one pass.
			// A null or empty result means the rule passed.
			foreach (var validation in _validationRules)
			{
				var result = validation.Value.Invoke();
				if (string.IsNullOrEmpty(result)) continue;
				// A failing rule records its message against the field named by the rule's key,
				// and the change notification lets bound views show the error.
				this.SetEntityFieldError(validation.Key, result, false);
				OnPropertyChanged(validation.Key);
			}
			// Validity is judged from all errors held on the entity, not only those raised in this
			// pass, so an error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Pre-Save processing members
		/// <summary>
		/// Sets the audit fields for new or updated objects.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user is read once per field match; when the user id is null the By
			// fields keep their previous value, while the On fields are still stamped.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. On this entity only PtrUpdatedBy and PtrUpdatedOn
			// match.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are written only for new records so an update never overwrites
				// the original creation stamp.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					if (field.EndsWith("CreatedOn") )
						Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
					Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				// DateTime.Now is local server time, so stamps depend on the server's time zone.
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true will cause the SetAuditFields call to be skipped when the Save method is called.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Calls the base method, sets the audit fields, validates the entity and generates a primary key for new entities
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters: audit fields are stamped before validation so rules see the final
			// UpdatedBy/UpdatedOn values, and validation runs before key generation so no key is
			// produced for data that will be rejected.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller placed on the
			// entity; nothing else here fills them in.
			if (!ByPassAutoAuditing) SetAuditFields();

			// Always run the validation at this point
			if (!ValidateThis())
			{
				var errorMessage = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation failed, in which
				// case the message carries only the fixed text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationResult in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(validationResult.Value);
					}
				}
				// Throwing here aborts the save, so an invalid entity never reaches the database.
				// The message lists one line per field error in DataErrorInfoErrorsPerField.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}

			// Populate the primary key for the object if null and it is a new object
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// When the generator does not treat this entity as using the standard identifier,
				// no key is assigned here and the save proceeds with a null PtrId.
				if (pkGenerator.IsEvraToStandardIdentifier(this))
				{
					var newPk = pkGenerator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = newPk;
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field; it stays in the error set and
		/// makes the next ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Property Names available for sorting an EntityCollection.</summary>
		public static class MemberNames
		{
			/// <summary><see cref="Department"/></summary>
			public static readonly string Department = "Department";
			/// <summary><see cref="ParticularType"/></summary>
			public static readonly string ParticularType = "ParticularType";
			/// <summary><see cref="Ppmmaker"/></summary>
			public static readonly string Ppmmaker = "Ppmmaker";
			/// <summary><see cref="VesselPartDesignType"/></summary>
			public static readonly string VesselPartDesignType = "VesselPartDesignType";
			/// <summary><see cref="VesselTypeComponentMappings"/></summary>
			public static readonly string VesselTypeComponentMappings = "VesselTypeComponentMappings";
		}
		#endregion
	}
}
