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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InstalledApplication'.<br/><br/>
	/// </summary>
	[Serializable]
	public class InstalledApplicationEntity : CommonEntityBase
	{
		private ApplicationListEntity _applicationList;

		#region Custom Property Hashtables Setup
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> Initializes the hashtables for the entity type and fields custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurrentVersionNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IapId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsInstalled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static InstalledApplicationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InstalledApplicationEntity():base("InstalledApplicationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		public InstalledApplicationEntity(IEntityFields2 fields):base("InstalledApplicationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this InstalledApplicationEntity</param>
		public InstalledApplicationEntity(IValidator validator):base("InstalledApplicationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iapId">PK value for InstalledApplication which data should be fetched into this InstalledApplication object</param>
		public InstalledApplicationEntity(System.String iapId):base("InstalledApplicationEntity")
		{
			InitClassEmpty(null, null);
			this.IapId = iapId;
		}

		/// <summary> CTor</summary>
		/// <param name="iapId">PK value for InstalledApplication which data should be fetched into this InstalledApplication object</param>
		/// <param name="validator">The custom validator object for this InstalledApplicationEntity</param>
		public InstalledApplicationEntity(System.String iapId, IValidator validator):base("InstalledApplicationEntity")
		{
			InitClassEmpty(validator, null);
			this.IapId = iapId;
		}

		/// <summary>Required for Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InstalledApplicationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_applicationList = (ApplicationListEntity)info.GetValue("_applicationList", typeof(ApplicationListEntity));
				if(_applicationList!=null)
				{
					_applicationList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InstalledApplicationFieldIndex)fieldIndex)
			{
				case InstalledApplicationFieldIndex.AppId:
					DesetupSyncApplicationList(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the specified value.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApplicationList":
					this.ApplicationList = (ApplicationListEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this type for the field specified. It is in principle the very same collection as is obtained with GetRelationsForFieldOfType, however now retrieved for a field in this entity instead of one of the fields in this entity. Since the relation to obtain is described by the fieldname, it is both enough to determine FK or PK side and cardinality</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations of the type of the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this type for the field specified. It is in principle the very same collection as is obtained with GetRelationsForFieldOfType, however now retrieved for a field in this entity instead of one of the fields in this entity. Since the relation to obtain is described by the fieldname, it is both enough to determine FK or PK side and cardinality (static method)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations of the entity type which fieldName is a member of</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApplicationList":
					toReturn.Add(Relations.ApplicationListEntityUsingAppId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the toplevel has stuff to write back</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			bool toReturn=0>0;
			switch(propertyName)
			{
				case null:
					toReturn = toReturn || base.CheckOneWayRelations(null);
					break;
				default:
					toReturn |= base.CheckOneWayRelations(propertyName);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Sets the related entity to the property if the relatedEntity is a one-way relation. It will set it as the related entity of the type specified with propertyName, for example: Set the 'Customer' property to the related entity of type 'Account'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApplicationList":
					SetupSyncApplicationList(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity by setting the reference value to null, and unsubscribing from the events if there are any connected.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">The name of the FK field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApplicationList":
					DesetupSyncApplicationList(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by the FK fields of this entity.</summary>
		/// <returns>IEntity[] Array with referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referencing this entity by the FK field(s) of the referencing entity.</summary>
		/// <returns>IEntity[] Array with referencing entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_applicationList != null)
			{
				toReturn.Add(_applicationList);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>IEntityCollection[] Array with entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary>Initializes this instance for serialization using the SerializationInfo and StreamingContext instances passed</summary>
		/// <param name="info">SerializationInfo store on which to store the entity</param>
		/// <param name="context">Context object which holds the source of the serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_applicationList", (!this.MarkedForDeletion?_applicationList:null));
			}
			
			base.GetObjectData(info, context);
		}		
#endif
		
		/// <summary>Gets the relations that are specified as available for InstalledApplicationEntity</summary>
		/// <returns>List with the relation info objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InstalledApplicationRelations().GetAllRelations();
		}


		/// <summary> Gets all relations of the type 'ApplicationListEntity' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationListFields.AppId, (IFieldPersistenceInfo)null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating instances of the entity this entity is related to</summary>
		/// <returns>IEntityFactory2 instance capable of creating instance(s) of the related entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InstalledApplicationEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the passed in queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the passed in queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections (E.g. To emit a correct exception message in FetchUsingFK if filterbucket contains FKs only targeting this entity, but collections are populated)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue from scratch based on the contents available in the entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data of the currently set related entities, stored in the entity fields which mark the relations, in a dictionary</summary>
		/// <returns>Dictionary with per fieldname the related entity data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApplicationList", _applicationList);
			return toReturn;
		}

		/// <summary> Removes the sync logic for member _applicationList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApplicationList(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_applicationList, new PropertyChangedEventHandler(OnApplicationListPropertyChanged), "ApplicationList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInstalledApplicationRelations.ApplicationListEntityUsingAppIdStatic, true, signalRelatedEntity, "InstalledApplications", resetFKFields, new int[] { (int)InstalledApplicationFieldIndex.AppId });
			_applicationList = null;
		}

		/// <summary> Sets up the sync logic for member _applicationList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApplicationList(IEntityCore relatedEntity)
		{
			if(_applicationList!=relatedEntity)
			{
				DesetupSyncApplicationList(true, true);
				_applicationList = (ApplicationListEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_applicationList, new PropertyChangedEventHandler(OnApplicationListPropertyChanged), "ApplicationList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInstalledApplicationRelations.ApplicationListEntityUsingAppIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApplicationListPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InstalledApplicationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Entity Code

		/// <summary>Inits class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		#region Included code
		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InstalledApplicationRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InstalledApplicationRelations();}}
		
		# region Custom Property Hashtable Setup
		/// <summary> Dictionary with custom properties for this entity type</summary>
		private static Dictionary<string, string> _customProperties;
		
		/// <summary> Dictionary with custom properties for the fields of this entity type. The keyvalue of the first dictionary is the fieldname</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#endregion




		/// <summary>Creates the prefetch path for the referenced related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApplicationList
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationListEntityFactory))), (IEntityRelation)GetRelationsForField("ApplicationList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InstalledApplicationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity, 0, null, null, null, null, "ApplicationList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		#endregion
		#endregion
		
		#region Class Property Declarations
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mark virtual so overriding is possible.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>Mark virtual so overriding is possible.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AppId property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InstalledApplication"."AppId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)InstalledApplicationFieldIndex.AppId, true); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.AppId, value); }
		}

		/// <summary>The CreatedBy property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>AuditColumn (CreatedBy), Mapped on  table field: "InstalledApplication"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)InstalledApplicationFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>AuditColumn (CreatedOn), Mapped on  table field: "InstalledApplication"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InstalledApplicationFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.CreatedOn, value); }
		}

		/// <summary>The CurrentVersionNo property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InstalledApplication"."CurrentVersionNo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurrentVersionNo
		{
			get { return (System.String)GetValue((int)InstalledApplicationFieldIndex.CurrentVersionNo, true); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.CurrentVersionNo, value); }
		}

		/// <summary>The IapId property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InstalledApplication"."IapId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String IapId
		{
			get { return (System.String)GetValue((int)InstalledApplicationFieldIndex.IapId, true); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.IapId, value); }
		}

		/// <summary>The IsInstalled property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InstalledApplication"."IsInstalled".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 9.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> IsInstalled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InstalledApplicationFieldIndex.IsInstalled, false); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.IsInstalled, value); }
		}

		/// <summary>The Rowguid property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InstalledApplication"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InstalledApplicationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>AuditColumn (UpdatedBy), Mapped on  table field: "InstalledApplication"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)InstalledApplicationFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>AuditColumn (UpdatedOn), Mapped on  table field: "InstalledApplication"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InstalledApplicationFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.UpdatedOn, value); }
		}

		/// <summary>The VesId property of the Entity InstalledApplication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InstalledApplication"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)InstalledApplicationFieldIndex.VesId, true); }
			set	{ SetValue((int)InstalledApplicationFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'ApplicationListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ApplicationListEntity ApplicationList
		{
			get { return _applicationList; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApplicationList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InstalledApplications", "ApplicationList", _applicationList, true);
				}
			}
		}

		/// <summary>Returns true if property handling has to be executed to keep object graph integrity. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>The ET value used for IMappedEntity.LLBLGenProEntityName. The value will match with the entity type used in the casing required by the target language (e.g. Pascal casing for .NET).</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InstalledApplicationEntity; } }


		#endregion
		
		#region Custom Entity Code

		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Validation Logic
        
        /// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Local DataErrorInfo
			IsValidEntity = this.DataErrorInfoErrorsPerField == null ||
						this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
      

        #region security vulnerability fix

        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldname in Fields.GetFieldNames())
            {

                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                        }

                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }



            }
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion
        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!this.ValidateThis())
            {
                var messages = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kp in this.DataErrorInfoErrorsPerField)
                    {
                        messages.Append(Environment.NewLine);
                        messages.Append(kp.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(), this);
            }


            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType != typeof(System.String))
                        return;

                    if (PrimaryKeyFields[0].CurrentValue != null)
                        return;

                    var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                    if (!keyGenerator.IsEvraToStandardIdentifier(this))
                        return;
                    var key = keyGenerator.GeneratePrimaryKey(this);
                    PrimaryKeyFields[0].CurrentValue = key;
                }


            }

        }

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion

		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApplicationList</summary>
			public static readonly string ApplicationList = "ApplicationList";
		}
		#endregion
	}
}
