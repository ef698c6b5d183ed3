namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using System;
	using System.Collections.Generic;
	using System.Text; // For StringBuilder
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>
	/// Entity class which represents the entity 'PpmCbmOilGradeParameter'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PpmCbmOilGradeParameterEntity : CommonEntityBase
	{
		private OilGradeTypeEntity _oilGradeType;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmCbmTaskParameterEntity _ppmCbmTaskParameter;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation occurs or any static member are accessed. </summary>
		static PpmCbmOilGradeParameterEntity()
		{
			// The per-field custom property tables are static and shared by all instances; they
			// are built once, before first use.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public PpmCbmOilGradeParameterEntity():base("PpmCbmOilGradeParameterEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Remains bound to this entity</param>
		public PpmCbmOilGradeParameterEntity(IEntityFields2 fields):base("PpmCbmOilGradeParameterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PpmCbmOilGradeParameterEntity</param>
		public PpmCbmOilGradeParameterEntity(IValidator validator):base("PpmCbmOilGradeParameterEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ogpId">PK value for PpmCbmOilGradeParameter which data should be fetched into this PpmCbmOilGradeParameter object</param>
		public PpmCbmOilGradeParameterEntity(System.String ogpId):base("PpmCbmOilGradeParameterEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; the entity is still built as new
			// until a fetch fills it.
			this.OgpId = ogpId;
		}

		/// <summary> CTor</summary>
		/// <param name="ogpId">PK value for PpmCbmOilGradeParameter which data should be fetched into this PpmCbmOilGradeParameter object</param>
		/// <param name="validator">The custom validator object for this PpmCbmOilGradeParameterEntity</param>
		public PpmCbmOilGradeParameterEntity(System.String ogpId, IValidator validator):base("PpmCbmOilGradeParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.OgpId = ogpId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmCbmOilGradeParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			#pragma warning restore 628
		{
			// The rule dictionary is recreated here because deserialization does not run field
			// initializers; without this line it would be null and ValidateThis would throw.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written and read only when fast serialization is off. In fast
			// mode the related entity fields stay null after deserialization, and only the base
			// class restores state.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				if(_oilGradeType!=null)
				{
					// Each restored related entity gets the after-save handler attached again,
					// because event subscriptions do not survive serialization.
					_oilGradeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTaskParameter = (PpmCbmTaskParameterEntity)info.GetValue("_ppmCbmTaskParameter", typeof(PpmCbmTaskParameterEntity));
				if(_ppmCbmTaskParameter!=null)
				{
					_ppmCbmTaskParameter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all three related entities are restored, so it sees the full
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>See <see cref="IEntityCore.PerformDesyncSetupFKFieldChange"/> for more info.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When one of the foreign key fields is changed directly, the matching related entity
			// reference is dropped, so a loaded related object cannot point at a different row
			// than the key. Resetting the key fields is skipped here because the caller has just
			// set the new value.
			switch((PpmCbmOilGradeParameterFieldIndex)fieldIndex)
			{
				case PpmCbmOilGradeParameterFieldIndex.CjpId:
					DesetupSyncPpmCbmTaskParameter(true, false);
					break;
				case PpmCbmOilGradeParameterFieldIndex.GrdId:
					DesetupSyncOilGradeType(true, false);
					break;
				case PpmCbmOilGradeParameterFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>See <see cref="IEntity2.SetRelatedEntityProperty"/> for more info.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OilGradeType":
					this.OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmCbmTaskParameter":
					this.PpmCbmTaskParameter = (PpmCbmTaskParameterEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>See <see cref="IEntity2.GetRelationsForField"/> for more info.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>See <see cref="IEntity2.GetRelationsForField"/> for more info.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OilGradeType":
					toReturn.Add(Relations.OilGradeTypeEntityUsingGrdId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmCbmTaskParameter":
					toReturn.Add(Relations.PpmCbmTaskParameterEntityUsingCjpId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks all one way removedependencies of this entity and returns true if one or more of them aren't null. This method is used by the SetRelatedEntity() method
		/// for all many-to-one relations which are also mandatory. 
		/// </summary>
		/// <param name="propertyName">Name of the property of the OneWay one way relation to check</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNotNulls=0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so only the base class answers.
			return (numberOfNotNulls > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>See <see cref="IEntity2.SetRelatedEntity"/> for more info.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmCbmTaskParameter":
					SetupSyncPpmCbmTaskParameter(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>See <see cref="IEntity2.UnsetRelatedEntity"/> for more info.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OilGradeType":
					// Unsetting from the related side resets the foreign key field but does not
					// signal back, which avoids a loop between the two entities.
					DesetupSyncOilGradeType(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmCbmTaskParameter":
					DesetupSyncPpmCbmTaskParameter(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a relation to. These entities will be persisted after the save of this entity.</summary>
		/// <returns>List of entities that depend on this entity instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities where this entity has a depending relation on. These entities will be persisted before the save of this entity.</summary>
		/// <returns>List of entities that depend on this entity instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These related entities are saved before this one, because its foreign keys take
			// their values from them; null references are skipped.
			if(_oilGradeType!=null)
			{
				toReturn.Add(_oilGradeType);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmCbmTaskParameter!=null)
			{
				toReturn.Add(_ppmCbmTaskParameter);
			}
			return toReturn;
		}
		
		/// <summary>Gets the list of all EntityCollections this entity instance has.</summary>
		/// <returns>List of  EntityCollections this entity instance has</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of ISerializable. Completes the serialization process. Is called when the Framework serializes this entity instance into binary form.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		#pragma warning restore 628
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// object graph written out does not carry them.
				info.AddValue("_oilGradeType", (!this.MarkedForDeletion?_oilGradeType:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmCbmTaskParameter", (!this.MarkedForDeletion?_ppmCbmTaskParameter:null));
		
			}
			base.GetObjectData(info, context);
		}

		
		/// <summary>Gets all relations of this entity, whatever their type is. This method is used for saving purposes.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmCbmOilGradeParameterRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OilGradeType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The fetch filter uses the current foreign key value; when GrdId is null the
			// predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The attribute lookup is matched on its MlaId column against this entity's
			// MlaIdSource.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmCbmTaskParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskParameterFields.CjpId, null, ComparisonOperator.Equal, this.CjpId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmOilGradeParameterEntityFactory));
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
			// This entity has no collections of its own, so only the base class decides.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, related to this entity, but not mappend onto this entity. The data objects can't be related to a field in this entity (so entity.CollectionBelongsTo or entity.ClassIsRelatedTo). Purpose is to get in-memory loaded related data objects</summary>
		/// <returns>Dictionary with per name the member in this entity mapped onto the data object which is also named by that string.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three entries are added even when they are null, so callers always find the
			// keys.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("OilGradeType", _oilGradeType);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmCbmTaskParameter", _ppmCbmTaskParameter);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();


			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes the hashtables for custom property hashtables available in this class.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table, so lookups by field name never return null for
			// these ten fields.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OgpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OgpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OgpMaximumRange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OgpMinimumRange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OgpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OgpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _oilGradeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmOilGradeParameterRelations.OilGradeTypeEntityUsingGrdIdStatic, true, signalRelatedEntity, "PpmCbmOilGradeParameters", resetFKFields, new int[] { (int)PpmCbmOilGradeParameterFieldIndex.GrdId } );
			_oilGradeType = null;
		}
		
		/// <summary> setups the sync logic for member _oilGradeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType instance</param>
		private void SetupSyncOilGradeType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing; otherwise the old link, including
			// its foreign key, is removed before the new one is set up.
			if(_oilGradeType==relatedEntity)
			{
				return;
			}
			// The old related entity is told about the unlink and the foreign key is cleared, so
			// switching relations never leaves the old key behind.
			DesetupSyncOilGradeType(true, true);
			_oilGradeType = (OilGradeTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmOilGradeParameterRelations.OilGradeTypeEntityUsingGrdIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change events of one of the relatedentities to this entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnOilGradeTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmOilGradeParameterRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PpmCbmOilGradeParameters", resetFKFields, new int[] { (int)PpmCbmOilGradeParameterFieldIndex.MlaIdSource } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType instance</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmOilGradeParameterRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change events of one of the relatedentities to this entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmCbmTaskParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTaskParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTaskParameter, new PropertyChangedEventHandler( OnPpmCbmTaskParameterPropertyChanged ), "PpmCbmTaskParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmOilGradeParameterRelations.PpmCbmTaskParameterEntityUsingCjpIdStatic, true, signalRelatedEntity, "PpmCbmOilGradeParameters", resetFKFields, new int[] { (int)PpmCbmOilGradeParameterFieldIndex.CjpId } );
			_ppmCbmTaskParameter = null;
		}
		
		/// <summary> setups the sync logic for member _ppmCbmTaskParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType instance</param>
		private void SetupSyncPpmCbmTaskParameter(IEntityCore relatedEntity)
		{
			if(_ppmCbmTaskParameter==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmCbmTaskParameter(true, true);
			_ppmCbmTaskParameter = (PpmCbmTaskParameterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmCbmTaskParameter, new PropertyChangedEventHandler( OnPpmCbmTaskParameterPropertyChanged ), "PpmCbmTaskParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmOilGradeParameterRelations.PpmCbmTaskParameterEntityUsingCjpIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change events of one of the relatedentities to this entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnPpmCbmTaskParameterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmCbmOilGradeParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A given fields object is used and stays bound to this entity; new fields are created
			// only when none is passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up, including dependency injection, after Fields and Validator are
			// assigned, so injected code can use both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets / sets the CjpId.<br/><br/></summary>
		public virtual System.String CjpId
		{
			get { return (System.String)GetValue((int)PpmCbmOilGradeParameterFieldIndex.CjpId, true); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.CjpId, value); }
		}

		/// <summary> Gets / sets the GrdId.<br/><br/></summary>
		public virtual System.String GrdId
		{
			get { return (System.String)GetValue((int)PpmCbmOilGradeParameterFieldIndex.GrdId, true); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.GrdId, value); }
		}

		/// <summary> Gets / sets the MlaIdSource.<br/><br/></summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PpmCbmOilGradeParameterFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.MlaIdSource, value); }
		}

		/// <summary> Gets / sets the OgpDeleted.<br/><br/></summary>
		public virtual Nullable<System.Boolean> OgpDeleted
		{
			// The nullable columns are read without the default-value flag, so an unset value
			// comes back as null.
			get { return (Nullable<System.Boolean>)GetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpDeleted, false); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpDeleted, value); }
		}

		/// <summary> Gets / sets the OgpId.<br/><br/></summary>
		public virtual System.String OgpId
		{
			get { return (System.String)GetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpId, true); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpId, value); }
		}

		/// <summary> Gets / sets the maximum range.<br/><br/></summary>
		public virtual Nullable<System.Decimal> OgpMaximumRange
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpMaximumRange, false); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpMaximumRange, value); }
		}

		/// <summary> Gets / sets the minimum range.<br/><br/></summary>
		public virtual Nullable<System.Decimal> OgpMinimumRange
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpMinimumRange, false); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpMinimumRange, value); }
		}

		/// <summary> Gets / sets the OgpUpdatedBy.<br/><br/></summary>
		public virtual System.String OgpUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpUpdatedBy, true); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpUpdatedBy, value); }
		}

		/// <summary> Gets / sets the OgpUpdatedOn.<br/><br/></summary>
		public virtual System.DateTime OgpUpdatedOn
		{
			// Non-nullable fields are read with the default-value flag, so an unset value comes
			// back as the type's default instead of null.
			get { return (System.DateTime)GetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpUpdatedOn, true); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.OgpUpdatedOn, value); }
		}

		/// <summary> Gets / sets the global unique identifier.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmCbmOilGradeParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmCbmOilGradeParameterFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'OilGradeTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType
		{
			get { return _oilGradeType; }
			set
			{
				// During deserialization the link is rebuilt directly, without the navigator logic
				// that would also update the related entity's collection.
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmCbmOilGradeParameters", "OilGradeType", _oilGradeType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmCbmOilGradeParameters", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskParameterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmCbmTaskParameterEntity PpmCbmTaskParameter
		{
			get { return _ppmCbmTaskParameter; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTaskParameter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmCbmOilGradeParameters", "PpmCbmTaskParameter", _ppmCbmTaskParameter, true); 
				}
			}
		}

		/// <summary>Gets value indicating what kind of hierarchy this entity is involved in. If LLBLGenProIsInHierarchy returns true, this method will return a value unequal to InheritanceHierarchyType.None. (from IInheritanceInfoProvider)</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets value indicating if the entity represented by this instance is a subtype. Only useful in entity inheritance scenarios.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets value indicating what the Entity Type value is for the entity represented by objects of this type. Only useful in entity inheritance scenarios.</summary>
		#pragma warning disable 628 // Routine not referenced in assembly
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmOilGradeParameterEntity; }
		}
		#pragma warning restore 628

		/// <summary> Gets the custom properties hashtable per field.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Called when the instance is initialized and all fields are set.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			return;
		}
		#endregion
		
		#region Included code

		#region IDataErrorInfo

		/// <summary>
		/// This event is raised when ValidateThis completes. Bind to this event to check whether the object is valid
		/// when you need to.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually flips, so repeated validations with
				// the same outcome do not notify listeners again.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the entity against the collection of defined validation rules.
		/// </summary>
		/// <returns>
		/// Returns true if the entity is valid and no validation logic failed 
		/// </returns>
		public bool ValidateThis()
		{
			// The rule set is empty unless something adds to it; with no rules the outcome depends
			// only on errors already stored.
			foreach (var item in _validationRules)
			{
				//invoke the validation function
				string errors = item.Value.Invoke();
				// A rule reports success by returning null or an empty string; any other text is
				// stored as that field's error and raises a change notification for the field.
				if (!string.IsNullOrEmpty(errors))
				{
					SetEntityFieldError(item.Key, errors, false);
					OnPropertyChanged(item.Key);
				}

			}

			//update the entity state
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			//return the entity state 
			return IsValidEntity;
		}

		#endregion

		#region Auditing
		/// <summary>
		/// Sets the created and updated audit fields from the current user and time
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a container
			// must be configured before any entity is saved, even when no field needs the current
			// user.
			var authService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a field
			// changes whether it gets audited. This entity has only OgpUpdatedBy and OgpUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only on the first insert; updated fields are written
				// on every save.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user id is null the by-field keeps its old value
						// instead of being cleared, while the on-field is still set to the current
						// time.
						if (authService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = authService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (authService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = authService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					// DateTime.Now is local server time, not UTC.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the audit info is to be set or not
		/// 
		/// Default : false. This means the audit data will be set
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Before and After Save

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is in place before auditing and
			// validation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves the audit fields exactly as the caller set
			// them; validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules that read OgpUpdatedBy
			// or OgpUpdatedOn see the values about to be written. Any failure throws here, before
			// the key is generated, so a rejected new entity keeps a null key.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				// The message lists every field error held by the entity, one per line. That
				// includes errors set earlier through SetRelatedEntityFieldError, not only those
				// raised by the rules run in this save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
														System.Environment.NewLine +
														errors.ToString(), this);
			}

            // Only a new entity gets a generated key, and only when it has exactly one primary key
            // field, that field is a string and it is still null. A key already set by the caller
            // is kept as is, so a caller that assigns OgpId before saving bypasses the generator.
            if (IsNew)
            {
                // set primary key values for all new entities
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyManager = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator is asked first whether this entity uses the standard
                            // identifier scheme; when it says no, the key stays null and the save
                            // goes on without a key from here.
                            if (keyManager.IsEvraToStandardIdentifier(this))
                            {
                                var keyValue = keyManager.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
            }
		}

		#endregion

		/// <summary>
		/// An error set here stays in the field error store and makes the next ValidateThis and
		/// save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion

		#region Custom Entity code

		#region Inner classes

		/// <summary>Enum definition for the related entities to have a typesafe mapping instead of simple strings</summary>
		#pragma warning disable 168
		public static class MemberNames
		{
			/// <summary>Member name OilGradeType</summary>
			public static readonly string OilGradeType = "OilGradeType";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmCbmTaskParameter</summary>
			public static readonly string PpmCbmTaskParameter = "PpmCbmTaskParameter";
		}
		#pragma warning restore 168
		#endregion

		#endregion

		#region Custom Entity code
        /// <summary> Gets an instance of the class used for collecting the relation objects for this entity.</summary>
        public static PpmCbmOilGradeParameterRelations Relations
        {
            // A new relations object is returned on each call.
            get { return new PpmCbmOilGradeParameterRelations(); }
        }

        /// <summary> Gets the custom properties hashtable.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

		/// <summary>Returns prefetch path element which will load the related entity of type 'OilGradeType'. This related entity object will be made available under the property _oilGradeType</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType
		{
			// The relation is taken from GetRelationsForField, which always holds exactly one
			// entry for this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmOilGradeParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element which will load the related entity of type 'PpmAttributeLookup'. This related entity object will be made available under the property _ppmAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmOilGradeParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element which will load the related entity of type 'PpmCbmTaskParameter'. This related entity object will be made available under the property _ppmCbmTaskParameter</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTaskParameter
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTaskParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmOilGradeParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, 0, null, null, null, null, "PpmCbmTaskParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion
		
	}
}
