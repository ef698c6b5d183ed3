using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class HotelDefectReportWorkOrderSymptomEntity : CommonEntityBase
	{
		private HotelDefectReportWorkOrderEntity _hotelDefectReportWorkOrder;
		private PpmWorkOrderSymptomEntity _ppmWorkOrderSymptom;


        #region Custom Properties

        /// <summary>
        /// When this is set to true, OnBeforeEntitySave writes no audit fields, so the caller is
        /// responsible for those values.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #endregion

		/// <summary>
		/// The custom property dictionaries are filled once per type and shared by all instances.
		/// </summary>
		static HotelDefectReportWorkOrderSymptomEntity()
		{
			SetupCustomPropertyHashtables();
		}
        private bool _isValid;

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the flag actually changes, so repeated validations
                // with the same outcome stay silent.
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
        /// This dictionary is empty unless rules are added to it elsewhere; while it is empty,
        /// ValidateThis reports only the errors that other code has already recorded.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public HotelDefectReportWorkOrderSymptomEntity()
        : base("HotelDefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, null);
		}

		public HotelDefectReportWorkOrderSymptomEntity(IEntityFields2 fields)
        : base("HotelDefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		public HotelDefectReportWorkOrderSymptomEntity(IValidator validator)
        : base("HotelDefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(validator, null);
		}

		public HotelDefectReportWorkOrderSymptomEntity(System.String hwsId)
        : base("HotelDefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, null);
			this.HwsId = hwsId;
		}

		public HotelDefectReportWorkOrderSymptomEntity(System.String hwsId, IValidator validator)
        : base("HotelDefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(validator, null);
			this.HwsId = hwsId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectReportWorkOrderSymptomEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field initializer does not run on the deserialization path, so the dictionary is
            // created here; otherwise ValidateThis would hit a null dictionary.
            _validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; both branches have to agree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The AfterSave handler is attached again by hand because event handlers are not
				// serialized.
				_hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)info.GetValue("_hotelDefectReportWorkOrder", typeof(HotelDefectReportWorkOrderEntity)); if(_hotelDefectReportWorkOrder!=null) { _hotelDefectReportWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave); }
				_ppmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)info.GetValue("_ppmWorkOrderSymptom", typeof(PpmWorkOrderSymptomEntity)); if(_ppmWorkOrderSymptom!=null) { _ppmWorkOrderSymptom.AfterSave+=new EventHandler(OnEntityAfterSave); }

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The index of the FK field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field drops the cached related entity, so the navigator never
			// points at an entity that no longer matches HrwId or PwsId.
			switch((HotelDefectReportWorkOrderSymptomFieldIndex)fieldIndex)
			{
				case HotelDefectReportWorkOrderSymptomFieldIndex.HrwId:
					DesetupSyncHotelDefectReportWorkOrder(true, false);
					break;
				case HotelDefectReportWorkOrderSymptomFieldIndex.PwsId:
					DesetupSyncPpmWorkOrderSymptom(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the entity specified. Used internally for activating prefetch path elements in queries, and resultset loading. For the prefetch path element and prefetch factory this method is called on, this method will find the entity for the collection referenced
		/// using the propertyname and will set entity as the related entity of that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Do not use this method for setting az relationship between two entities manually, as this will not set the relationship in the opposite direction. Only used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "HotelDefectReportWorkOrder":
					this.HotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)entity;
					break;
				case "PpmWorkOrderSymptom":
					this.PpmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					toReturn.Add(HotelDefectReportWorkOrderSymptomEntity.Relations.HotelDefectReportWorkOrderEntityUsingHrwId);
					break;
				case "PpmWorkOrderSymptom":
					toReturn.Add(HotelDefectReportWorkOrderSymptomEntity.Relations.PpmWorkOrderSymptomEntityUsingPwsId);
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the specified property has any relations with one way multiplicity. This is used internally for refetching purposes, in cases where a 1:1 relation isn't a PK/FK relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property specified has a relation with multiplicity 1:1 and which is NOT defined as PK/FK relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsWithOneWayMultiplicity = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfRelationsWithOneWayMultiplicity>0) || base.CheckOneWayRelations(null));
			}
			
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which already has been determined by the caller of this method, for the relation the call was made for.</param>
		/// <remarks>Used by Prefetch logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					SetupSyncHotelDefectReportWorkOrder(relatedEntity);
					break;
				case "PpmWorkOrderSymptom":
					SetupSyncPpmWorkOrderSymptom(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the current related entity, of the type specified with the 'fieldName' parameter.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which already has been determined by the caller of this method, for the relation the call was made for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relationship of the entity specified so it can unset the relation in that direction as well</param>
		/// <remarks>Used by Prefetch logic</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					// Unsetting from the related side resets only the FK fields and does not
					// signal back, which avoids a loop between the two entities.
					DesetupSyncHotelDefectReportWorkOrder(false, true);
					break;
				case "PpmWorkOrderSymptom":
					DesetupSyncPpmWorkOrderSymptom(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the relations of type 'HotelDefectReportWorkOrder'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this entity's current HrwId; when HrwId is null the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.HrwId, null, ComparisonOperator.Equal, this.HrwId));

			return bucket;
		}

		/// <summary>Gets the relations of type 'PpmWorkOrderSymptom'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderSymptom()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderSymptomFields.PwsId, null, ComparisonOperator.Equal, this.PwsId));

			return bucket;
		}


		/// <summary>Gets a list with all dependent related entities, entities on which this entity depends.</summary>
		/// <returns>Referenced related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list with all dependent related entities, entities which depend on this entity.</summary>
		/// <returns>Related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are returned here as entities that depend on this one, while
			// GetDependingRelatedEntities returns an empty list; the ORM uses these lists when it
			// orders saves.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_hotelDefectReportWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectReportWorkOrder);
			}
			if(_ppmWorkOrderSymptom!=null)
			{
				toReturn.Add(_ppmWorkOrderSymptom);
			}
			
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List <IEntityCollection2> toReturn = new List <IEntityCollection2>();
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
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted link does not carry its related entities with it.
				info.AddValue("_hotelDefectReportWorkOrder", (!this.MarkedForDeletion?_hotelDefectReportWorkOrder:null));
				info.AddValue("_ppmWorkOrderSymptom", (!this.MarkedForDeletion?_ppmWorkOrderSymptom:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderSymptomRelations().GetAllRelations();
		}

		/// <summary>Adds the member entity collections of this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections of this entity from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)	
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated any members of the related entity collections.</summary>
		/// <returns>
		///   <see langword="true" /> if this instance has populated any members of the related entity collections; otherwise, <see langword="false" />.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of all used entity collections, which references an entity (so not a navigator collection)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue of required flags.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder);
			toReturn.Add("PpmWorkOrderSymptom", _ppmWorkOrderSymptom);
			return toReturn;
		}

		/// <summary>Creates a new entity factory instance for entities of the type for this instance.</summary>
		/// <returns>New Entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderSymptomEntityFactory));
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwsComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		/// <summary>Removes the sync logic for member _hotelDefectReportWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_hotelDefectReportWorkOrder, new PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderSymptomRelations.HotelDefectReportWorkOrderEntityUsingHrwIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrderSymptoms", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderSymptomFieldIndex.HrwId } );
			_hotelDefectReportWorkOrder = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectReportWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncHotelDefectReportWorkOrder(IEntityCore relatedEntity)
		{
			// Reference comparison means that setting the same instance again is a no-op, and the
			// existing sync handlers are not attached twice.
			if(_hotelDefectReportWorkOrder!=relatedEntity)
			{
				// The old link is removed and its FK fields are reset before the new entity is
				// attached, so the FK then follows the new entity.
				DesetupSyncHotelDefectReportWorkOrder(true, true);
				_hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_hotelDefectReportWorkOrder, new PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderSymptomRelations.HotelDefectReportWorkOrderEntityUsingHrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications in relation to properties in the related entity 1, which is related to this entity using the relation _hotelDefectReportWorkOrder</summary>
		private void OnHotelDefectReportWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmWorkOrderSymptom</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderSymptom(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmWorkOrderSymptom, new PropertyChangedEventHandler( OnPpmWorkOrderSymptomPropertyChanged ), "PpmWorkOrderSymptom", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderSymptomRelations.PpmWorkOrderSymptomEntityUsingPwsIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrderSymptoms", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderSymptomFieldIndex.PwsId } );
			_ppmWorkOrderSymptom = null;
		}
		
		/// <summary>setups the sync logic for member _ppmWorkOrderSymptom</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmWorkOrderSymptom(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderSymptom!=relatedEntity)
			{
				DesetupSyncPpmWorkOrderSymptom(true, true);
				_ppmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmWorkOrderSymptom, new PropertyChangedEventHandler( OnPpmWorkOrderSymptomPropertyChanged ), "PpmWorkOrderSymptom", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderSymptomRelations.PpmWorkOrderSymptomEntityUsingPwsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications in relation to properties in the related entity 2, which is related to this entity using the relation _ppmWorkOrderSymptom</summary>
		private void OnPpmWorkOrderSymptomPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectReportWorkOrderSymptomEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();			

			OnInitClassMembersComplete();
		}
		
			
		#region Custom Entity code

		/// <summary>
		/// Validation for business rules of HotelDefectReportWorkOrderSymptomEntity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Audit stamps are written before validation runs, so rules that check the CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn fields see the stamped values rather than empty
			// ones.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// When validation fails, the exception is thrown before a key is generated, so a
			// rejected new entity keeps a null primary key.
			if (!ValidateThis())
			{
				StringBuilder exError = new StringBuilder();

				// The message gathers every field error, not only the errors from this entity's
				// rules, so errors set earlier through SetRelatedEntityFieldError also block the
				// save.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						exError.Append(Environment.NewLine);
						exError.Append(pair.Value);
					}
				}

				var ex =
					new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exError,
						this);
				throw ex;
			}

			if (this.IsNew)
			{
				// Only a single string primary key is filled in here; composite or non-string keys
				// are left to the caller or the database.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// A key that was already set, for example through the hwsId constructors, is
					// kept and never replaced by a generated one.
					if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether it applies; when it declines,
						// the key stays null and the save goes ahead with a null key.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var value = primaryKeyGenerator.GeneratePrimaryKey(this);
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the audit fields for entity save.
		/// </summary>
		private void SetAuditFields()
		{

            EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, for example HwsCreatedBy and
			// HwsUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new; on later saves only the
				// Updated stamps change, so the original creator and creation time are kept.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps whatever value
						// it already held instead of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC, so these values
						// depend on the time zone of the machine that saves.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error. Allows related entity to set readonly validation error on the source header entity as no propertychanged event is fired on readonly properties.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Readonly properties raise no change event, so the notification is raised here by
			// hand to make the error visible.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
        #endregion


		#region Included code
		#endregion
		#region Class Property Declarations
		/// <summary>Gets the instance of the corresponding Relations object.</summary>
		/// <value>The relations object of the entity.</value>
		public static new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderSymptomRelations Relations
		{
			// Each access creates a new Relations instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderSymptomRelations(); }
		}

		/// <summary>Gets all custom properties.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectReportWorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrder
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name; an unknown name returns an empty collection and this would throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderSymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmWorkOrderSymptom' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderSymptom
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderSymptomEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderSymptom")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderSymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderSymptomEntity, 0, null, null, null, null, "PpmWorkOrderSymptom", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets all field custom properties.</summary>
		/// <value>The field custom properties.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the field custom properties.</summary>
		/// <value>The field custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The HrwId property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.String HrwId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HrwId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HrwId, value); }
		}

		/// <summary> The HwsComment property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.String HwsComment
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsComment, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsComment, value); }
		}

		/// <summary> The HwsCreatedBy property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.String HwsCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsCreatedBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsCreatedBy, value); }
		}

		/// <summary> The HwsCreatedOn property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.DateTime HwsCreatedOn
		{
			// This cast throws if the field is still null, for example on a new entity that has
			// not been saved yet.
			get { return (System.DateTime)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsCreatedOn, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsCreatedOn, value); }
		}

		/// <summary> The HwsDeleted property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.Boolean HwsDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsDeleted, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsDeleted, value); }
		}

		/// <summary> The HwsId property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.String HwsId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsId, value); }
		}

		/// <summary> The HwsUpdatedBy property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.String HwsUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsUpdatedBy, value); }
		}

		/// <summary> The HwsUpdatedOn property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.DateTime HwsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsUpdatedOn, value); }
		}

		/// <summary> The PwsId property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.String PwsId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.PwsId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.PwsId, value); }
		}

		/// <summary> The Rowguid property of the Entity HotelDefectReportWorkOrderSymptom<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderSymptomFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the related HotelDefectReportWorkOrderEntity instance which is related to this entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectReportWorkOrderEntity HotelDefectReportWorkOrder
		{
			get { return _hotelDefectReportWorkOrder; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would update the related entity's collection in the other direction.
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectReportWorkOrder(value);
				}
				else
				{
					// HotelDefectReportWorkOrderSymptoms is the collection name on the related
					// entity; it has to match the name passed to PerformDesetupSyncRelatedEntity.
					SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrderSymptoms", "HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder, true); 
				}
			}
		}
	
		/// <summary>Gets or sets the related PpmWorkOrderSymptomEntity instance which is related to this entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderSymptomEntity PpmWorkOrderSymptom
		{
			get { return _ppmWorkOrderSymptom; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmWorkOrderSymptom(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrderSymptoms", "PpmWorkOrderSymptom", _ppmWorkOrderSymptom, true); 
				}
			}
		}

		/// <summary>Determines whether this entity is a subtype or not</summary>
		/// <value>Always false.</value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		/// <value>Hierarchy of type 'None'. For more information see the low level design of inheritance.</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		/// <value>The entity type value of this entity.</value>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderSymptomEntity;}
		}
		#endregion


        #region Custom Methods Relation Helpers
        /// <summary>
        /// These names match the cases handled in SetRelatedEntityProperty and
        /// GetRelationsForField; keep them in step.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string HotelDefectReportWorkOrder = "HotelDefectReportWorkOrder";
            public static readonly string PpmWorkOrderSymptom = "PpmWorkOrderSymptom";
        }
        #endregion
        #region Custom Validation Methods

        protected override void OnInitialized()
        {
            base.OnInitialized();

        }

        /// <summary>
        /// Only rules that return a non-empty message set a field error. Passing rules never clear
        /// an earlier error, so the result also depends on errors already present in
        /// DataErrorInfoErrorsPerField.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    // A change notification is raised for the failing field so that bound UI picks
                    // up the new error.
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // A null error dictionary counts as valid, so an entity with no recorded errors
            // passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #endregion
	}
}
