namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Text;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'SEEMPVesselParameter'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SEEMPVesselParameterEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private SEEMPAttributeLookupEntity _sEEMPAttributeLookup;
		private SEEMPAttributeLookupEntity _seempattributeLookup1;
		private VesselEntity _vessel;
		/// <summary>
		/// These custom property tables are static and shared by every instance. They are built
		/// once in the static constructor, and every field entry is empty.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// This starts empty and nothing in this class adds to it, so ValidateThis relies on rules
		/// registered elsewhere or on errors set from outside.
		/// </summary>
		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
				
		static SEEMPVesselParameterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SEEMPVesselParameterEntity():base("SEEMPVesselParameterEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SEEMPVesselParameterEntity(IEntityFields2 fields):base("SEEMPVesselParameterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SEEMPVesselParameterEntity</param>
		public SEEMPVesselParameterEntity(IValidator validator):base("SEEMPVesselParameterEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="svpId">PK value for SEEMPVesselParameter which data should be fetched into this SEEMPVesselParameter object</param>
		public SEEMPVesselParameterEntity(System.String svpId):base("SEEMPVesselParameterEntity")
		{
			InitClassEmpty(null, null);
			// Setting the PK here only fills the field; nothing in this constructor fetches the
			// row.
			this.SvpId = svpId;
		}

		/// <summary> CTor</summary>
		/// <param name="svpId">PK value for SEEMPVesselParameter which data should be fetched into this SEEMPVesselParameter object</param>
		/// <param name="validator">The custom validator object for this SEEMPVesselParameterEntity</param>
		public SEEMPVesselParameterEntity(System.String svpId, IValidator validator):base("SEEMPVesselParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.SvpId = svpId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected SEEMPVesselParameterEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rule dictionary has to be created
			// again here; otherwise ValidateThis would fail on a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are written only in non-Fast mode, so they are read back only in
			// that mode as well. GetObjectData must stay in the same order and use the same names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)info.GetValue("_sEEMPAttributeLookup", typeof(SEEMPAttributeLookupEntity));
				if(_sEEMPAttributeLookup!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// kept through serialization.
					_sEEMPAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_seempattributeLookup1 = (SEEMPAttributeLookupEntity)info.GetValue("_seempattributeLookup1", typeof(SEEMPAttributeLookupEntity));
				if(_seempattributeLookup1!=null)
				{
					_seempattributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// The fixup has to run after every related entity has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}



		/// <summary>Performs the desync setup when a FK field changes value as a side effect of entity field synchronization.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When an FK field changes through synchronization, only the matching navigator is
			// detached. The FK value is kept, since resetFKFields is false.
			switch((SEEMPVesselParameterFieldIndex)fieldIndex)
			{
				case SEEMPVesselParameterFieldIndex.SalIdFuelType:
					DesetupSyncSEEMPAttributeLookup(true, false);
					break;
				case SEEMPVesselParameterFieldIndex.SalIdParameterName:
					DesetupSyncSeempattributeLookup1(true, false);
					break;
				case SEEMPVesselParameterFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPAttributeLookup":
					this.SEEMPAttributeLookup = (SEEMPAttributeLookupEntity)entity;
					break;
				case "SeempattributeLookup1":
					this.SeempattributeLookup1 = (SEEMPAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					toReturn.Add(Relations.SEEMPAttributeLookupEntityUsingSalIdFuelType);
					break;
				case "SeempattributeLookup1":
					toReturn.Add(Relations.SEEMPAttributeLookupEntityUsingSalIdParameterName);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation with an entity which is mapped onto a property of this Entity is a one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if relation is a one way relation for the entity specified</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					SetupSyncSEEMPAttributeLookup(relatedEntity);
					break;
				case "SeempattributeLookup1":
					SetupSyncSeempattributeLookup1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relations for the entity which is unset. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// When the related side detaches, the FK field is reset to match, since
				// resetFKFields is true. The related entity is not signalled back, which prevents
				// a loop between the two sides.
				case "SEEMPAttributeLookup":
					DesetupSyncSEEMPAttributeLookup(false, true);
					break;
				case "SeempattributeLookup1":
					DesetupSyncSeempattributeLookup1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity references with its FK fields.</summary>
		/// <returns>List with referenced entities, which are entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity, e.g. entities which have FK fields pointing to this entity.</summary>
		/// <returns>List with entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_sEEMPAttributeLookup!=null)
			{
				toReturn.Add(_sEEMPAttributeLookup);
			}
			if(_seempattributeLookup1!=null)
			{
				toReturn.Add(_seempattributeLookup1);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary> Fills the passed in info object with data from the object</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			// When the entity is marked for deletion, related entities are written as null, so a
			// deleted row does not carry its graph through serialization.
			info.AddValue("_sEEMPAttributeLookup", (!this.MarkedForDeletion?_sEEMPAttributeLookup:null));
			info.AddValue("_seempattributeLookup1", (!this.MarkedForDeletion?_seempattributeLookup1:null));
			info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including fieldname based relations which weren't already returned by the other GetAllRelations() method.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SEEMPVesselParameterRelations().GetAllRelations();
		}

		/// <summary>Gets the relationinfo which maps onto the property specified.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The fuel type and the parameter name both point at SEEMPAttributeLookup, through
			// different FK columns. Keep each predicate paired with the navigator that uses the
			// same column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPAttributeLookupFields.SalId, null, ComparisonOperator.Equal, this.SalIdFuelType));
			return bucket;
		}
		/// <summary>Gets the relationinfo which maps onto the property specified.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeempattributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPAttributeLookupFields.SalId, null, ComparisonOperator.Equal, this.SalIdParameterName));
			return bucket;
		}
		/// <summary>Gets the relationinfo which maps onto the property specified.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVesselParameterEntityFactory));
		}



		/// <summary>This method will add all member entity collections to the collectionsQueue supplied, for further processing, like deleting or saving</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>This method will fetch all member entity collections which had to be fetched now, insert them in the queue provided for further processing.</summary>
		/// <param name="collectionsQueue">Collections queue to enqueue the to fetch collections into.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has any member entity collections which were populated.</summary>
		/// <returns>true if any of the collections have been populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Fills and returns the fields (which aren't IEntityFields) which are not contained in IEntityFields instances but are used to store state. Is used to retrieve
		/// these fields to store them in a dataset.</summary>
		/// <returns>dictionary with key fieldname and value the field.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SEEMPAttributeLookup", _sEEMPAttributeLookup);
			toReturn.Add("SeempattributeLookup1", _seempattributeLookup1);
			toReturn.Add("Vessel", _vessel);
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
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalIdFuelType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalIdParameterName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvpCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvpCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvpDelete", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvpParameterValues", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvpUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvpUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// "SEEMPVesselParameters" and "SeempvesselParameters1" are the names of the
			// collections on the lookup side. Keeping them distinct stops the two links to the
			// same lookup type from overwriting each other.
			base.PerformDesetupSyncRelatedEntity( _sEEMPAttributeLookup, new PropertyChangedEventHandler( OnSEEMPAttributeLookupPropertyChanged ), "SEEMPAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselParameterRelations.SEEMPAttributeLookupEntityUsingSalIdFuelTypeStatic, true, signalRelatedEntity, "SEEMPVesselParameters", resetFKFields, new int[] { (int)SEEMPVesselParameterFieldIndex.SalIdFuelType } );		
			_sEEMPAttributeLookup = null;
		}
		/// <summary> setups the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. A different instance first fully detaches
			// the old one, resetting the FK, before the new one is attached.
			if(_sEEMPAttributeLookup!=relatedEntity)
			{		
				DesetupSyncSEEMPAttributeLookup(true, true);
				_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _sEEMPAttributeLookup, new PropertyChangedEventHandler( OnSEEMPAttributeLookupPropertyChanged ), "SEEMPAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselParameterRelations.SEEMPAttributeLookupEntityUsingSalIdFuelTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnSEEMPAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary> Removes the sync logic for member _seempattributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSeempattributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _seempattributeLookup1, new PropertyChangedEventHandler( OnSeempattributeLookup1PropertyChanged ), "SeempattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselParameterRelations.SEEMPAttributeLookupEntityUsingSalIdParameterNameStatic, true, signalRelatedEntity, "SeempvesselParameters1", resetFKFields, new int[] { (int)SEEMPVesselParameterFieldIndex.SalIdParameterName } );		
			_seempattributeLookup1 = null;
		}
		/// <summary> setups the sync logic for member _seempattributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSeempattributeLookup1(IEntityCore relatedEntity)
		{
			if(_seempattributeLookup1!=relatedEntity)
			{		
				DesetupSyncSeempattributeLookup1(true, true);
				_seempattributeLookup1 = (SEEMPAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _seempattributeLookup1, new PropertyChangedEventHandler( OnSeempattributeLookup1PropertyChanged ), "SeempattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselParameterRelations.SEEMPAttributeLookupEntityUsingSalIdParameterNameStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnSeempattributeLookup1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselParameterRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "SEEMPVesselParameters", resetFKFields, new int[] { (int)SEEMPVesselParameterFieldIndex.VesId } );		
			_vessel = null;
		}
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselParameterRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SEEMPVesselParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed-in fields are used as they are; a new empty field set is created only when
			// none is given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SEEMPVesselParameterRelations Relations
		{
			get	{ return new SEEMPVesselParameterRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from CustomProperties is not specific for a given entity instance, but for the entity type.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SEEMPAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSEEMPAttributeLookup
		{
			// Index 0 is valid only because GetRelationsForField returns exactly one relation for
			// this name. An unknown name would throw here.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, 0, null, null, null, null, "SEEMPAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SEEMPAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeempattributeLookup1
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("SeempattributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, 0, null, null, null, null, "SeempattributeLookup1", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary>Gets / sets the related entity of type 'SEEMPAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, it will return null.<br/><br/>
		/// SEEMP Attribute Mapping</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual SEEMPAttributeLookupEntity SEEMPAttributeLookup
		{
			get { return _sEEMPAttributeLookup; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator logic
				// that would update the other side's collection again.
				if(this.IsDeserializing)
				{
					SetupSyncSEEMPAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the assignment goes through the framework navigator,
					// which keeps the FK field and the lookup's "SEEMPVesselParameters" collection
					// in step.
					this.SetSingleRelatedEntityNavigator(value, "SEEMPVesselParameters", "SEEMPAttributeLookup", _sEEMPAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'SEEMPAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, it will return null.<br/><br/>
		/// SEEMP Attribute Mapping</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual SEEMPAttributeLookupEntity SeempattributeLookup1
		{
			get { return _seempattributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSeempattributeLookup1(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "SeempvesselParameters1", "SeempattributeLookup1", _seempattributeLookup1, true); 
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, it will return null.<br/><br/>
		/// Vessel</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "SEEMPVesselParameters", "Vessel", _vessel, true); 
				}
			}
		}
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from CustomPropertiesOfType depends on the actual type of the entity. So if you have a collection with
		/// entities of mixed type, the customproperties as defined for each different type of entity in that collection are returned.<br/>
		/// Use this property if you need all custom properties for all entities in a collection/all different entity types.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SEEMPVesselParameterEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from FieldsCustomPropertiesOfType depends on the actual type of the entity. So if you have a collection with
		/// entities of mixed type, the field custom properties as defined for each different type of entity in that collection are returned. An example
		/// of this is the TypedList object, which returns for each DataRow object the field custom properties for its actual type by usage of these 
		/// methods.<br/>
		/// Use this property if you need the field custom properties for all fields for all entities in a collection/all different entity types.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from FieldsCustomPropertiesOfType depends on the actual type of the entity. So if you have a collection with
		/// entities of mixed type, the field custom properties as defined for each different type of entity in that collection are returned. An example
		/// of this is the TypedList object, which returns for each DataRow object the field custom properties for its actual type by usage of these 
		/// methods.<br/>
		/// Use this property if you need the field custom properties for all fields for all entities in a collection/all different entity types.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SEEMPVesselParameterEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the Rowguid field.<br/><br/>
		/// <br/>Mapped on view field: "SEEMPVesselParameter.ROWGUID"<br/>Table field: "SEEMPVesselParameter.ROWGUID"<br/>Characteristics: Not nullable, PK</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SEEMPVesselParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets or sets the SalIdFuelType field.<br/><br/>
		/// SEEMP Attribute Mapping<br/>Mapped on view field: "SEEMPVesselParameter.SAL_ID_FuelType"<br/>Table field: "SEEMPVesselParameter.SAL_ID_FuelType"<br/>Characteristics: Not nullable, PK, FK</summary>
		public virtual System.String SalIdFuelType
		{
			get { return (System.String)GetValue((int)SEEMPVesselParameterFieldIndex.SalIdFuelType, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SalIdFuelType, value); }
		}
		/// <summary>Gets or sets the SalIdParameterName field.<br/><br/>
		/// SEEMP Attribute Mapping<br/>Mapped on view field: "SEEMPVesselParameter.SAL_ID_ParameterName"<br/>Table field: "SEEMPVesselParameter.SAL_ID_ParameterName"<br/>Characteristics: Not nullable, PK, FK</summary>
		public virtual System.String SalIdParameterName
		{
			get { return (System.String)GetValue((int)SEEMPVesselParameterFieldIndex.SalIdParameterName, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SalIdParameterName, value); }
		}
		/// <summary>Gets or sets the SvpCreatedBy field.<br/><br/>
		/// <br/>Mapped on view field: "SEEMPVesselParameter.SVP_CreatedBY"<br/>Table field: "SEEMPVesselParameter.SVP_CreatedBY"<br/>Characteristics: Not nullable</summary>
		public virtual System.String SvpCreatedBy
		{
			get { return (System.String)GetValue((int)SEEMPVesselParameterFieldIndex.SvpCreatedBy, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SvpCreatedBy, value); }
		}
		/// <summary>Gets or sets the SvpCreatedOn field.<br/><br/>
		/// <br/>Mapped on view field: "SEEMPVesselParameter.SVP_CreatedDatetime"<br/>Table field: "SEEMPVesselParameter.SVP_CreatedDatetime"<br/>Characteristics: Not nullable</summary>
		public virtual System.DateTime SvpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPVesselParameterFieldIndex.SvpCreatedOn, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SvpCreatedOn, value); }
		}
		/// <summary>Gets or sets the SvpDelete field.<br/><br/>
		/// <br/>Mapped on view field: "SEEMPVesselParameter.SVP_Delete"<br/>Table field: "SEEMPVesselParameter.SVP_Delete"<br/>Characteristics: Not nullable</summary>
		public virtual System.Boolean SvpDelete
		{
			get { return (System.Boolean)GetValue((int)SEEMPVesselParameterFieldIndex.SvpDelete, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SvpDelete, value); }
		}
		/// <summary>Gets or sets the SvpId field.<br/><br/>
		/// <br/>Mapped on view field: "SEEMPVesselParameter.SVP_Id"<br/>Table field: "SEEMPVesselParameter.SVP_Id"<br/>Characteristics: Not nullable, PK</summary>
		public virtual System.String SvpId
		{
			get { return (System.String)GetValue((int)SEEMPVesselParameterFieldIndex.SvpId, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SvpId, value); }
		}
		/// <summary>Gets or sets the SvpParameterValues field.<br/><br/>
		/// <br/>Mapped on view field: "SEEMPVesselParameter.SVP_ParameterValues"<br/>Table field: "SEEMPVesselParameter.SVP_ParameterValues"<br/>Characteristics: Nullable</summary>
		public virtual Nullable<System.Decimal> SvpParameterValues
		{
			// This is the one nullable value field, so reading it when unset returns null rather
			// than a default.
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVesselParameterFieldIndex.SvpParameterValues, false); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SvpParameterValues, value); }
		}
		/// <summary>Gets or sets the SvpUpdatedBy field.<br/><br/>
		/// <br/>Mapped on view field: "SEEMPVesselParameter.SVP_UpdatedBy"<br/>Table field: "SEEMPVesselParameter.SVP_UpdatedBy"<br/>Characteristics: Not nullable</summary>
		public virtual System.String SvpUpdatedBy
		{
			get { return (System.String)GetValue((int)SEEMPVesselParameterFieldIndex.SvpUpdatedBy, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SvpUpdatedBy, value); }
		}
		/// <summary>Gets or sets the SvpUpdatedOn field.<br/><br/>
		/// <br/>Mapped on view field: "SEEMPVesselParameter.SVP_UpdatedDatetime"<br/>Table field: "SEEMPVesselParameter.SVP_UpdatedDatetime"<br/>Characteristics: Not nullable</summary>
		public virtual System.DateTime SvpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPVesselParameterFieldIndex.SvpUpdatedOn, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.SvpUpdatedOn, value); }
		}
		/// <summary>Gets or sets the VesId field.<br/><br/>
		/// Vessel<br/>Mapped on view field: "SEEMPVesselParameter.VES_Id"<br/>Table field: "SEEMPVesselParameter.VES_Id"<br/>Characteristics: Not nullable, PK, FK</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)SEEMPVesselParameterFieldIndex.VesId, true); }
			set	{ SetValue((int)SEEMPVesselParameterFieldIndex.VesId, value); }
		}

		/// <summary>Returns true if the current entity is of the type which represents the root in the inheritance hierarchy of the current entity. For example,
		/// For the entity Customer, which is in an inheritance hierarchy CustomerBase - Customer, this value will be true for CustomerBase and false for Customer.</summary>
		[System.ComponentModel.Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is of the type which represents a subtype in the inheritance hierarchy of the current entity. For example,
		/// For the entity Customer, which is in an inheritance hierarchy CustomerBase - Customer, this value will be true for Customer and false for CustomerBase.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the numeric value of the entitytype of this object, which equals a value in the enum EvraTo.DataServices.ShipSure.ShipSureEntityType</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselParameterEntity; }
		}
		#endregion
		
		#region Custom Entity code
		
		/// <summary>
		/// Provides a validation point after the instance is initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Event occurs after the validation status has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether the current entity is valid
		/// </summary>
		public bool IsValidEntity {
			get {
				return _isValid;
			}
			set {
				// The event fires only when validity actually flips, so repeated ValidateThis
				// calls with the same outcome stay silent.
				if(_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Does validation on the different entity fields and sets relevant error messages if the validation fails.
		/// </summary>
		/// <returns>Flag showing if the entity is valid.</returns>		
		public bool ValidateThis() {
			// With no rules registered this loop does nothing, and the result then depends only on
			// errors already recorded.
			foreach (var kvp in _validationRules)
			{
				var error = kvp.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// A rule that returns null or an empty string counts as passing; any other
					// text becomes the error for the field named by the rule's key.
					SetEntityFieldError(kvp.Key, error, false);
					// The property change is raised so that bound UI re-reads the error state of
					// the field.
					OnPropertyChanged(kvp.Key);
				}

			}
			// Determine if Entity is valid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Automatically sets the created, updated on and by fields.
		/// </summary>
		private void SetAuditFields()
		{	
			// The user service is resolved from the global service locator on every save, so a
			// locator with IContextUserService registered must be set up before any save.
			var _ContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means SvpCreatedBy,
			// SvpCreatedOn, SvpUpdatedBy and SvpUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are set only on insert; on later saves only the updated fields
				// are overwritten.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the current value in place rather than writing
						// null into a column that is not nullable.
						if (_ContextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = _ContextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (_ContextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = _ContextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets if auto auditing should be applied
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before save is performed on the entity, which sets the audit properties, raises an exception should the entity be in an invalid state
		/// and generates the primary key of a new entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation so that rules checking the created and
			// updated columns see the values that will be saved.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the caller must fill SvpCreatedBy, SvpCreatedOn,
			// SvpUpdatedBy and SvpUpdatedOn, which are all not nullable.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				StringBuilder errors= new StringBuilder();

				if (DataErrorInfoErrorsPerField != null) {
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);					
					}
				}

				// Save fails here as a whole: the message joins every per-field error on its own
				// line, including errors set earlier through SetRelatedEntityFieldError or by
				// other code, not only errors from the rules just run.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// Key generation runs only for new entities and only after validation has passed, so a
			// rejected save never uses a generated key.
			if (this.IsNew)
			{
				// The key is generated only when there is exactly one string primary key field
				// that is still null. As mapped, Rowguid, SalIdFuelType, SalIdParameterName, SvpId
				// and VesId are all marked PK, so if the primary key really has more than one
				// field, no key is generated here and SvpId must be set by the caller.
				if (this.PrimaryKeyFields.Count == 1
					&& this.PrimaryKeyFields[0].DataType == typeof(String)
					&& this.PrimaryKeyFields[0].CurrentValue == null)
				{
					var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier; when
					// it does not, the key stays null.
					if (pkGenerator.IsEvraToStandardIdentifier(this))
					{
						string newKey = pkGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = newKey;
					}
				}
			}
		}

		/// <summary>
		/// This method should be used if an instance is being validated by another entity. It will see if a validation error is available 
		/// and populate the errors list for the current instance.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result) {
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#endregion

		/// <summary>Models the navigator properties the generated entity classes expose for the entity relations. This makes calling GetRelatedEntity() from AddToTransaction()
		/// a lot easier</summary>
		public static class MemberNames
		{
			/// <summary>Member name SEEMPAttributeLookup</summary>
			public static readonly string SEEMPAttributeLookup = "SEEMPAttributeLookup";
			/// <summary>Member name SeempattributeLookup1</summary>
			public static readonly string SeempattributeLookup1 = "SeempattributeLookup1";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
