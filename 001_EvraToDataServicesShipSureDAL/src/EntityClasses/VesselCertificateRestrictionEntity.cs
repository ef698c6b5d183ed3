namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Microsoft.Practices.ServiceLocation;
	using System.Text;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	/// <summary>
	/// Entity class which represents the entity 'VesselCertificateRestriction'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesselCertificateRestrictionEntity : CommonEntityBase
	{
		private VescertmasterEntity _vescertmaster;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesselCertificateRestrictionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public VesselCertificateRestrictionEntity():base("VesselCertificateRestrictionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCertificateRestrictionEntity(IEntityFields2 fields):base("VesselCertificateRestrictionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateRestrictionEntity</param>
		public VesselCertificateRestrictionEntity(IValidator validator):base("VesselCertificateRestrictionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="crtRestId">PK value for VesselCertificateRestriction which data should be fetched into this VesselCertificateRestriction object</param>
		public VesselCertificateRestrictionEntity(System.String crtRestId):base("VesselCertificateRestrictionEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value on a new empty instance; no data is read here.
			this.CrtRestId = crtRestId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="crtRestId">PK value for VesselCertificateRestriction which data should be fetched into this VesselCertificateRestriction object</param>
		/// <param name="validator">The custom validator object for this VesselCertificateRestrictionEntity</param>
		public VesselCertificateRestrictionEntity(System.String crtRestId, IValidator validator):base("VesselCertificateRestrictionEntity")
		{
			InitClassEmpty(validator, null);
			this.CrtRestId = crtRestId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateRestrictionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here, and the AfterSave handlers below are
			// reattached, because event handlers are not written out by GetObjectData.
			_validationRules = new Dictionary<string, Func<string>>();
			this.CreateValidationRules();
			// In Fast mode the related entities are not written out, so nothing is read back here
			// either. The two checks must stay in agreement.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vescertmaster = (VescertmasterEntity)info.GetValue("_vescertmaster", typeof(VescertmasterEntity));
				if(_vescertmaster!=null)
				{
					_vescertmaster.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				if(_vesselGeneralType!=null)
				{
					_vesselGeneralType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after all three related entities have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
				
		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselCertificateRestrictionFieldIndex)fieldIndex)
			{
				// When a foreign key value changes, the matching related object is detached so it
				// no longer contradicts the new key. The FK field is not reset here, because it
				// already holds the new value.
				case VesselCertificateRestrictionFieldIndex.CrtId:
					DesetupSyncVescertmaster(true, false);
					break;
				case VesselCertificateRestrictionFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case VesselCertificateRestrictionFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup properly, it will also update the relatedEntity's property to 'this' entity.<br/></summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vescertmaster":
					this.Vescertmaster = (VescertmasterEntity)entity;
					break;
				case "VesselGeneralType":
					this.VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has with the passed in fieldname. Multiple relations can exist for one fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the field has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has with the passed in fieldname. Multiple relations can exist for one fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the field has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Vescertmaster":
					relations.Add(VesselCertificateRestrictionEntity.Relations.VescertmasterEntityUsingCrtId);
					break;
				case "VesselGeneralType":
					relations.Add(VesselCertificateRestrictionEntity.Relations.VesselGeneralTypeEntityUsingVgtId);
					break;
				case "Vestype":
					relations.Add(VesselCertificateRestrictionEntity.Relations.VestypeEntityUsingVtyId);
					break;
				// An unknown name gives an empty collection rather than an error.
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether the relation mapping for the field with the specified name is a one way mapping or not</summary>
		/// <param name="propertyName">The propertyname.</param>
		/// <returns>True if not a one way relation is to be set, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared on this side, so the answer always comes
					// from the base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
			
		/// <summary>Sets the related entity property passed as string to the entity specified. If the mappings are setup properly, it will also update the relatedEntity's property to 'this' entity.<br/>
		/// The difference with SetRelatedEntityProperty() is that this method is to be used when for example 'catching up' with the property setter which is an 'interface' type, e.g. ICustomerEntity instead
		/// of CustomerEntity. In that case, a method is better to use than a property as one has to pass the type explicitly to the property setter which conflicts with the interface type, so that can't be used.<br/>
		/// SetRelatedEntityProperty() will set the property mentioned with propertyName by calling the appropriate property getter/setter in code. SetRelatedEntity() will retrieve from relatedEntity.LLBLGenProEntityName
		/// which related property it will set in this entity. Then it will set the related property on this entity with relatedEntity. E.g. Order entity has an 'Customer' property and 
		/// Customer entity has an 'Orders' property. Using SetRelatedEntityProperty to set Customer in a new Order object to customer X will set order.Customer to X, but not X.Orders. 
		/// Using SetRelatedEntity will set X.Orders to new Order object </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity's property. This property must be a 1:1 or n:1 related entity property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vescertmaster":
					SetupSyncVescertmaster(relatedEntity);
					break;
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity by reference, e.g. via the property Entity.SetRelatedEntityProperty. It does not find the related entity by looking up the FK value in the fieldname.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity's property. This property must be a 1:1 or n:1 related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vescertmaster":
					// Detaching by reference also clears the foreign key field pointing at the
					// removed entity.
					DesetupSyncVescertmaster(false, true);
					break;
				case "VesselGeneralType":
					DesetupSyncVesselGeneralType(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity as an FK, recursively.</summary>
		/// <returns>A list with entities which are 'depending' on this entity, recursively, including this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced as an FK by this entity, recursively</summary>
		/// <returns>A list with entities which are 'depended on' by this entity, recursively, including this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are actually loaded are returned. Null links are skipped,
			// so the list can be empty.
			if(_vescertmaster!=null)
			{
				toReturn.Add(_vescertmaster);
			}
			if(_vesselGeneralType!=null)
			{
				toReturn.Add(_vesselGeneralType);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n and m:n related collections are returned.</summary>
		/// <returns>A list with entity collections which are related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is written without its related entities.
				info.AddValue("_vescertmaster", (!this.MarkedForDeletion?_vescertmaster:null));
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesselCertificateRestrictionEntity</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateRestrictionRelations().GetAllRelations();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in C#</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselCertificateRestrictionEntity.CustomProperties; }
		}
	
		/// <summary>Gets the custom properties for the hashtable of the fields for this entity type</summary>
		/// <remarks>Only available in C#</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselCertificateRestrictionEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets the relation info with entity 'Vescertmaster' which is related to this entity with a relation of type '1:1'. 
		/// Mandatory: False, OneToOneRelatedEntityIsPKSide: False. <br/><br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket instance with the relation set inside it.</returns>
 		public virtual IRelationPredicateBucket GetRelationInfoVescertmaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current foreign key value. When CrtId is null, the
			// predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertmasterFields.CrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}

		/// <summary>Gets the relation info with entity 'VesselGeneralType' which is related to this entity with a relation of type 'm:1'. 
		/// Mandatory: True. <br/><br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket instance with the relation set inside it.</returns>
 		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary>Gets the relation info with entity 'Vestype' which is related to this entity with a relation of type 'm:1'. 
		/// Mandatory: True. <br/><br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket instance with the relation set inside it.</returns>
 		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}

		/// <summary>Gets the factory which produces entities of this type.</summary>
		/// <returns>The factory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRestrictionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three names are always present in the result. A value is null when its link is
			// not loaded.
			toReturn.Add("Vescertmaster", _vescertmaster);
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The hashtables are filled once, from the static constructor, and are shared by every
			// instance. Each field gets an empty table of its own.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRestCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRestCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtrestDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRestDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRestId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRestUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRestUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Operator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Units", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		#endregion

		
		#region Custom Methods
		/// <summary>Performs the de-setup of the objects related to this object. It will automatically resync for 1:1 relations. </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the many-to-one side, if applicable</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVescertmaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is cleared after the base call, so the base still sees the entity being
			// detached.
			PerformDesetupSyncRelatedEntity(_vescertmaster, new PropertyChangedEventHandler(OnVescertmasterPropertyChanged), "Vescertmaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateRestrictionRelations.VescertmasterEntityUsingCrtIdStatic, true, signalRelatedEntity, "VesselCertificateRestriction", resetFKFields, new int[] { (int)VesselCertificateRestrictionFieldIndex.CrtId } );
			_vescertmaster = null;
		}

		/// <summary>Setups the sync logic for member _vescertmaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVescertmaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old link, including its
			// FK value, is removed before the new one is set up.
			if(_vescertmaster!=relatedEntity)
			{		
				DesetupSyncVescertmaster(true, true);
				_vescertmaster = (VescertmasterEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_vescertmaster, new PropertyChangedEventHandler(OnVescertmasterPropertyChanged), "Vescertmaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateRestrictionRelations.VescertmasterEntityUsingCrtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of related entities. It will check for specific properties which have to be handled and will take action based on the property changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVescertmasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the de-setup of the objects related to this object. It will automatically resync for 1:1 relations. </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the many-to-one side, if applicable</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_vesselGeneralType, new PropertyChangedEventHandler(OnVesselGeneralTypePropertyChanged), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateRestrictionRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "VesselCertificateRestrictions", resetFKFields, new int[] { (int)VesselCertificateRestrictionFieldIndex.VgtId } );
			_vesselGeneralType = null;
		}

		/// <summary>Setups the sync logic for member _vesselGeneralType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			if(_vesselGeneralType!=relatedEntity)
			{		
				DesetupSyncVesselGeneralType(true, true);
				_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_vesselGeneralType, new PropertyChangedEventHandler(OnVesselGeneralTypePropertyChanged), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateRestrictionRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of related entities. It will check for specific properties which have to be handled and will take action based on the property changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselGeneralTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the de-setup of the objects related to this object. It will automatically resync for 1:1 relations. </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the many-to-one side, if applicable</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler(OnVestypePropertyChanged), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateRestrictionRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "VesselCertificateRestrictions", resetFKFields, new int[] { (int)VesselCertificateRestrictionFieldIndex.VtyId } );
			_vestype = null;
		}

		/// <summary>Setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{		
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler(OnVestypePropertyChanged), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateRestrictionRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of related entities. It will check for specific properties which have to be handled and will take action based on the property changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVestypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the class using a new Validator instance.</summary>
		/// <param name="validator">Validator to use</param>
		/// <param name="fields">Fields to set, can be null</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before the validator and the members are set up. OnInitialized
			// runs last, so anything it does can rely on the fields being present. When no fields
			// are passed, a fresh set is created.
			OnInitializing();
			this.Fields = fields??CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Creates the validation rules for this entity.</summary>
		private void CreateValidationRules()
		{
			// Rules are keyed by the field index name, for example "CrtRstId". That is the same
			// name the error is stored under, so the message attaches to the right property.
			// Whitespace-only values count as blank.
			_validationRules[VesselCertificateRestrictionFieldIndex.CrtRstId.ToString()] = () =>
			{
				var result = string.Empty;
				if (string.IsNullOrWhiteSpace(this.CrtRstId))
				{
					result = "Vessel Type of restriction cannot be blank";
				}
				return result;
			};

			_validationRules[VesselCertificateRestrictionFieldIndex.Operator.ToString()] = () =>
			{
				var result = string.Empty;
				if (string.IsNullOrWhiteSpace(this.Operator))
				{
					result = "Operator cannot be blank";
				}
				return result;
			};
		}

		/// <summary>
		/// Implements the post initialization action of the LLBLGen Pro generated process. In this case we use it to set up the validation rules for this entity.
		/// </summary>
		protected override void OnInitialized()
		{
			// Rules are created after the base has finished initialising, so they exist on every
			// instance built through InitClassEmpty.
			base.OnInitialized();
			this.CreateValidationRules();
		}

		/// <summary>
		/// Gets/Sets the IsValidEntity flag.
		/// </summary>
		/// <see cref="IsValidEntity"/>
		private bool _isValid;
		/// <summary>
		/// Indicates if the current entity is in a valid state as defined by the entity's validation rules.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, not on every
				// validation run.
				if(_isValid == value) return;
				_isValid = value;
				if(this.ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Event which is raised when entity validation becomes valid or invalid.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Checks the current entity data against its defined validation rules. Any errors produced are added to the entity's DataErrorInfo collections.
		/// </summary>
		/// <returns>True if the entity is valid, false if there are validation rules broken.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an empty string when it passes. Failing rules record an error
			// against their field name and raise a change notification, so bound UI can show the
			// message; passing rules clear it.
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					this.SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is read from the error collection as a whole. Errors set by
			// SetRelatedEntityFieldError therefore also make the entity invalid.
			this.IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return this.IsValidEntity;
		}

		#region Audit Field population logic

		/// <summary>
		/// Sets the created/modified audit fields on the current entity.
		/// </summary>
		private void SetAuditFields()
		{
			// This needs an IContextUserService registered with the service locator, otherwise the
			// save fails before validation runs.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by a fixed list. Here CrtRestCreatedBy and
			// CrtRestCreatedOn match the created checks, and CrtRestUpdatedBy and CrtRestUpdatedOn
			// match the updated checks. A new field whose name ends with one of these suffixes is
			// stamped as well.
			foreach (var f in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save. Updated fields are stamped on
				// every save, including the first one, so a new row gets matching created and
				// updated values.
				if (this.IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// A null user id leaves the user field unchanged rather than clearing it.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
					};
					if (f.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[f].CurrentValue = DateTime.Now;
					}
				}
				if (f.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
				};
				if (f.EndsWith("UpdatedOn"))
				{
					this.Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set to true to bypass the auditing logic.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Called before the entity is saved. We use this to run through validation and auditing logic.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters here: the base hook runs first, then the audit fields, then
			// validation, then key generation. Audit values are set before validation so a rule on
			// an audit field would see the values about to be written. The key is generated only
			// after validation passes, so a failed save never consumes a generated key.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the created and updated fields keep whatever the
			// caller put in them.
			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				var entityValidationFailures = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						entityValidationFailures.Append(Environment.NewLine);
						entityValidationFailures.Append(item.Value);
					}
				}
				// The message starts with a fixed header and a line break, then lists each field
				// error on its own line, so two broken rules give the header followed by two error
				// lines. The entity is passed with the exception so callers can read the per-field
				// errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + entityValidationFailures.ToString(), this);
			}
			// A key is generated only when all of these hold: the entity is new, the primary key
			// has exactly one field, that field is typed string, it has no value yet, and the
			// generator accepts this entity as a standard identifier. In every other case the key
			// is left untouched. A key the caller sets before saving is never overwritten.
			if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
							// The generator is resolved from the service locator only when a key
							// is actually needed. Resolution fails if no IPrimaryKeyGenerator is
							// registered.
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
	                            var pKValue = primaryKeyGenerator.GeneratePrimaryKey(this);
	                            this.PrimaryKeyFields[0].CurrentValue = pKValue;
                            }
                        }
                    }
                }
            }
		}

		///<summary>
		/// Method to temporarily store entity error messages for related entities, so the UI layer can access related entity error messages.
		///</summary>
		///<param name="fieldname">The field name on this entity that corresponds to the related entity.</param>
		///<param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#region Custom Constants

		/// <summary>Member names of the entities which can be referenced with a property. The string value of the specific const is the property name on this entity. </summary>
		public static class MemberNames
		{
			/// <summary>Member name Vescertmaster.</summary>
			public static readonly string Vescertmaster = "Vescertmaster";
			/// <summary>Member name VesselGeneralType.</summary>
			public static readonly string VesselGeneralType = "VesselGeneralType";
			/// <summary>Member name Vestype.</summary>
			public static readonly string Vestype = "Vestype";
		}
		#endregion

		/// <summary>Creates a new instance of the relations object class with which related entities can be instantiated.</summary>
		public static VesselCertificateRestrictionRelations Relations
		{
			get	{ return new VesselCertificateRestrictionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VescertmasterEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathVescertmaster
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for each of
			// these names.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertmasterEntityFactory))), (IEntityRelation)GetRelationsForField("Vescertmaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateRestrictionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, 0, null, null, null, null, "Vescertmaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselGeneralTypeEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselGeneralTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateRestrictionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VestypeEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateRestrictionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The CrtId property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.String CrtId
		{
			get { return (System.String)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtId, true); } 
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtId, value); }
		}

		/// <summary>The CrtRestCreatedBy property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.String CrtRestCreatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestCreatedBy, true); }
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestCreatedBy, value); }
		}

		/// <summary>The CrtRestCreatedOn property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CrtRestCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestCreatedOn, false); }
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestCreatedOn, value); }
		}

		/// <summary>The CrtrestDate property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CrtrestDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtrestDate, false); }
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtrestDate, value); }
		}

		/// <summary>The CrtRestDelete property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CrtRestDelete
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestDelete, false); }
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestDelete, value); }
		}

		/// <summary>The CrtRestId property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.String CrtRestId
		{
			get { return (System.String)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestId, true); } 
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestId, value); }
		}

		/// <summary>The CrtRestUpdatedBy property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.String CrtRestUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestUpdatedBy, true); }
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestUpdatedBy, value); }
		}

		/// <summary>The CrtRestUpdatedOn property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CrtRestUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestUpdatedOn, false); }
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtRestUpdatedOn, value); }
		}

		/// <summary>The CrtRstId property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.String CrtRstId
		{
			get { return (System.String)GetValue((int)VesselCertificateRestrictionFieldIndex.CrtRstId, true); }
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.CrtRstId, value); }
		}

		/// <summary>The Operator property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.String Operator
		{
			get { return (System.String)GetValue((int)VesselCertificateRestrictionFieldIndex.Operator, true); } 
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.Operator, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCertificateRestrictionFieldIndex.Rowguid, true); } 
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.Rowguid, value); }
		}

		/// <summary>The Units property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> Units
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselCertificateRestrictionFieldIndex.Units, false); }
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.Units, value); }
		}

		/// <summary>The VgtId property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)VesselCertificateRestrictionFieldIndex.VgtId, true); } 
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.VgtId, value); }
		}

		/// <summary>The VtyId property of the Entity VesselCertificateRestriction<br/><br/></summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)VesselCertificateRestrictionFieldIndex.VtyId, true); } 
			set	{ SetValue((int)VesselCertificateRestrictionFieldIndex.VtyId, value); }
		}

		/// <summary>Gets / sets related entity of type 'VescertmasterEntity' which has a 1:1 relation with this entity (one-way). 
		/// Mandatory: False, OneToOneRelatedEntityIsPKSide: False. <br/><br/></summary>
		[Browsable(false)]
		public virtual VescertmasterEntity Vescertmaster
		{
			get	{ return _vescertmaster; }
			// During deserialization the link is wired directly, bypassing the navigator logic
			// that would also update the other side.
			set { if(this.IsDeserializing) { SetupSyncVescertmaster(value);} else {SetSingleRelatedEntityNavigator(value, "VesselCertificateRestriction", "Vescertmaster", _vescertmaster, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselGeneralTypeEntity' which has a m:1 relation with this entity. This related entity is mandatory.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get	{ return _vesselGeneralType; }
			set { if(this.IsDeserializing) { SetupSyncVesselGeneralType(value);} else {SetSingleRelatedEntityNavigator(value, "VesselCertificateRestrictions", "VesselGeneralType", _vesselGeneralType, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has a m:1 relation with this entity. This related entity is mandatory.<br/><br/></summary>
		[Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get	{ return _vestype; }
			set { if(this.IsDeserializing) { SetupSyncVestype(value);} else {SetSingleRelatedEntityNavigator(value, "VesselCertificateRestrictions", "Vestype", _vestype, true); } }
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype or not</summary>
		protected override Boolean LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as an integer value. Mainly used in generated code.</summary>
		[Browsable(false), XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateRestrictionEntity;}
		}
	}
}
