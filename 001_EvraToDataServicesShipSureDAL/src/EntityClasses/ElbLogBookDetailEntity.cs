using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ElbLogBookDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ElbLogBookDetailEntity : CommonEntityBase
	{
		private ElbDefaultRemarkEntity _elbDefaultRemark;
		private ElbLogBookEntity _elbLogBook;
		private ElbVesselParameterEntity _elbVesselParameter;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		static ElbLogBookDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>Initializes a new instance of the <see cref="ElbLogBookDetailEntity"/> class.</summary>
		public ElbLogBookDetailEntity() : base("ElbLogBookDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ElbLogBookDetailEntity"/> class using a fields object.</summary>
		public ElbLogBookDetailEntity(IEntityFields2 fields) : base("ElbLogBookDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ElbLogBookDetailEntity"/> class using a validator.</summary>
		public ElbLogBookDetailEntity(IValidator validator) : base("ElbLogBookDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ElbLogBookDetailEntity"/> class using a PK value</summary>
		public ElbLogBookDetailEntity(System.String eldId) : base("ElbLogBookDetailEntity")
		{
			InitClassEmpty(null, null);
			EldId = eldId;
		}

		/// <summary>Initializes a new instance of the <see cref="ElbLogBookDetailEntity"/> class using a PK value</summary>
		public ElbLogBookDetailEntity(System.String eldId, IValidator validator) : base("ElbLogBookDetailEntity")
		{
			InitClassEmpty(validator, null);
			EldId = eldId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbLogBookDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
#if !CF
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
#endif
			_elbDefaultRemark = (ElbDefaultRemarkEntity)info.GetValue("_elbDefaultRemark", typeof(ElbDefaultRemarkEntity));
			if(_elbDefaultRemark!=null)
			{
				_elbDefaultRemark.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_elbLogBook = (ElbLogBookEntity)info.GetValue("_elbLogBook", typeof(ElbLogBookEntity));
			if(_elbLogBook!=null)
			{
				_elbLogBook.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_elbVesselParameter = (ElbVesselParameterEntity)info.GetValue("_elbVesselParameter", typeof(ElbVesselParameterEntity));
			if(_elbVesselParameter!=null)
			{
				_elbVesselParameter.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The initiator field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ElbLogBookDetailFieldIndex)fieldIndex)
			{
				case ElbLogBookDetailFieldIndex.EdrId:
					DesetupSyncElbDefaultRemark(true, false);
					break;
				case ElbLogBookDetailFieldIndex.ElbId:
					DesetupSyncElbLogBook(true, false);
					break;
				case ElbLogBookDetailFieldIndex.EvpId:
					DesetupSyncElbVesselParameter(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ElbDefaultRemark":
					ElbDefaultRemark = (ElbDefaultRemarkEntity)entity;
					break;
				case "ElbLogBook":
					ElbLogBook = (ElbLogBookEntity)entity;
					break;
				case "ElbVesselParameter":
					ElbVesselParameter = (ElbVesselParameterEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field specified.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity.</summary>
		/// <param name="fieldName">Name of field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ElbDefaultRemark":
						toReturn.Add(Relations.ElbDefaultRemarkEntityUsingEdrId);
						break;
				case "ElbLogBook":
						toReturn.Add(Relations.ElbLogBookEntityUsingElbId);
						break;
				case "ElbVesselParameter":
						toReturn.Add(Relations.ElbVesselParameterEntityUsingEvpId);
						break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations of this entity.</summary>
		/// <param name="propertyName">The property to check. Can be null, in which case all one way relations are checked</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProperties = 0;
			switch(propertyName)
			{	
				case null:
					return numberOfProperties > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}	
		}

		/// <summary>Sets the related entity property to the entity specified.<br/></summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbDefaultRemark":
					SetupSyncElbDefaultRemark(relatedEntity);
					break;
				case "ElbLogBook":
					SetupSyncElbLogBook(relatedEntity);
					break;
				case "ElbVesselParameter":
					SetupSyncElbVesselParameter(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. Looks up which entity to unset: the entity in the property or the entity in the collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which defines if a manytoone field (if true) should be reset too, or just the
		/// connection between entity and related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbDefaultRemark":
					DesetupSyncElbDefaultRemark(false, true);
					break;
				case "ElbLogBook":
					DesetupSyncElbLogBook(false, true);
					break;
				case "ElbVesselParameter":
					DesetupSyncElbVesselParameter(false, true);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this instance references.</summary>
		/// <returns>
		/// A list of referenced entities
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_elbDefaultRemark!=null)
			{
				toReturn.Add(_elbDefaultRemark);
			}
			if(_elbLogBook!=null)
			{
				toReturn.Add(_elbLogBook);
			}
			if(_elbVesselParameter!=null)
			{
				toReturn.Add(_elbVesselParameter);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this instance.</summary>
		/// <returns>
		/// A list of entity collections
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class'
		/// implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_elbDefaultRemark", (!this.MarkedForDeletion?_elbDefaultRemark:null));
				info.AddValue("_elbLogBook", (!this.MarkedForDeletion?_elbLogBook:null));
				info.AddValue("_elbVesselParameter", (!this.MarkedForDeletion?_elbVesselParameter:null));
			}
#endif
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ElbLogBookDetailRelations().GetAllRelations();
		}

		/// <summary> Gets a IRelationPredicateBucket object which contains the predicates necessary to fetch all related entities of type 'ElbDefaultRemark' filtered on the currently loaded related entities (if any)</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbDefaultRemark()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ElbDefaultRemarkFields.EdrId, null, ComparisonOperator.Equal, this.EdrId));

			return toReturn;
		}

		/// <summary> Gets a IRelationPredicateBucket object which contains the predicates necessary to fetch all related entities of type 'ElbLogBook' filtered on the currently loaded related entities (if any)</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBook()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ElbLogBookFields.ElbId, null, ComparisonOperator.Equal, this.ElbId));

			return toReturn;
		}

		/// <summary> Gets a IRelationPredicateBucket object which contains the predicates necessary to fetch all related entities of type 'ElbVesselParameter' filtered on the currently loaded related entities (if any)</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselParameter()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ElbVesselParameterFields.EvpId, null, ComparisonOperator.Equal, this.EvpId));

			return toReturn;
		}

		/// <summary>Gets the EntityFactory of the Entity associated with this EntityBase implementing class.</summary>
		/// <returns>the entityfactory to produce Entity objects with.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ElbLogBookDetailEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue, so all will be saved later</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue, for a save all action.</summary>
		/// <param name="collectionsQueue">The queue with member collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true it has member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue, for a save all action.</summary>
		/// <param name="collectionsQueue">The queue of entity collections.</param>
		/// <param name="requiredQueue">The queue defining whether a collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data, stored in member variables of this instance.</summary>
		/// <returns>the related data stored in member variables, keyed by name.</returns>
		/// <remarks>Mainly used by the DataSource classes.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbDefaultRemark", _elbDefaultRemark);
			toReturn.Add("ElbLogBook", _elbLogBook);
			toReturn.Add("ElbVesselParameter", _elbVesselParameter);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EldCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EldCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EldUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EldUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParameterValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _elbDefaultRemark</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbDefaultRemark(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_elbDefaultRemark, new PropertyChangedEventHandler( OnElbDefaultRemarkPropertyChanged ), "ElbDefaultRemark", RelationClasses.StaticElbLogBookDetailRelations.ElbDefaultRemarkEntityUsingEdrIdStatic, true, signalRelatedEntity, "ElbLogBookDetails", resetFKFields, new int[] { (int)ElbLogBookDetailFieldIndex.EdrId } );
			_elbDefaultRemark=null;
		}
	
		/// <summary>setups the sync logic for member _elbDefaultRemark</summary>
		/// <param name="relatedEntity">Related Entity to sync</param>
		private void SetupSyncElbDefaultRemark(IEntityCore relatedEntity)
		{
			if(_elbDefaultRemark!=relatedEntity)
			{
				DesetupSyncElbDefaultRemark(true, true);
				_elbDefaultRemark = (ElbDefaultRemarkEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbDefaultRemark, new PropertyChangedEventHandler( OnElbDefaultRemarkPropertyChanged ), "ElbDefaultRemark", RelationClasses.StaticElbLogBookDetailRelations.ElbDefaultRemarkEntityUsingEdrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity ElbDefaultRemark. These events are subscribed to via the PropertyChanged event handler on the related entity specified in this property</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args object which contains the name of the property which got a new value.</param>
		private void OnElbDefaultRemarkPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _elbLogBook</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbLogBook(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_elbLogBook, new PropertyChangedEventHandler( OnElbLogBookPropertyChanged ), "ElbLogBook", RelationClasses.StaticElbLogBookDetailRelations.ElbLogBookEntityUsingElbIdStatic, true, signalRelatedEntity, "ElbLogBookDetails", resetFKFields, new int[] { (int)ElbLogBookDetailFieldIndex.ElbId } );
			_elbLogBook=null;
		}
	
		/// <summary>setups the sync logic for member _elbLogBook</summary>
		/// <param name="relatedEntity">Related Entity to sync</param>
		private void SetupSyncElbLogBook(IEntityCore relatedEntity)
		{
			if(_elbLogBook!=relatedEntity)
			{
				DesetupSyncElbLogBook(true, true);
				_elbLogBook = (ElbLogBookEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbLogBook, new PropertyChangedEventHandler( OnElbLogBookPropertyChanged ), "ElbLogBook", RelationClasses.StaticElbLogBookDetailRelations.ElbLogBookEntityUsingElbIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity ElbLogBook. These events are subscribed to via the PropertyChanged event handler on the related entity specified in this property</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args object which contains the name of the property which got a new value.</param>
		private void OnElbLogBookPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _elbVesselParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbVesselParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_elbVesselParameter, new PropertyChangedEventHandler( OnElbVesselParameterPropertyChanged ), "ElbVesselParameter", RelationClasses.StaticElbLogBookDetailRelations.ElbVesselParameterEntityUsingEvpIdStatic, true, signalRelatedEntity, "ElbLogBookDetails", resetFKFields, new int[] { (int)ElbLogBookDetailFieldIndex.EvpId } );
			_elbVesselParameter=null;
		}
	
		/// <summary>setups the sync logic for member _elbVesselParameter</summary>
		/// <param name="relatedEntity">Related Entity to sync</param>
		private void SetupSyncElbVesselParameter(IEntityCore relatedEntity)
		{
			if(_elbVesselParameter!=relatedEntity)
			{
				DesetupSyncElbVesselParameter(true, true);
				_elbVesselParameter = (ElbVesselParameterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbVesselParameter, new PropertyChangedEventHandler( OnElbVesselParameterPropertyChanged ), "ElbVesselParameter", RelationClasses.StaticElbLogBookDetailRelations.ElbVesselParameterEntityUsingEvpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity ElbVesselParameter. These events are subscribed to via the PropertyChanged event handler on the related entity specified in this property</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args object which contains the name of the property which got a new value.</param>
		private void OnElbVesselParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbLogBookDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Entity code

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;

		public event EventHandler ValidationChanged;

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

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> e in _validationRules)
			{
				string result = e.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(e.Key, result, false);
					OnPropertyChanged(e.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets Audit fields according to table. i.e. created by/on updated by/on
		/// </summary>
		private void SetAuditFields()
		{
			var userSecurityService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (userSecurityService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userSecurityService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userSecurityService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userSecurityService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Set ByPassAutoAuditing flag for auto auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Custom OnBeforeSave
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			#region "Auto Auditing"
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			#endregion "Auto Auditing"

			#region "Pre Save Validation"
			if (!ValidateThis())
			{
				var invalidDataNotificationBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						invalidDataNotificationBuilder.Append(Environment.NewLine);
						invalidDataNotificationBuilder.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + invalidDataNotificationBuilder, this);
			}
			#endregion "Pre Save Validation"


			#region If Primary Key is String identifier and Not SqlDB Generated, generate EvraTo standardised key into appropriate Field

			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				if (pkGenerator.IsEvraToStandardIdentifier(this))
				{
					var newPk = pkGenerator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = newPk;
				}
			}

			#endregion	
		}
	
		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		#region Class Property Declarations
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is readonly, and you should leave it that way.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;	}	}

		/// <summary>The custom properties for the fields of this entity type. The returned data is readonly and should not be modified.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned data is readonly and should not be modified.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;	}	}

		/// <summary>The Relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ElbLogBookDetailRelations Relations { get { return new RelationClasses.ElbLogBookDetailRelations(); } }

		/// <summary>Used to retrieve runtime by prefetch path elements for prefetches of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathElbDefaultRemark
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ElbDefaultRemarkEntityFactory))), (IEntityRelation)GetRelationsForField("ElbDefaultRemark")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbDefaultRemarkEntity, 0, null, null, null, null, "ElbDefaultRemark", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Used to retrieve runtime by prefetch path elements for prefetches of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathElbLogBook
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ElbLogBookEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBook")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, 0, null, null, null, null, "ElbLogBook", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Used to retrieve runtime by prefetch path elements for prefetches of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselParameter
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ElbVesselParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, 0, null, null, null, null, "ElbVesselParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned is readonly, and you should leave it that way.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;	}	}


		#region Custom Entity properties
		/// <summary> Gets / sets related entity of type 'ElbDefaultRemarkEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ElbDefaultRemarkEntity ElbDefaultRemark
		{
			get
			{
				return _elbDefaultRemark;
			}
		
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncElbDefaultRemark(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbLogBookDetails", "ElbDefaultRemark", _elbDefaultRemark, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ElbLogBookEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ElbLogBookEntity ElbLogBook
		{
			get
			{
				return _elbLogBook;
			}
		
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncElbLogBook(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbLogBookDetails", "ElbLogBook", _elbLogBook, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ElbVesselParameterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ElbVesselParameterEntity ElbVesselParameter
		{
			get
			{
				return _elbVesselParameter;
			}
		
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncElbVesselParameter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbLogBookDetails", "ElbVesselParameter", _elbVesselParameter, true);
				}
			}
		}

		/// <summary>The EdrId property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual System.String EdrId
		{
			get { return (System.String)GetValue((int)ElbLogBookDetailFieldIndex.EdrId, true); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.EdrId, value); }
		}


		/// <summary>The ElbId property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual System.String ElbId
		{
			get { return (System.String)GetValue((int)ElbLogBookDetailFieldIndex.ElbId, true); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.ElbId, value); }
		}


		/// <summary>The EldCreatedBy property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual System.String EldCreatedBy
		{
			get { return (System.String)GetValue((int)ElbLogBookDetailFieldIndex.EldCreatedBy, true); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.EldCreatedBy, value); }
		}


		/// <summary>The EldCreatedOn property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> EldCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ElbLogBookDetailFieldIndex.EldCreatedOn, false); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.EldCreatedOn, value); }
		}


		/// <summary>The EldId property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual System.String EldId
		{
			get { return (System.String)GetValue((int)ElbLogBookDetailFieldIndex.EldId, true); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.EldId, value); }
		}


		/// <summary>The EldUpdatedBy property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual System.String EldUpdatedBy
		{
			get { return (System.String)GetValue((int)ElbLogBookDetailFieldIndex.EldUpdatedBy, true); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.EldUpdatedBy, value); }
		}


		/// <summary>The EldUpdatedOn property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> EldUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ElbLogBookDetailFieldIndex.EldUpdatedOn, false); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.EldUpdatedOn, value); }
		}


		/// <summary>The EvpId property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual System.String EvpId
		{
			get { return (System.String)GetValue((int)ElbLogBookDetailFieldIndex.EvpId, true); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.EvpId, value); }
		}


		/// <summary>The ParameterValue property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> ParameterValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ElbLogBookDetailFieldIndex.ParameterValue, false); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.ParameterValue, value); }
		}


		/// <summary>The PlkId property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual System.String PlkId
		{
			get { return (System.String)GetValue((int)ElbLogBookDetailFieldIndex.PlkId, true); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.PlkId, value); }
		}


		/// <summary>The Rowguid property of the Entity ElbLogBookDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbLogBookDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbLogBookDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the LLBLGenProIsInHierarchyOfType value for this Entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None; } }
		
		/// <summary>Gets the IsSubType value for this Entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the EntityType value for this Entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookDetailEntity; } }

		#endregion
		#endregion
		
		#region Custom Entity code

		/// <summary>
		/// MemberNames class which contain the public members of the collection.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ElbDefaultRemark = "ElbDefaultRemark";
			public static readonly string ElbLogBook = "ElbLogBook";
			public static readonly string ElbVesselParameter = "ElbVesselParameter";
		}
		
		
		/// <summary>
		/// Custom OnInitialized entity
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	}
}
