using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnfundReqInvBalanceDetail'.<br/><br/></summary>
	[global::System.Serializable]
	public class FnfundReqInvBalanceDetailEntity : CommonEntityBase
	{
		private FNAttributeLookupEntity _fNAttributeLookup;
		private FnfundReqFltVesMappingEntity _fnfundReqFltVesMapping;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
                private bool _isValid;


			static FnfundReqInvBalanceDetailEntity()
			{
				SetupCustomPropertyHashtables();
			}
        
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();



        /// <summary> CTor</summary>
		public FnfundReqInvBalanceDetailEntity():base("FnfundReqInvBalanceDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when inside an entity inheritance hierarchy. This ctor is used by the entity factory to produce entity objects.</remarks>
		public FnfundReqInvBalanceDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FnfundReqInvBalanceDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnfundReqInvBalanceDetailEntity</param>
		public FnfundReqInvBalanceDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FnfundReqInvBalanceDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ibdId">PK value for FnfundReqInvBalanceDetail which data should be fetched into this FnfundReqInvBalanceDetail object</param>
		public FnfundReqInvBalanceDetailEntity(System.String ibdId):base("FnfundReqInvBalanceDetailEntity")
		{
			InitClassEmpty(null, null);
			this.IbdId = ibdId;
		}

		/// <summary> CTor</summary>
		/// <param name="ibdId">PK value for FnfundReqInvBalanceDetail which data should be fetched into this FnfundReqInvBalanceDetail object</param>
		/// <param name="validator">The custom validator object for this FnfundReqInvBalanceDetailEntity</param>
		public FnfundReqInvBalanceDetailEntity(System.String ibdId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FnfundReqInvBalanceDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.IbdId = ibdId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected FnfundReqInvBalanceDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					_fNAttributeLookup.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_fnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)info.GetValue("_fnfundReqFltVesMapping", typeof(FnfundReqFltVesMappingEntity));
				if(_fnfundReqFltVesMapping!=null)
				{
					_fnfundReqFltVesMapping.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. The related entity property is unset (reset to null), 
		/// if that entity is currently related to this entity. If an additional filter was set, it will unset it if the switch to the new value
		/// would invalidate the filter. Then, it will replicate the new value into the field)</summary>
		/// <param name="fieldIndex">Index of the field which value was changed and which is a FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnfundReqInvBalanceDetailFieldIndex)fieldIndex)
			{
				case FnfundReqInvBalanceDetailFieldIndex.FnlId:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				case FnfundReqInvBalanceDetailFieldIndex.FrmId:
					DesetupSyncFnfundReqFltVesMapping(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FnfundReqFltVesMapping":
					this.FnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations an entity of this type has for the passed in fieldname. Used by DataAccessAdapter.LoadEntityRelationsFromDatabase</summary>
		/// <param name="fieldName">Name of field for which an entity's related entity's relations are requested</param>
		/// <returns>full set of relations an entity of this type has.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					toReturn.Add(FnfundReqInvBalanceDetailEntity.Relations.FNAttributeLookupEntityUsingFnlId);
					break;
				case "FnfundReqFltVesMapping":
					toReturn.Add(FnfundReqInvBalanceDetailEntity.Relations.FnfundReqFltVesMappingEntityUsingFrmId);
					break;
				default:
					// this should not occur but as safe guard.
					break;
			}

			return toReturn;
		}


		/// <summary> Check relations configured to be one-way. If so, navigator (getter) won't throw a Not Supported Exception.</summary>
		/// <param name="propertyName">indicates what property is focused for this test</param>
		/// <returns>true if the relation for the property specified is one-way, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int i = 0;
			switch(propertyName)
			{
				case null:
					return i > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity specified.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FnfundReqFltVesMapping":
					SetupSyncFnfundReqFltVesMapping(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which points to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is currently assigned as a related entity, which has to be unassigned.</param>
		/// <param name="fieldName">Name of the field which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FnfundReqFltVesMapping":
					DesetupSyncFnfundReqFltVesMapping(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the lookup queue data, containing data required to construct the correct Lookup queries for related entities.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a collection with dependent persisters (entity which FK fields this entity assigns), used when persisting this entity, so the FK fields of the dependent entities can be updated to the PK values of the this entity.</summary>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			if(_fnfundReqFltVesMapping!=null)
			{
				toReturn.Add(_fnfundReqFltVesMapping);
			}
			return toReturn;
		}

		/// <summary>Gets a collection with related member entity collections to this entity. Used when persisting this entity and its complete related entity graph.</summary>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object to the passed in serializationinfo object</summary>
		/// <param name="info">Serialization info object user with serialization</param>
		/// <param name="context">Context info</param>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				info.AddValue("_fnfundReqFltVesMapping", (!this.MarkedForDeletion?_fnfundReqFltVesMapping:null));
			}
			base.GetObjectData(info, context);
		}


				
		/// <summary>Returns the relations of this entity with all other entities. </summary>
		/// <returns>list of all IEntityRelation objects of this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqInvBalanceDetailRelations().GetAllRelations();
		}

		/// <summary>Creates and sets with the parameters specified the IRelationPredicateBucket object necessary to fetch FNAttributeLookup using the FK fields</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FnlId));
			return toReturn;
		}

		/// <summary>Creates and sets with the parameters specified the IRelationPredicateBucket object necessary to fetch FnfundReqFltVesMapping using the FK fields</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnfundReqFltVesMapping()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.FrmId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FrmId));
			return toReturn;
		}

		/// <summary> Gets the factory to use for entities.</summary>
		/// <returns>Factory object to user for new entity generation.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqInvBalanceDetailEntityFactory));
		}	
		/// <summary>Adds the member collections to the collections queue (list of related entity collections) 
		/// which have to be persisted, if any, into the queue specified.</summary>		
		/// <param name="collectionsQueue">The queue with collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the queue (list of related entity collections) which where in it and saved by this entity.</summary>
		/// <param name="collectionsQueue">The queue with collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member collections (related entity collections) with data. Used by prefetch path fetch loops.</summary>
		/// <returns>true if there are populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();		
		}
		
		/// <summary>Creates the related member entity collections queue which are present in this entity, meaning all member entity collections (1:n) related to this entity. Populated are only those collections which are necessary to save.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary of related collections with their sync info, used for processing saves. The Dictionary will be empty if for this entity type no related collections are defined.</summary>
		/// <returns>Dictionary of relation collections with their sync info</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("FnfundReqFltVesMapping", _fnfundReqFltVesMapping);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the custom property hashtables for use in the Custom Property feature</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbdAmount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbdCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbdCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbdId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbdUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbdUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#region Custom Property Hashtable Setup
							
		#endregion
		
		#region Included code
		
		#endregion
		
		/// <summary> Desynchronizes the related FNAttributeLookup and maintains the references on both entities.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the method on the related entity to desync the relation there as well. Set to false when the related entity itself is calling this method to avoid recursion</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields representing the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqInvBalanceDetailRelations.FNAttributeLookupEntityUsingFnlIdStatic, true, signalRelatedEntity, "FnfundReqInvBalanceDetails", resetFKFields, new int[] { (int)FnfundReqInvBalanceDetailFieldIndex.FnlId } );
			_fNAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_fNAttributeLookup!=relatedEntity)
			{		
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqInvBalanceDetailRelations.FNAttributeLookupEntityUsingFnlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on one of the properties (related entities) this entity maintains</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The <see cref="global::System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFNAttributeLookupPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Desynchronizes the related FnfundReqFltVesMapping and maintains the references on both entities.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the method on the related entity to desync the relation there as well. Set to false when the related entity itself is calling this method to avoid recursion</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields representing the related entity</param>
		private void DesetupSyncFnfundReqFltVesMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnfundReqFltVesMapping, new global::System.ComponentModel.PropertyChangedEventHandler( OnFnfundReqFltVesMappingPropertyChanged ), "FnfundReqFltVesMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqInvBalanceDetailRelations.FnfundReqFltVesMappingEntityUsingFrmIdStatic, true, signalRelatedEntity, "FnfundReqInvBalanceDetails", resetFKFields, new int[] { (int)FnfundReqInvBalanceDetailFieldIndex.FrmId } );
			_fnfundReqFltVesMapping = null;
		}
		
		/// <summary> setups the sync logic for member _fnfundReqFltVesMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnfundReqFltVesMapping(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_fnfundReqFltVesMapping!=relatedEntity)
			{		
				DesetupSyncFnfundReqFltVesMapping(true, true);
				_fnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnfundReqFltVesMapping, new global::System.ComponentModel.PropertyChangedEventHandler( OnFnfundReqFltVesMappingPropertyChanged ), "FnfundReqFltVesMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqInvBalanceDetailRelations.FnfundReqFltVesMappingEntityUsingFrmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on one of the properties (related entities) this entity maintains</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The <see cref="global::System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFnfundReqFltVesMappingPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqInvBalanceDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Gets the relations this entity has. For expressions, use the RelationFactory</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqInvBalanceDetailRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqInvBalanceDetailRelations(); }
		}

		/// <summary>Gets all custom properties.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch path element for the prefetch path. Prefetches all entities related to this entity using the relation FNAttributeLookup. When this entity lays on the 'many' side of the relation, a memberCollection will be prefetched, otherwise a relatedEntity will be prefetched.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)
					new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqInvBalanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Prefetch path element for the prefetch path. Prefetches all entities related to this entity using the relation FnfundReqFltVesMapping. When this entity lays on the 'many' side of the relation, a memberCollection will be prefetched, otherwise a relatedEntity will be prefetched.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnfundReqFltVesMapping
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)
					new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnfundReqFltVesMappingEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnfundReqFltVesMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqInvBalanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, 0, null, null, null, null, "FnfundReqFltVesMapping", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets corresponding custom properties for the entity fields.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnfundReqInvBalanceDetailEntity.CustomProperties;}
		}
	
		/// <summary>Gets all field custom properties.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets corresponding custom properties for the entity fields. Used by the entity fields.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnfundReqInvBalanceDetailEntity.FieldsCustomProperties;}
		}
				



		/// <summary>The FnlId property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.String FnlId
		{
			get { return (System.String)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.FnlId, true); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.FnlId, value); }
		}

		/// <summary>The FrmId property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.String FrmId
		{
			get { return (System.String)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.FrmId, true); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.FrmId, value); }
		}

		/// <summary>The IbdAmount property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IbdAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdAmount, false); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdAmount, value); }
		}

		/// <summary>The IbdCreatedBy property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.String IbdCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdCreatedBy, true); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdCreatedBy, value); }
		}

		/// <summary>The IbdCreatedOn property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.DateTime IbdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdCreatedOn, true); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdCreatedOn, value); }
		}

		/// <summary>The IbdId property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.String IbdId
		{
			get { return (System.String)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdId, true); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdId, value); }
		}

		/// <summary>The IbdUpdatedBy property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.String IbdUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdUpdatedBy, value); }
		}

		/// <summary>The IbdUpdatedOn property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.DateTime IbdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.IbdUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FnfundReqInvBalanceDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqInvBalanceDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqInvBalanceDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, the property that holds it will be null. <br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnfundReqInvBalanceDetails", "FNAttributeLookup", _fNAttributeLookup, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'FnfundReqFltVesMappingEntity' which has to be set using a fetch action earlier. If not set, the property that holds it will be null. <br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual FnfundReqFltVesMappingEntity FnfundReqFltVesMapping
		{
			get { return _fnfundReqFltVesMapping; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFnfundReqFltVesMapping(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnfundReqInvBalanceDetails", "FnfundReqFltVesMapping", _fnfundReqFltVesMapping, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}  

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}	
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqInvBalanceDetailEntity;} 
		}


		/// <summary>Called at the end of Initialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Stores if the entity is currently valid.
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
        /// Validates the values of the entity against the rules using single field validation
        /// If there are errors, they will be flagged by adding the error to the EntityFields collection.
        /// This can be used to live validate the input, or can be used during SaveIfNeeded.
        /// </summary>
        /// <returns>
        /// True if the entity is valid, false otherwise
        /// </returns>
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
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Method to set the audit fields
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// switch used for not auditing the fields when entity get updated or inserted.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when [before entity save].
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
                var sb = new System.Text.StringBuilder();
                
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb, this);
            }

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {

                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pkService.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = pkService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set the fieldlevelerror directly from the related entity.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

#region MemberNames
		#region Class Member Declarations
		/// <summary>
		/// Type-safe representation of all properties in the class, their Name and other characteristics.
		/// </summary>
		#pragma warning disable 1591
		public static class MemberNames
		{
			public static readonly string FNAttributeLookup = @"FNAttributeLookup";
			public static readonly string FnfundReqFltVesMapping = @"FnfundReqFltVesMapping";

		}
		#pragma warning restore 1591
		#endregion

#endregion
		
		#region Custom Method Implementations
		#endregion
	}
}
