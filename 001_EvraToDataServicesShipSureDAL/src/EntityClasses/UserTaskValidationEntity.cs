using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserTaskValidation'.<br/><br/>
	/// </summary>
	[Serializable]
	public class UserTaskValidationEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocMasterEntity> _userTaskDocMasters;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static UserTaskValidationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskValidationEntity"/> class.</summary>
		public UserTaskValidationEntity():base("UserTaskValidationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskValidationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The framework will not clone dependent object for an entity, passed to this constructor. Make sure the fields passed are usable for creating a row in the database for e.g.</remarks>
		public UserTaskValidationEntity(IEntityFields2 fields):base("UserTaskValidationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskValidationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this UserTaskValidationEntity</param>
		public UserTaskValidationEntity(IValidator validator):base("UserTaskValidationEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary>Initializes a new instance of the <see cref="UserTaskValidationEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskValidation which data should be fetched into this UserTaskValidation object</param>
		public UserTaskValidationEntity(System.String id):base("UserTaskValidationEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskValidationEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskValidation which data should be fetched into this UserTaskValidation object</param>
		/// <param name="validator">The custom validator object for this UserTaskValidationEntity</param>
		public UserTaskValidationEntity(System.String id, IValidator validator):base("UserTaskValidationEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#pragma warning disable 628
		protected UserTaskValidationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		#pragma warning restore 628
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskDocMasters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocMasterEntity>)info.GetValue("_userTaskDocMasters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocMasterEntity>));
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
			// __LLBLGENPRO_USER_CODE_REGION_END
			
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "UserTaskDocMasters":
					this.UserTaskDocMasters.Add((UserTaskDocMasterEntity)entity);
					break;
				default:
					
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field called 'fieldName'</summary>
		/// <param name="fieldName">Name of the field which has to be returned</param>
		/// <returns>RelationCollection with the relations this entity has with a field with name 'fieldName'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a field called 'fieldName'</summary>
		/// <param name="fieldName">Name of the field which has to be returned</param>
		/// <returns>RelationCollection with the relations this entity has with a field with name 'fieldName'</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserTaskDocMasters":
					toReturn.Add(Relations.UserTaskDocMasterEntityUsingUserTaskValidationId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		///<summary>Returns true if the relation specified by the property (by name) is a one way relation</summary>
		/// <param name="propertyName">Name of the related property</param>
		/// <returns>true if the relation is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfMatches = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfMatches > 0) || base.CheckOneWayRelations(propertyName);
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the related entity field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserTaskDocMasters":
					this.UserTaskDocMasters.Add((UserTaskDocMasterEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has name 'propertyName'. If the property is a collection, it will remove the object passed in</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the related entity field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskDocMasters":
					base.PerformRelatedEntityRemoval(this.UserTaskDocMasters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entity references. For every element in the list which is not null, a reference to the related Entity is set. If an entry is NULL, the reference is pointing to a related entity, but it isn't known which one (it is a vector)</summary>
		/// <returns>List of IEntity2 implementations, which are referenced by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities that reference this Entity. The related entities returned are only the related entities which have a reference to this Entity in their own fields. </summary> 
		/// <returns>List of IEntity2 implementations which are depending on Entity of this Type</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets an array with EntityCollections, which are the member entity collections.</summary> 
		/// <returns>List of IEntityCollection2 implementations which are the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.UserTaskDocMasters);
			return toReturn;
		}

		#if !CF
		/// <summary>Adds the info for all NON-autoset properties, which are not default in value to the info object specified</summary>
		/// <param name="info">SerializationInfo to add the info to.</param>
		/// <param name="context">StreamingContext to use.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#pragma warning disable 628
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		#pragma warning restore 628
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_userTaskDocMasters", ((_userTaskDocMasters!=null) && (_userTaskDocMasters.Count>0) && !this.MarkedForDeletion)?_userTaskDocMasters:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			base.GetObjectData(info, context);
		}
		#endif

		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with name-value pairs containing the properties and their values as defined in the project',</returns>
		/// <remarks>Is already filled in when the entity object was fetched.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserTaskValidationEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <returns>A Dictionary with as Key the field name and as value a dictionary with name-value pairs containing the properties and their values as defined in the project', aggregated PER field.</returns>
		/// <remarks>Is already filled in when the entity object was fetched.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserTaskValidationEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Returns a new IEntityFactory instance for the entity of type entityTypeValue.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskValidationEntityFactory));
		}

		
		/// <summary>Adds the member entity collections with their member entity collections to collectionsQueue. Used by the home-made prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>For internal use. Only complete when all member entity collections of member entity collections are set as well.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_userTaskDocMasters);
		}

		/// <summary>Gets the member entity collections with their member entity collections of this entity. Used by the home-made prefetch path logic.</summary>
		/// <param name="collectionsQueue">The queue of queues to fill.</param>
		/// <remarks>Only useful for entity collections. For internal use. Only complete when all referenced objects of referenced objects are set as well.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_userTaskDocMasters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocMasterEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated (related) member entity collections</summary>
		/// <returns>true if there was a (related) member entity collection which has (related) entities, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundPopulated = false;
			foundPopulated |= (_userTaskDocMasters != null);
			return foundPopulated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections with their underlying member entity collections for this entity and adds them to the collectionQueue.
		/// Used by the home-made prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>For internal use. Only complete when all member entity collections of member entity collections are set as well.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocMasterEntityFactory))) : null); 
		}

		/// <summary>Creates a new instance of the EntityRelationCollection containing all the EntityRelation objects this Entity instance has and which
		/// are of use during (batch)fetches</summary>
		/// <returns>An EntityRelationCollection instance containing EntityRelation objects.</returns>
		/// <remarks>Is called during fetch processes and creation of resultsets containing entities and relations</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return (new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskValidationRelations()).GetAllRelations();
		}
		
		/// <summary>Gets the bucket class with information about the UserTaskDocMasters relations</summary>
		/// <returns>Populated bucket with relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDocMasters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(UserTaskDocMasterFields.UserTaskValidationId == Id);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoUserTaskDocMasters
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskValidationEntity</param>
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

		/// <summary> Gets a dictionary of all the collections of related entities. The key is the alias for that relation element.</summary>
		/// <returns>Dictionary of collections.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserTaskDocMasters", _userTaskDocMasters);
			return toReturn;
		}


		/// <summary>Creates the dictionaries for the entity custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValidationTypeDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValidationTypeId", fieldHashtable);
		}




		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserTaskValidationRelations Relations
		{
			get	{ return new UserTaskValidationRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}		

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskDocMasterEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDocMasters
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocMasterEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDocMasters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskValidationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocMasterEntity, 0, null, null, null, null, "UserTaskDocMasters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The Id property of the Entity UserTaskValidation<br/><br/></summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskValidationFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskValidationFieldIndex.Id, value); }
		}

		/// <summary>The Rowguid property of the Entity UserTaskValidation<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskValidationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskValidationFieldIndex.Rowguid, value); }
		}

		/// <summary>The ValidationTypeDescription property of the Entity UserTaskValidation<br/><br/></summary>
		public virtual System.String ValidationTypeDescription
		{
			get { return (System.String)GetValue((int)UserTaskValidationFieldIndex.ValidationTypeDescription, true); }
			set	{ SetValue((int)UserTaskValidationFieldIndex.ValidationTypeDescription, value); }
		}

		/// <summary>The ValidationTypeId property of the Entity UserTaskValidation<br/><br/></summary>
		public virtual System.Int32 ValidationTypeId
		{
			get { return (System.Int32)GetValue((int)UserTaskValidationFieldIndex.ValidationTypeId, true); }
			set	{ SetValue((int)UserTaskValidationFieldIndex.ValidationTypeId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'UserTaskDocMasterEntity' which are related to this entity.</summary>
		[TypeContained(typeof(UserTaskDocMasterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocMasterEntity> UserTaskDocMasters
		{
			get
			{
				return GetOrCreateEntityCollection<UserTaskDocMasterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocMasterEntityFactory>("UserTaskValidation", true, false, ref _userTaskDocMasters);
			}
		}




		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a number.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskValidationEntity; } 
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}




		#region Custom Entity code


		/// <summary>
		/// There are two way Entity communicate outside. 1) Property change event. 2) Dataannotation.
		/// Thease two ways are used to show the information or error on the ui.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Entity validation result.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
 ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();	


		/// <summary>
		/// Validate all property values.
		/// </summary>        
		public bool ValidateThis()
		{
		    foreach (var entityRule in _validationRules)
		    {
		        var result = entityRule.Value();
		        if (string.IsNullOrEmpty(result)) continue;
		        this.SetEntityFieldError(entityRule.Key, result, false);
		        OnPropertyChanged(entityRule.Key);
		    }
			
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


		/// <summary>
		///  sets the audit fields, creator and modified  details
		/// </summary>        
		private void SetAuditFields()
		{
			var currentUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
			    if (IsNew)
			    {
			        if (fieldName.EndsWith("CreatedBy"))
			        {
			            if (currentUser.GetCurrentUser().UserId != null)
			            {
			                Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
			            }
			        }
			        if (fieldName.EndsWith("CreatedOn"))
			        {
			            Fields[fieldName].CurrentValue = DateTime.Now;
			        }
			    }

			    if (fieldName.EndsWith("UpdatedBy"))
			    {
			        if (currentUser.GetCurrentUser().UserId != null)
			        {
			            Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
			        }
			    }
			    if (fieldName.EndsWith("UpdatedOn"))
			    {
			        Fields[fieldName].CurrentValue = DateTime.Now;
			    }
			}
		}

		/// <summary>
		/// used to bypass auto fields filling, if the creator/updator having credintials otherthanm current login user
		/// </summary>        
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// must do validation and bussiness  custom operations be implemented here 
		/// </summary>        
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//fill up the audit details

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//After the standard Validation on the field
			//Run the custom validation logic and throw an 
			//exception if any issue

			if (!ValidateThis())
			{
				// Something is wrong, throw an exception.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}

			//only run on first time insert

			if (this.IsNew)
			{
				//generate surrogate keys
				//select the primary key fields of this entity
				//if the entity has one primary key field and it is string set the value with furrogate key
				//only if it implements the standard EvraTo identifier

				if (((IEntity2)this).PrimaryKeyFields.Count == 1 && ((IEntity2)this).PrimaryKeyFields[0].DataType == typeof (string))
				{
					if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (keyService.IsEvraToStandardIdentifier(this))
						{
							var fk = keyService.GeneratePrimaryKey(this);
							((IEntity2)this).PrimaryKeyFields[0].CurrentValue = fk;
						}
					}
				}
			}
		}

		/// <summary>
		/// Set/reset the error message on validation for Deppendent entites
		/// </summary>
		/// <param name="fieldname">Propertyname</param>
		/// <param name="result">Error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		
			
		/// <summary>
		/// Heavily nested properties creates long string in code hence placed memberinfo in region
		/// </summary>
		public static class MemberNames {
			
						/// <summary>Member name UserTaskDocMasters</summary>
			public static readonly string UserTaskDocMasters = "UserTaskDocMasters";


		}
		#endregion
	}
}
