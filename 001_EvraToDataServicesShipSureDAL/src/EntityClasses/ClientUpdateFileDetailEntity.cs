namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System.Linq.Expressions;
	using System.Linq;
	
	// __LLBLGENPRO_USER_CODE_REGION_END
	///<summary>
	/// Entity class which represents the entity 'ClientUpdateFileDetail'.<br/><br/>
	///  
	///</summary>
	[Serializable()]
	public class ClientUpdateFileDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private VesClientUpdateReleaseEntity _vesClientUpdateRelease;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static ClientUpdateFileDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> CTor</summary>
		public ClientUpdateFileDetailEntity():base("ClientUpdateFileDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientUpdateFileDetailEntity(IEntityFields2 fields):base("ClientUpdateFileDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ClientUpdateFileDetailEntity</param>
		public ClientUpdateFileDetailEntity(IValidator validator):base("ClientUpdateFileDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cufdId">PK value for ClientUpdateFileDetail which data should be fetched into this ClientUpdateFileDetail object</param>
		public ClientUpdateFileDetailEntity(System.String cufdId):base("ClientUpdateFileDetailEntity")
		{
			InitClassEmpty(null, null);
			this.CufdId = cufdId;
		}

		/// <summary> CTor</summary>
		/// <param name="cufdId">PK value for ClientUpdateFileDetail which data should be fetched into this ClientUpdateFileDetail object</param>
		/// <param name="validator">The custom validator object for this ClientUpdateFileDetailEntity</param>
		public ClientUpdateFileDetailEntity(System.String cufdId, IValidator validator):base("ClientUpdateFileDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CufdId = cufdId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected ClientUpdateFileDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesClientUpdateRelease = (VesClientUpdateReleaseEntity)info.GetValue("_vesClientUpdateRelease", typeof(VesClientUpdateReleaseEntity));
				if(_vesClientUpdateRelease!=null)
				{
					_vesClientUpdateRelease.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Performs the desync setup when a FK field has been set. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ClientUpdateFileDetailFieldIndex)fieldIndex)
			{
				case ClientUpdateFileDetailFieldIndex.VcurId:
					DesetupSyncVesClientUpdateRelease(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesClientUpdateRelease":
					this.VesClientUpdateRelease = (VesClientUpdateReleaseEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a RelationCollection for a field. Static variant. </summary>
		/// <param name="fieldName">Name of the field the relation collection requested is for.</param>
		/// <remarks>Do not use indirectly, as this method can't be overridden.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesClientUpdateRelease":
					toReturn.Add(ClientUpdateFileDetailEntity.Relations.VesClientUpdateReleaseEntityUsingVcurId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Gets the RelationCollection for a field of a related entity. Used for infinite regression detection at deserialization. </summary>
		/// <param name="fieldName">The field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ClientUpdateFileDetailEntity.GetRelationsForField(fieldName);
		}
		/// <summary> Determine if property related to relation contains null. Used to Determine Infinite loops.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Returns true if property is null, else otherwise.</returns>
		/// <remarks>Property to be passed does not have entity related entity appended.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var hitCount = 0;
			switch(propertyName)
			{
				case null:
					return hitCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Updates the related entity passed after the passed entity was saved.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesClientUpdateRelease":
					SetupSyncVesClientUpdateRelease(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity to NULL if they are related.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to true if the related info needs to be reset if the relation is 1:n. Not used otherwise.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesClientUpdateRelease":
					DesetupSyncVesClientUpdateRelease(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related entities of type 'DependencyRelationWithCycleDetectionEntities', starting with the entity querying for its dependees, then the dependees of this dependee etc.</summary>
		/// <returns>List of found related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related entities of type 'DependentRelationWithCycleDetectionEntities', starting with the entity querying for its dependents, then the dependents of these dependents etc.</summary>
		/// <returns>List of found related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesClientUpdateRelease!=null)
			{
				toReturn.Add(_vesClientUpdateRelease);
			}
			return toReturn;
		}

		/// <summary>Gets all related entities of type 'MemberEntities', starting with the current entity, then the members of this member's etc.</summary>
		/// <returns>List of found related entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesClientUpdateRelease()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesClientUpdateReleaseFields.VcurId, null, ComparisonOperator.Equal, this.VcurId));
			return bucket;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' GetObjectData to 
		/// persist the entity action queue</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesClientUpdateRelease", (!this.MarkedForDeletion?_vesClientUpdateRelease:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns all IEntityRelation implementations this Entity has.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if the entity is not related to other entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ClientUpdateFileDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new instances of this entity objects. There is
		/// normally no need to use this method, but in specific cases one can use it.</summary>
		/// <returns>Create an instance of a factory which can produce new instances of this entity's type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ClientUpdateFileDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the open queue passed in. Only entities which are non-circular related to this entity type are added. This method is
		/// only called by derived classes.</summary>
		/// <param name="collectionsQueue">The collections queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from the queue passed in. Only entity collections which are non-circular
		/// related to this entity type are removed from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections at the first level. This method is
		/// only called by derived classes.</summary>
		/// <returns/>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Create the member entity collections queue. This method is
		/// only called by derived classes.</summary>
		/// <param name="collectionsQueue">The collections queue to add the entity collections to</param>
		/// <param name="requiredQueue">The queue indicating which collection is required to fetch.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all the related data, available in related entity fields. Used by DataAccessAdapter.RefetchEntity()</summary>
		/// <returns>Entity collections
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesClientUpdateRelease", _vesClientUpdateRelease);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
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
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChecksumValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CufdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilePath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileSizeInKb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcurId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _vesClientUpdateRelease</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncVesClientUpdateRelease(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesClientUpdateRelease, new PropertyChangedEventHandler( OnVesClientUpdateReleasePropertyChanged ), "VesClientUpdateRelease", StaticClientUpdateFileDetailRelations.VesClientUpdateReleaseEntityUsingVcurIdStatic, true, signalRelatedEntity, "ClientUpdateFileDetails", resetFKFields, new int[] { (int)ClientUpdateFileDetailFieldIndex.VcurId } );
			_vesClientUpdateRelease = null;
		}
	
		/// <summary> setups the sync logic for member _vesClientUpdateRelease</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesClientUpdateRelease(IEntityCore relatedEntity)
		{
			if(_vesClientUpdateRelease!=relatedEntity)
			{		
				DesetupSyncVesClientUpdateRelease(true, true);
				_vesClientUpdateRelease = (VesClientUpdateReleaseEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesClientUpdateRelease, new PropertyChangedEventHandler( OnVesClientUpdateReleasePropertyChanged ), "VesClientUpdateRelease", StaticClientUpdateFileDetailRelations.VesClientUpdateReleaseEntityUsingVcurIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entities. Monitors changes in PK fields which are also FK fields in this entity and updates the references.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesClientUpdateReleasePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ClientUpdateFileDetailEntity</param>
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

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ClientUpdateFileDetailRelations Relations
		{
			get	{ return new ClientUpdateFileDetailRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which will load the entities of the specified type related with the current entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesClientUpdateRelease
		{
			get
			{
				var pathElement = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesClientUpdateReleaseEntityFactory))), (IEntityRelation)GetRelationsForField("VesClientUpdateRelease")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientUpdateFileDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesClientUpdateReleaseEntity, 0, null, null, null, null, "VesClientUpdateRelease", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathElement;
			}
		}
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ClientUpdateFileDetailEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ClientUpdateFileDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The ChecksumValue property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."ChecksumValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String ChecksumValue
		{
			get { return (System.String)GetValue((int)ClientUpdateFileDetailFieldIndex.ChecksumValue, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.ChecksumValue, value); }
		}
		/// <summary> The CreatedBy property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ClientUpdateFileDetailFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.CreatedBy, value); }
		}
		/// <summary> The CreatedOn property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 7, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ClientUpdateFileDetailFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.CreatedOn, value); }
		}
		/// <summary> The CufdId property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."CUFD_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CufdId
		{
			get { return (System.String)GetValue((int)ClientUpdateFileDetailFieldIndex.CufdId, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.CufdId, value); }
		}
		/// <summary> The FileName property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."FileName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)ClientUpdateFileDetailFieldIndex.FileName, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.FileName, value); }
		}
		/// <summary> The FilePath property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."FilePath".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String FilePath
		{
			get { return (System.String)GetValue((int)ClientUpdateFileDetailFieldIndex.FilePath, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.FilePath, value); }
		}
		/// <summary> The FileSizeInKb property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."FileSizeInKB".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Int32 FileSizeInKb
		{
			get { return (System.Int32)GetValue((int)ClientUpdateFileDetailFieldIndex.FileSizeInKb, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.FileSizeInKb, value); }
		}
		/// <summary> The IsDeleted property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)ClientUpdateFileDetailFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.IsDeleted, value); }
		}
		/// <summary> The Rowguid property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ClientUpdateFileDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.Rowguid, value); }
		}
		/// <summary> The SitId property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."SIT_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)ClientUpdateFileDetailFieldIndex.SitId, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.SitId, value); }
		}
		/// <summary> The UpdatedBy property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ClientUpdateFileDetailFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.UpdatedBy, value); }
		}
		/// <summary> The UpdatedOn property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 7, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ClientUpdateFileDetailFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)ClientUpdateFileDetailFieldIndex.UpdatedOn, value); }
		}
		/// <summary> The VcurId property of the Entity ClientUpdateFileDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateFileDetail"."VCUR_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String VcurId
		{
			get { return (System.String)GetValue((int)ClientUpdateFileDetailFieldIndex.VcurId, true); }
			set	
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START SetVcurId 
				// __LLBLGENPRO_USER_CODE_REGION_END
				SetValue((int)ClientUpdateFileDetailFieldIndex.VcurId, value);
				// __LLBLGENPRO_USER_CODE_REGION_START AfterSetVcurId 
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Gets / sets related entity of type 'VesClientUpdateReleaseEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is
		/// returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesClientUpdateReleaseEntity VesClientUpdateRelease
		{
			get { return _vesClientUpdateRelease; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesClientUpdateRelease(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ClientUpdateFileDetails", "VesClientUpdateRelease", _vesClientUpdateRelease, true); 
				}
			}
		}

	

		/// <summary> The InheritanceHierarchyType value which indicates which kind of inheritance this entity uses</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the current entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType property of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientUpdateFileDetailEntity; }
		}

		#endregion

		#region Custom Entity code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		///<summary>This event is raised when the validation state of the entity changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a flag indicating whether or not this instance has no validation errors
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					// if the event has been subscribed to
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance returning a bool indicating if no validation errors were found
		/// </summary>
		public bool ValidateThis() 
		{
		    foreach (var rule in _validationRules)
		    {
		        var result = rule.Value();
                if(!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		    return IsValidEntity;
		}

        bool _isValid;

        void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                        
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// Gets or sets a flag indicating whether or not the default auto auditing by EvraTo should occur. 
		/// 
		/// Just set the flag to true to skip the automatic setting of the audit fields before the entity is saved
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the entity save method is called. 
		/// Any validation or default value logic should take place here
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// If the auto auditing has not been explicitly suppressed via the ByPassAutoAuditing flag
			if (!ByPassAutoAuditing)
			{
				// set the Audit fields
                SetAuditFields();
			}

            // run the entity validation
			if(!ValidateThis())
			{
                var errorBuilder = new StringBuilder();
                // combine the validation messages together
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(item.Value);
                    }
                }

                // throw a validation exception
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder, this);
			}

            // Generate primary key if the entity is new and the custom EvraTo PK generator is used for this entity type
			if (IsNew)
			{
				// only for a single field pk
				if (PrimaryKeyFields.Count == 1)
				{
					// test if it is a string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// check to see if teh current value is null
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
						    var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var value = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = value;
                            }
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Included code

		/// <summary>Names of the members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string VesClientUpdateRelease = "VesClientUpdateRelease";
		}

		#endregion
	}
}
