///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8.3
// Code is generated for outputto be recognized by C# 6
// Code is generated on: 15/01/2024 09:16:13
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Collections.Generic;
using System.Linq;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENTOrderNoteType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ENTOrderNoteTypeEntity : CommonEntityBase
	{
		private EntityCollection<ENTOrderNoteEntity> _eNTOrderNotes;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ENTOrderNoteTypeEntity()
		{
			// The dictionaries are static and shared by all instances. Each field starts with an
			// empty property table.
			SetupCustomPropertyHashtables();
		}


		/// <summary> Gets a dictionary keyed on fieldname, containing a delegate to invoke as a rule.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		/// <summary> Initializes a new instance of the <see cref="ENTOrderNoteTypeEntity"/> class.</summary>
		public ENTOrderNoteTypeEntity()
			: base("ENTOrderNoteTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ENTOrderNoteTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property. If null, a new set of fields is created. A new set of fields is also created if the passed fields object
		/// is already associated with an entity.</param>
		public ENTOrderNoteTypeEntity(IEntityFields2 fields)
			: base("ENTOrderNoteTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ENTOrderNoteTypeEntity"/> class.</summary>
		/// <param name="validator">The IValidator implementation to use for this business entity. If null, a new instance of ValidatorBase (which is fail-safe) will be created.</param>
		public ENTOrderNoteTypeEntity(IValidator validator)
			: base("ENTOrderNoteTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ENTOrderNoteTypeEntity"/> class.</summary>
		/// <param name="enyId">PK value for ENTOrderNoteType which data should be fetched into this ENTOrderNoteType object</param>
		public ENTOrderNoteTypeEntity(System.String enyId) : base("ENTOrderNoteTypeEntity")
		{
			// Only sets the key field. Nothing is fetched here, so the other fields stay unset
			// until the entity is loaded.
			InitClassEmpty(null, null);
			this.EnyId = enyId;

		}

		/// <summary>Initializes a new instance of the <see cref="ENTOrderNoteTypeEntity"/> class.</summary>
		/// <param name="enyId">PK value for ENTOrderNoteType which data should be fetched into this ENTOrderNoteType object</param>
		/// <param name="validator">The custom validator object for this ENTOrderNoteTypeEntity</param>
		public ENTOrderNoteTypeEntity(System.String enyId, IValidator validator) : base("ENTOrderNoteTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EnyId = enyId;

		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTOrderNoteTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collection is not written to SerializationInfo, so
			// nothing is read back here and FixupDeserialization is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    _eNTOrderNotes = (EntityCollection<ENTOrderNoteEntity>)info.GetValue("_eNTOrderNotes", typeof(EntityCollection<ENTOrderNoteEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ENTOrderNotes":
					this.ENTOrderNotes.Add((ENTOrderNoteEntity)entity);
					break;
				// Unknown property names go to the partial hook instead of throwing.
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END			
					break;
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ENTOrderNoteTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTOrderNotes":
					toReturn.Add(ENTOrderNoteTypeEntity.Relations.ENTOrderNoteEntityUsingEnyId);
					break;
			}
			return toReturn;
		}


		/// <summary>Checks whether the relation with the name specified is a one-way relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so a null name falls through to the base
			// answer.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
	    }

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTOrderNotes":
					this.ENTOrderNotes.Add((ENTOrderNoteEntity)relatedEntity);
					break;
			}
		}

		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTOrderNotes":
					this.PerformRelatedEntityRemoval(this.ENTOrderNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets all the IEntity2 instances which are directly related to the current entity, regardless of the direction. It also validates
		/// if  the current entity has all the required information available to perform the relationship. This means that if the relation is a 
		/// n:1 relation and the PK of this entity is marked dirty the method will throw an exception. 
		/// </summary>
		/// <returns>A list of IEntity instances, which are directly related to the current entity</returns>
	    protected override List<IEntity2> GetDependingRelatedEntities()
	    {
			// No n:1 relations exist here, so there is nothing to save before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
	    }


		/// <summary>Gets all the Entity which are depending to the current entity through the relationship defined by the propertyName parameter.
		/// It also sets the relationship on both related entities to the same instance.
		/// </summary>
		/// <returns>IEntity instance pointing to the instance of the related entity.</returns>
	    protected override List<IEntity2> GetDependentRelatedEntities()
	    {
			// The related notes are reached through the member collection, not this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
	    }


		/// <summary>Gets all entity collections stored as member variables in this entity.</summary>
	    protected override List<IEntityCollection2> GetMemberEntityCollections()
	    {
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ENTOrderNotes);
			return toReturn;
	    }


		/// <summary> Retrieves the data related to the current entity, stored in the fields of this entity and stores it in the datastructure im params</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or an entity marked for deletion, is written as null, so no
				// related notes travel with it. The key "_eNTOrderNotes" must match the one read
				// in the deserialization constructor.
				info.AddValue("_eNTOrderNotes", ((_eNTOrderNotes!=null) && (_eNTOrderNotes.Count>0) && !this.MarkedForDeletion)?_eNTOrderNotes:null);
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTOrderNoteTypeRelations().GetAllRelations();
		}

		/// <inheritdoc/>	
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderNotes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Selects the notes whose EnyId equals this entity's key, matching the 1:n relation
			// ENTOrderNoteEntityUsingEnyId.
			bucket.PredicateExpression.Add(ENTOrderNoteFields.EnyId == this.EnyId);
			return bucket;
		}


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderNoteTypeEntityFactory));
		}


	    /// <summary>Adds the member entity collections queue.</summary>
	    /// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base enqueues first and this class after. GetFromMemberEntityCollectionsQueue
			// dequeues in the same order, so adding a collection means changing both methods
			// identically.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._eNTOrderNotes);
		}

		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._eNTOrderNotes = (EntityCollection<ENTOrderNoteEntity>)collectionsQueue.Dequeue();
		}

	    /// <summary>
	    /// Determines whether this instance has populated member entity collections.
	    /// </summary>
	    /// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// True as soon as the collection exists, even if it holds no notes.
			toReturn |= this._eNTOrderNotes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">if set to <c>true</c> [required queue].</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is dequeued per collection, in the same order as the other queue methods.
			// False enqueues null, so that collection stays unset.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTOrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderNoteEntityFactory))) : null);
		}

		/// <summary>Gets the related data objects of this entity, keyed on the name of the property which holds them.</summary>
		/// <returns>A dictionary with the related data, keyed on property name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value may be null when the collection was never created.
			toReturn.Add("ENTOrderNotes", _eNTOrderNotes);
			return toReturn;
		}

		/// <summary>Performs the dependency injection for this entity instance.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyReplyRequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class empty</summary>
		/// <param name="validator">The validator object for this ENTOrderNoteTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields and validator must be set before dependency injection and the initialized
			// hooks run.
			this.InitClassMembers();

	
			OnInitialized();
		}

	
		#region State Management		

		/// <summary> Gets the inheritance hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		/// <summary> Gets a value indicating whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderNoteTypeEntity;

		#endregion


		#region Included Code

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTOrderNoteTypeRelations Relations { get { return new ENTOrderNoteTypeRelations();} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTOrderNoteEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderNotes
		{
			// 1379 matches LLBLGenProEntityTypeValue of this entity. The other numbers must follow
			// the related entity's own values.
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<ENTOrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderNoteEntityFactory))), Relations.ENTOrderNoteEntityUsingEnyId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderNoteEntity, 0, null, null, null, null, "ENTOrderNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Return a flat list of custom properties, prefixed with the entity name</summary>
		/// <remarks>Used by the DataBinding source.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType       => ENTOrderNoteTypeEntity.CustomProperties;


		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Return a list of custom properties per field, prefixed with the entity name</summary>
		/// <remarks>Used by the DataBinding source.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType =>ENTOrderNoteTypeEntity.FieldsCustomProperties;

		/// <summary> The EnyCreatedBy property of the Entity ENTOrderNoteType</summary>
		public virtual System.String EnyCreatedBy
		{
			get { return (System.String)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyCreatedBy, true); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyCreatedBy, value); }
		}

		/// <summary> The EnyCreatedOn property of the Entity ENTOrderNoteType</summary>
		public virtual Nullable<System.DateTime> EnyCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyCreatedOn, false); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyCreatedOn, value); }
		}

		/// <summary> The EnyDefault property of the Entity ENTOrderNoteType</summary>
		public virtual System.Byte EnyDefault
		{
			get { return (System.Byte)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyDefault, true); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyDefault, value); }
		}

		/// <summary> The EnyId property of the Entity ENTOrderNoteType</summary>
		public virtual System.String EnyId
		{
			get { return (System.String)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyId, true); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyId, value); }
		}

		/// <summary> The EnyMessage property of the Entity ENTOrderNoteType</summary>
		public virtual Nullable<System.Int32> EnyMessage
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyMessage, false); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyMessage, value); }
		}

		/// <summary> The EnyName property of the Entity ENTOrderNoteType</summary>
		public virtual System.String EnyName
		{
			get { return (System.String)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyName, true); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyName, value); }
		}

		/// <summary> The EnyReplyRequested property of the Entity ENTOrderNoteType</summary>
		public virtual Nullable<System.Int32> EnyReplyRequested
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyReplyRequested, false); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyReplyRequested, value); }
		}

		/// <summary> The EnyUpdatedBy property of the Entity ENTOrderNoteType</summary>
		public virtual System.String EnyUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyUpdatedBy, true); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyUpdatedBy, value); }
		}

		/// <summary> The EnyUpdatedOn property of the Entity ENTOrderNoteType</summary>
		public virtual System.DateTime EnyUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTOrderNoteTypeFieldIndex.EnyUpdatedOn, true); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.EnyUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity ENTOrderNoteType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTOrderNoteTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENTOrderNoteTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ENTOrderNoteEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ENTOrderNoteEntity))]
		public virtual EntityCollection<ENTOrderNoteEntity> ENTOrderNotes { get { return GetOrCreateEntityCollection<ENTOrderNoteEntity, ENTOrderNoteEntityFactory>("ENTOrderNoteType", true, false, ref _eNTOrderNotes); } }

		#endregion
		

		#region Included Constants

		/// <summary> Used to specify constant values which should be used when a string literal is needed. So instead of specifing "Customers", one can use ENTOrderNoteTypeEntity.MemberNames.Customers
		/// which will be much more refactor friendly. Use these values to refer to member names of entities in field references and sorting and grouping.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name ENTOrderNotes</summary>
			public static readonly string ENTOrderNotes = "ENTOrderNotes";		
		}
		#endregion
		#region Custom Event Subscription code
		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Custom Validation
		/// <summary> Occurs when [on validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets a value indicating whether this entity is valid; raises ValidationChanged when it changes. </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			// ValidationChanged fires only on an actual change, so setting the same value twice
			// raises no event.
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					this.ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary> Runs the validation rules.</summary>
		/// <returns><c>true</c> if the entity has no field errors; otherwise, <c>false</c>.</returns>
		public bool ValidateThis()
		{
			foreach(var kvp in _validationRules)
			{
				string result = kvp.Value();
				if(!String.IsNullOrEmpty(result))
				{
					// Raising PropertyChanged lets bound UI pick up the new error for that field.
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix over every field, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is affected, whatever its prefix. Created fields are
		/// set only while the entity is new. Updated fields are set on every save, including the
		/// first.
		/// </summary>
		private void SetAuditFields()
		{
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew && (
					fieldName.EndsWith("CreatedBy") || fieldName.EndsWith("CreatedOn")
					)
				)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null.
						if (user.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC. Each field gets its own DateTime.Now
						// read, so CreatedOn and UpdatedOn can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				
				// Modified
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// ByPassAutoAuditing - true/false to bypass auto updating of audit fields in this.SetAuditFields() method
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the caller's audit values are saved as they are and
			// nothing is stamped.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so rules see the final
			// CreatedBy/UpdatedBy values. It runs before key generation, so an invalid entity
			// throws without using up a generated key.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kv.Value);
					}
				}

				// The message lists each field's error on its own line. The exception carries this
				// entity so the caller can inspect the field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			//Automagically create Primary Key Value
			if (this.IsNew && this.PrimaryKeyFields.Count==1 && this.PrimaryKeyFields[0].DataType == typeof(String))
			{
				if (new[] { "EnyId" }.Contains(this.PrimaryKeyFields[0].Name) && this.PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					
					if (generator.IsEvraToStandardIdentifier(this))
					{
						string newID = generator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = newID;
					}
				}
				
			}
		}
		/// <summary>
		/// Lets code outside this entity attach an error to a field. That error then makes
		/// ValidateThis and saving fail until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
