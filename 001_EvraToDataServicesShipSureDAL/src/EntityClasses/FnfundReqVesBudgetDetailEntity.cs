using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnfundReqVesBudgetDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FnfundReqVesBudgetDetailEntity : CommonEntityBase
	{
		private FnfundReqFltVesMappingEntity _fnfundReqFltVesMapping;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;





		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation or the first static member access. </summary>
		static FnfundReqVesBudgetDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public FnfundReqVesBudgetDetailEntity():base("FnfundReqVesBudgetDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqVesBudgetDetailEntity(IEntityFields2 fields):base("FnfundReqVesBudgetDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnfundReqVesBudgetDetailEntity</param>
		public FnfundReqVesBudgetDetailEntity(IValidator validator):base("FnfundReqVesBudgetDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fvbId">PK value for FnfundReqVesBudgetDetail which data should be fetched into this FnfundReqVesBudgetDetail object</param>
		public FnfundReqVesBudgetDetailEntity(System.String fvbId):base("FnfundReqVesBudgetDetailEntity")
		{
			InitClassEmpty(null, null);
			this.FvbId = fvbId;
		}

		/// <summary> CTor</summary>
		/// <param name="fvbId">PK value for FnfundReqVesBudgetDetail which data should be fetched into this FnfundReqVesBudgetDetail object</param>
		/// <param name="validator">The custom validator object for this FnfundReqVesBudgetDetailEntity</param>
		public FnfundReqVesBudgetDetailEntity(System.String fvbId, IValidator validator):base("FnfundReqVesBudgetDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.FvbId = fvbId;
		}


#if !CF
		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqVesBudgetDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)info.GetValue("_fnfundReqFltVesMapping", typeof(FnfundReqFltVesMappingEntity));
				if(_fnfundReqFltVesMapping!=null)
				{
					_fnfundReqFltVesMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
					
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif

		/// <summary>Sets the fields of this entity with fields which are mapped onto the field passed in by <paramref name="fieldIndex"/></summary>
		/// <param name="fieldIndex">Index of the field which field value has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) {
			
			#region PerformDesyncSetupFKFieldChange
			FnfundReqVesBudgetDetailFieldIndex internalFieldIndex = (FnfundReqVesBudgetDetailFieldIndex)fieldIndex;
			switch(internalFieldIndex)
			{
				case FnfundReqVesBudgetDetailFieldIndex.FrmId:
                    DesetupSyncFnfundReqFltVesMapping(true, false);
                    break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			
			#endregion
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the PropertyName specified is recognized as a valid property name, it'll set the related entity property, otherwise it'll throw an exception</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnfundReqFltVesMapping":
					this.FnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "FnfundReqFltVesMapping":
					relations.Add(FnfundReqVesBudgetDetailEntity.Relations.FnfundReqFltVesMappingEntityUsingFrmId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>
		/// Checks the one way relations
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the fieldname specified is recognized as a foreign key field for a many-to-one relation, the many-to-one related entity property is set the 'related entity'. Uses RelatedData of the 'relatedEntity' param, if filled, to save it to the new related entity, same for the new inverse related entity. Usually called from within SetRelatedEntity() of a derived class.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type FnfundReqVesBudgetDetailEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnfundReqFltVesMapping":
					SetupSyncFnfundReqFltVesMapping(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the PropertyName specified is recognized as a valid property name, it'll unset the related entity property</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnfundReqFltVesMapping":
					DesetupSyncFnfundReqFltVesMapping(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities this entity has a dependency on. These entities should be persisted first, otherwise this entity can't be persisted.</summary>
		/// <returns>List of entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this entity, # entities which have a foreign key field pointing to this entity</summary>
		/// <returns>List with entities which depend on this entity. These have to be deleted before this entity can be deleted.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			if(this._fnfundReqFltVesMapping!=null)
			{
				toReturn.Add(this._fnfundReqFltVesMapping);
			}
			// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

		/// <summary>	Gets all the member entities of this instance. 'Member entities' are entities which were fetched into properties of this entity, excluding related entities injected using the SetRelatedEntityProperty method, which is typically used by the prefetch path logic.</summary>
		/// <returns> List of entities which are fetched into properties of this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

#if !CF
		/// <summary>
		/// Method which is used by the GetObjectData implementation of this instance. Use this method to add custom serialization workers before the serialization of this object's data occurs.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fnfundReqFltVesMapping", (!this.MarkedForDeletion?_fnfundReqFltVesMapping:null));
			}
			base.GetObjectData(info, context);
		}
		
#endif
						
		/// <summary>Gets all relations of this instance/ obtained from the relationship classes. Is used by the base entity for purposes like cascading the deletion of an entity</summary>
		/// <returns>Collection with IEntityRelation objects which represent the relationsships this entity type has with other entity types</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqVesBudgetDetailRelations().GetAllRelations();
		}
		/// <summary> Gets the relation objects necessary to walk to the single entity related to this entity. Used internally for prefetch logic.</summary>
		/// <returns> List of IEntityRelation matching the relation of this entity which points to a single entity type.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqFltVesMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(FnfundReqFltVesMappingFields.FrmId == this.FrmId);

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is associated with the type of this entity.</summary>
		/// <returns>EntityFactory per type. Will take the factory from the EntityFactoryCache.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqVesBudgetDetailEntityFactory));
		}

		/// <summary>Add the member collections to the collectionsQueue, so they will be fetched as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Gets the member collections out of the collectionsqueue. Used in the getting of an entity and its member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary> Determines whether this entity has member collections with API loaded entities. </summary>
		/// <returns>true if this entity has API loaded member collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			toReturn |= base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue. They're all inserted by definition</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the related data of this entity. 
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnfundReqFltVesMapping", _fnfundReqFltVesMapping);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvbAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			
		}



		/// <summary>Removes the sync logic for member _fnfundReqFltVesMapping</summary>
		private void DesetupSyncFnfundReqFltVesMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fnfundReqFltVesMapping, new PropertyChangedEventHandler( OnFnfundReqFltVesMappingPropertyChanged ), "FnfundReqFltVesMapping", StaticFnfundReqVesBudgetDetailRelations.FnfundReqFltVesMappingEntityUsingFrmIdStatic, true, signalRelatedEntity, "FnfundReqVesBudgetDetails", resetFKFields, new int[] { (int)FnfundReqVesBudgetDetailFieldIndex.FrmId } );
			_fnfundReqFltVesMapping = null;
		}
        
		/// <summary>setups the sync logic for member _fnfundReqFltVesMapping</summary>
		/// <param name="relatedEntity"></param>
		private void SetupSyncFnfundReqFltVesMapping(IEntityCore relatedEntity)
		{
			if(_fnfundReqFltVesMapping!=relatedEntity)
			{		
				DesetupSyncFnfundReqFltVesMapping(true, true);
				_fnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fnfundReqFltVesMapping, new PropertyChangedEventHandler( OnFnfundReqFltVesMappingPropertyChanged ), "FnfundReqFltVesMapping", StaticFnfundReqVesBudgetDetailRelations.FnfundReqFltVesMappingEntityUsingFrmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity FnfundReqFltVesMapping. These events are propagated</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments send by the sender.</param>
		private void OnFnfundReqFltVesMappingPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyname = e.PropertyName;
			switch( propertyname )
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqVesBudgetDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}

		/// <summary> Returns a new IRelationCollection object, with the relations this entity has to other entities.</summary>
		public static FnfundReqVesBudgetDetailRelations Relations
		{
			get	{ return new FnfundReqVesBudgetDetailRelations(); }
		}		

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of the 1:1 relation this entity has with the related entity type.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqFltVesMapping
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqFltVesMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqFltVesMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqVesBudgetDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, 0, null, null, null, null, "FnfundReqFltVesMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>	Gets the custom properties hashtable per Type. The hashtable contains per Type a hashtable of customproperties.</summary>
		/// <remarks>The Dictionary returned is typed on string and TypedListType</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FnfundReqVesBudgetDetailEntity.CustomProperties; } }

		/// <summary>	Gets per fieldname per Type the custom properties hashtable. The outer hashtable is typed on Type, the inner hashtable is typed on string.
		/// A inner hashtable per field in the Type is available. The hashtable contains per customproperty name (string) the customproperty value (string) of that field.</summary>
		/// <remarks>The Dictionary returned is typed on string and Dictionary of string and TypedListType</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>	Gets per fieldname per Type the custom properties hashtable. The outer hashtable is typed on Type, the inner hashtable is typed on string.
		/// The hashtable contains per customproperty name (string) the customproperty value (string) of that field.</summary>
		/// <remarks>The Dictionary returned is typed on string and Dictionary of string and TypedListType</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FnfundReqVesBudgetDetailEntity.FieldsCustomProperties; } }

		/// <summary> The AccId property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.AccId, value);}
		}

		/// <summary> The FrmId property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual System.String FrmId
		{
			get { return (System.String)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.FrmId, true); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.FrmId, value);}
		}

		/// <summary> The FvbAmount property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> FvbAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbAmount, false); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbAmount, value);}
		}

		/// <summary> The FvbCreatedBy property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual System.String FvbCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbCreatedBy, true); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbCreatedBy, value);}
		}

		/// <summary> The FvbCreatedOn property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual System.DateTime FvbCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbCreatedOn, true); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbCreatedOn, value);}
		}

		/// <summary> The FvbId property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual System.String FvbId
		{
			get { return (System.String)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbId, true); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbId, value);}
		}

		/// <summary> The FvbUpdatedBy property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual System.String FvbUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbUpdatedBy, value);}
		}

		/// <summary> The FvbUpdatedOn property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual System.DateTime FvbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.FvbUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity FnfundReqVesBudgetDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqVesBudgetDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqVesBudgetDetailFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'FnfundReqFltVesMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FnfundReqFltVesMappingEntity FnfundReqFltVesMapping
		{
			get { return _fnfundReqFltVesMapping; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFnfundReqFltVesMapping( value );
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "FnfundReqVesBudgetDetails", "FnfundReqFltVesMapping", _fnfundReqFltVesMapping, true ); 
				}
			}
		}

		/// <summary>The hierarchy type of this entity instance</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Used by methods of this instance to check if this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>The entity type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqVesBudgetDetailEntity; } }
		

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Occurs when validation state changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets if the entity is valid.(Connected with DataErrorInfoProvider)</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if(this._isValid != value)
				{
					this._isValid = value;
					var onValidationChanged = this.ValidationChanged;
					if(onValidationChanged != null) onValidationChanged(this,EventArgs.Empty);
				}
			}
		}
		
		/// <summary>Validates the current entity.</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string,Func<string>> item in _validationRules)
			{
				var result = item.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets the audit columns.
		/// </summary>
		private void SetAuditFields()
		{
			var userServ = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{


				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (userServ.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userServ.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (userServ.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userServ.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Bypass the auto generated auditing.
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
				var errorBuilder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(error.Value);
					}
				}

				throw new
					ORMEntityValidationException(string.Concat(
							"An attempt to save invalid data was identified. Please review the following errors - "
							, Environment.NewLine, errorBuilder.ToString()), this);
			}

			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(generator.IsEvraToStandardIdentifier(this))
							{
								var value = generator.GeneratePrimaryKey(this);
								((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Member names class for properties which have been changed to private or have no public setter, so they can't be used for UI databinding directly.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FnfundReqFltVesMapping</summary>
			public static readonly string FnfundReqFltVesMapping = "FnfundReqFltVesMapping";
		}

	}
}
