//////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselBunker'.<br/><br/></summary>
	[Serializable]
	public partial class VesselBunkerEntity : CommonEntityBase
	{
		private bool	_isDuplicate;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselTankCargoTypeEntity _vesselTankCargoType;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		private bool _isValid;

		/// <summary> Gets or sets duplicate check</summary>
		public bool IsDuplicate
		{
			get
			{
				return _isDuplicate;
			}
			set
			{
				this._isDuplicate = value;
				OnPropertyChanged(nameof(VesselBunkerFieldIndex.BntName));
			}
		}

		/// <summary>
		/// Gets the error message for given property name
		/// </summary>
		/// <param name="keyName"></param>
		/// <returns></returns>
		public string GetErrorForField(string keyName)
		{
			if (DataErrorInfoErrorsPerField == null)
			{
				return null;
			}

			if (DataErrorInfoErrorsPerField.ContainsKey(keyName))
			{
				return DataErrorInfoErrorsPerField[keyName];
			}

			return null;
		}

		static VesselBunkerEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselBunkerEntity():base("VesselBunkerEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselBunkerEntity(IEntityFields2 fields):base("VesselBunkerEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselBunkerEntity</param>
		public VesselBunkerEntity(IValidator validator):base("VesselBunkerEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="bntId">PK value for VesselBunker which data should be fetched into this VesselBunker object</param>
		/// <param name="vesId">PK value for VesselBunker which data should be fetched into this VesselBunker object</param>
		public VesselBunkerEntity(System.String bntId, System.String vesId):base("VesselBunkerEntity")
		{
			InitClassEmpty(null, null);
			this.BntId = bntId;
			this.VesId = vesId;
		}

		/// <summary> CTor</summary>
		/// <param name="bntId">PK value for VesselBunker which data should be fetched into this VesselBunker object</param>
		/// <param name="vesId">PK value for VesselBunker which data should be fetched into this VesselBunker object</param>
		/// <param name="validator">The custom validator object for this VesselBunkerEntity</param>
		public VesselBunkerEntity(System.String bntId, System.String vesId, IValidator validator):base("VesselBunkerEntity")
		{
			InitClassEmpty(validator, null);
			this.BntId = bntId;
			this.VesId = vesId;
		}


#if !CF
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselBunkerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselTankCargoType = (VesselTankCargoTypeEntity)info.GetValue("_vesselTankCargoType", typeof(VesselTankCargoTypeEntity));
				if(_vesselTankCargoType!=null)
				{
					_vesselTankCargoType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
#endif
		
		/// <summary> Performs a desync setup when a field is set which is a FK in this entity.</summary>
		/// <param name="fieldIndex">Index of the field which is set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselBunkerFieldIndex)fieldIndex)
			{
				case VesselBunkerFieldIndex.VctId:
					DesetupSyncVesselTankCargoType(true, false);
					break;
				case VesselBunkerFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesselBunkerFieldIndex.VlkIdFreshWaterType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselTankCargoType":
					this.VesselTankCargoType = (VesselTankCargoTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations which are valid for field with the name specified which are of the type 'MemberOfRelationType.X' and for which there is a property available</summary>
		/// <param name="fieldName">The fieldname for which to retrieve the relation objects</param>
		/// <returns>the requested relation object if it was found.</returns>
		/// <exception cref="ORMException">Thrown when no relation with the fieldname specified is found.</exception>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations which are valid for field with the name specified which are of the type 'MemberOfRelationType.X' and for which there is a property available</summary>
		/// <param name="fieldName">The fieldname for which to retrieve the relation objects</param>
		/// <returns>the requested relation object if it was found.</returns>
		/// <exception cref="ORMException">Thrown when no relation with the fieldname specified is found.</exception>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdFreshWaterType);
					break;
				case "VesselTankCargoType":
					toReturn.Add(Relations.VesselTankCargoTypeEntityUsingVctId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if for the propertyName passed in, the onetoone related entity has to be re-fetched for IsDirty or IsNew calculation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the onetoone related entity member has to be refetched.</returns>
		/// <remarks>Used by CheckForChanges</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselTankCargoType":
					SetupSyncVesselTankCargoType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselTankCargoType":
					DesetupSyncVesselTankCargoType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselBunkerRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are used to determine dependent data logic. </summary>
		/// <param name="sender">Instance which raised the event</param>
		/// <param name="e">change data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselBunkerRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselBunkers", resetFKFields, new int[] { (int)VesselBunkerFieldIndex.VesId } );		
			_vessel = null;			
		}

		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselBunkerRelations.VesselAttributeLookupEntityUsingVlkIdFreshWaterTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are used to determine dependent data logic. </summary>
		/// <param name="sender">Instance which raised the event</param>
		/// <param name="e">change data.</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselBunkerRelations.VesselAttributeLookupEntityUsingVlkIdFreshWaterTypeStatic, true, signalRelatedEntity, "VesselBunkers", resetFKFields, new int[] { (int)VesselBunkerFieldIndex.VlkIdFreshWaterType } );		
			_vesselAttributeLookup = null;			
		}

		/// <summary> setups the sync logic for member _vesselTankCargoType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselTankCargoType(IEntityCore relatedEntity)
		{
			if(_vesselTankCargoType!=relatedEntity)
			{		
				DesetupSyncVesselTankCargoType(true, true);
				_vesselTankCargoType = (VesselTankCargoTypeEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_vesselTankCargoType, new PropertyChangedEventHandler( OnVesselTankCargoTypePropertyChanged ), "VesselTankCargoType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselBunkerRelations.VesselTankCargoTypeEntityUsingVctIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are used to determine dependent data logic. </summary>
		/// <param name="sender">Instance which raised the event</param>
		/// <param name="e">change data.</param>
		private void OnVesselTankCargoTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselTankCargoType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTankCargoType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselTankCargoType, new PropertyChangedEventHandler( OnVesselTankCargoTypePropertyChanged ), "VesselTankCargoType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselBunkerRelations.VesselTankCargoTypeEntityUsingVctIdStatic, true, signalRelatedEntity, "VesselBunkers", resetFKFields, new int[] { (int)VesselBunkerFieldIndex.VctId } );		
			_vesselTankCargoType = null;			
		}

		/// <summary> Checks if any related entity has to be persisted in the database. I.e. if any entity pointed to by a member in this entity has to be saved. Used by the Muliple Entity Save functions </summary>
		/// <returns>List with IEntity2 instances to save first</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Checks if any related Entity entity has to be persisted in the database. I.e. if any entity pointing to this entity has to be saved first. Used by the Muliple Entity Save functions </summary>
		/// <returns>List with IEntity2 instances to save first</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._vessel!=null)
			{
				toReturn.Add(this._vessel);
			}
			if(this._vesselAttributeLookup!=null)
			{
				toReturn.Add(this._vesselAttributeLookup);
			}
			if(this._vesselTankCargoType!=null)
			{
				toReturn.Add(this._vesselTankCargoType);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary> Gets the object data, which is in a IEntity form, serialized */</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselTankCargoType", (!this.MarkedForDeletion?_vesselTankCargoType:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_STOP
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Gets all relations of the VesselBunkerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselBunkerRelations().GetAllRelations();
		}
		/// <summary> Adds the bucket elements used to fetch all related entities of type 'VesselEntity'</summary>
		/// <remarks>This method is to be used by the LLBLGen Pro Generated queryspec API.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary> Adds the bucket elements used to fetch all related entities of type 'VesselAttributeLookupEntity'</summary>
		/// <remarks>This method is to be used by the LLBLGen Pro Generated queryspec API.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			var toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdFreshWaterType));
			return toReturn;
		}

		/// <summary> Adds the bucket elements used to fetch all related entities of type 'VesselTankCargoTypeEntity'</summary>
		/// <remarks>This method is to be used by the LLBLGen Pro Generated queryspec API.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoType()
		{
			var toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankCargoTypeFields.VctId, null, ComparisonOperator.Equal, this.VctId));
			return toReturn;
		}


		/// <summary>Creates the entity factory for this type</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return ((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(VesselBunkerEntityFactory)));
		}
		/// <summary>Adds the member entity collections queue item to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from the member entity collections queue item from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has populated member entity collections. </summary>
		/// <returns>True if one of the member entity collections is populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Dictionary with per member variable name the actual object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", (object)this._vessel);
			toReturn.Add("VesselAttributeLookup", (object)this._vesselAttributeLookup);
			toReturn.Add("VesselTankCargoType", (object)this._vesselTankCargoType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntCapacity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntSg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdBunkerSubType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdBunkerType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdFreshWaterType", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselBunkerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			InitClassMembers();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty2
            // __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselBunkerRelations Relations
		{
			get	{ return new VesselBunkerRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Returns a prefetch path element which can be used by a path to fetch the related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Returns a prefetch path element which can be used by a path to fetch the related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Returns a prefetch path element which can be used by a path to fetch the related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargoType
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTankCargoTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselTankCargoType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity, 0, null, null, null, null, "VesselTankCargoType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned is contained within another Dictionary that is
		/// keyed on the field name that the CustomProperties apply to.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
	    {
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the BntCapacity field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntCapacity"<br/>
		/// Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Double> BntCapacity
		{
			get { return (System.Nullable<System.Double>)GetValue((int)VesselBunkerFieldIndex.BntCapacity, false); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntCapacity, value); }
		}
		/// <summary> Gets / sets the value of the BntDeleted field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> BntDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselBunkerFieldIndex.BntDeleted, false); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntDeleted, value); }
		}
		/// <summary> Gets / sets the value of the BntId field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntID"<br/>
		/// Primary key: Yes.<br/>
		/// Foreign key: No.<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BntId
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.BntId, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntId, value); }
		}
		/// <summary> Gets / sets the value of the BntName field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntName"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior: required<br/></remarks>
		public virtual System.String BntName
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.BntName, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntName, value); }
		}

		/// <summary> Gets / sets the value of the BntSg field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntSg"<br/>
		/// Table field type characteristics (type, precision, scale, length): Real, 24, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> BntSg
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselBunkerFieldIndex.BntSg, false); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntSg, value); }
		}
		/// <summary> Gets / sets the value of the BntType field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntType"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BntType
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.BntType, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntType, value); }
		}
		/// <summary> Gets / sets the value of the BntUpdatedBy field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BntUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.BntUpdatedBy, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntUpdatedBy, value); }
		}
		/// <summary> Gets / sets the value of the BntUpdatedOn field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BntUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselBunkerFieldIndex.BntUpdatedOn, false); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntUpdatedOn, value); }
		}
		/// <summary> Gets / sets the value of the BntWeight field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."BntWeight"<br/>
		/// Table field type characteristics (type, precision, scale, length): Real, 24, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> BntWeight
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselBunkerFieldIndex.BntWeight, false); }
			set	{ SetValue((int)VesselBunkerFieldIndex.BntWeight, value); }
		}
		/// <summary> Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselBunkerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets the value of the VctId field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."VctID"<br/>
		/// Foreign key: Yes<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Property behavior: required<br/></remarks>
		public virtual System.String VctId
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.VctId, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.VctId, value); }
		}
		/// <summary> Gets / sets the value of the VesId field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."VesID"<br/>
		/// Primary key: Yes<br/>
		/// Foreign key: Yes<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// Property behavior: required<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.VesId, value); }
		}
		/// <summary> Gets / sets the value of the VlkIdBunkerSubType field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."VlkIdBunkerSubType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdBunkerSubType
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.VlkIdBunkerSubType, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.VlkIdBunkerSubType, value); }
		}
		/// <summary> Gets / sets the value of the VlkIdBunkerType field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."VlkIdBunkerType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdBunkerType
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.VlkIdBunkerType, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.VlkIdBunkerType, value); }
		}
		/// <summary> Gets / sets the value of the VlkIdFreshWaterType field<br/><br/></summary>
		/// <remarks> Mapped on  table field: "VesselBunker"."VlkIDFreshWaterType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdFreshWaterType
		{
			get { return (System.String)GetValue((int)VesselBunkerFieldIndex.VlkIdFreshWaterType, true); }
			set	{ SetValue((int)VesselBunkerFieldIndex.VlkIdFreshWaterType, value); }
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, the property returns null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "VesselBunkers", "Vessel", _vessel, true);} }
		}
		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, the property returns null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "VesselBunkers", "VesselAttributeLookup", _vesselAttributeLookup, true);} }
		}
		/// <summary>Gets / sets related entity of type 'VesselTankCargoTypeEntity' which has to be set using a fetch action earlier. If not set, the property returns null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselTankCargoTypeEntity VesselTankCargoType
		{
			get { return _vesselTankCargoType; }
			set { if(this.IsDeserializing) { SetupSyncVesselTankCargoType(value); } else { SetSingleRelatedEntityNavigator(value, "VesselBunkers", "VesselTankCargoType", _vesselTankCargoType, true);} }
		}

		/// <summary> Indicates, if the current instance entity serves as an inheritance hierarchy root or not</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Indicates, if the current instance is a subtype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets/sets the LLBLGenProEntityTypeValue value for the inheritance hierarchy</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselBunkerEntity; }}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Creates the validation rules
		/// </summary>
		private void CreateValidationRules()
		{
			_validationRules[nameof(VesselBunkerFieldIndex.BntName)] = () =>
			{
				string errorMessage = string.Empty;
				if (!this.BntDeleted.GetValueOrDefault())
				{
					if (string.IsNullOrWhiteSpace(BntName))
					{
						errorMessage = "Compartment name cannot be blank.";
					}
					else if (BntName.Length > 30)
					{
						errorMessage = "Compartment name cannot not be more than 30 characters.";
					}
					else if (IsDuplicate)
					{
						errorMessage = "Compartment name already exists!";
					}					
				}
				return errorMessage;
			};
			_validationRules[nameof(VesselBunkerFieldIndex.BntCapacity)] = () =>
			{
				string errorMessage = string.Empty;
				if (!this.BntDeleted.GetValueOrDefault())
				{
					if (string.IsNullOrWhiteSpace(BntCapacity.ToString()))
					{
						errorMessage = "Volume cannot be blank";
					}					
				}
				return errorMessage;
			};
			_validationRules[nameof(VesselBunkerFieldIndex.BntSg)] = () =>
			{
				string errorMessage = string.Empty;
				if (!this.BntDeleted.GetValueOrDefault())
				{
					if (string.IsNullOrWhiteSpace(BntSg.ToString()))
					{
						errorMessage = "Density cannot be blank.";
					}
				}
				return errorMessage;
			};
		}

		/// <summary>
		/// Called when the entity is initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			CreateValidationRules();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// IsValidEntity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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
		/// Validates this instance
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the auditing fields
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string field in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets / sets whether to Bypass Auto Auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Occurs before entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var eachError in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(eachError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), (IEntityCore)this);
			}

			if (this.IsNew)
			{
				GenerateCustomPrimaryKey();
				//// Generate primary key for string fields if not set.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string key = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		private void GenerateCustomPrimaryKey()
		{
			var keyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			BntId = keyGenerator.GeneratePrimaryKey(this);
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Class which is used to obtain the member names, used in predicate expressions./// </summary>
		public static class MemberNames
		{
			/// <summary>An alias for the related property named 'Vessel'</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>An alias for the related property named 'VesselAttributeLookup'</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>An alias for the related property named 'VesselTankCargoType'</summary>
			public static readonly string VesselTankCargoType = "VesselTankCargoType";
		}

	}
}
