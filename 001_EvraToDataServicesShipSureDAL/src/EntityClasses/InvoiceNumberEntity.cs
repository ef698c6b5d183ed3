using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using System.Linq;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;

using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceNumber'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvoiceNumberEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
	
		#region Custom Property Hashtables Setup

		/// <summary>
		/// Filled once by the static constructor and shared by all instances; the per-field entries
		/// are empty, and callers are expected to treat both as read-only.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties. 
		/// </summary>
		static InvoiceNumberEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvNumberLen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvPrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvSeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the<see cref="InvoiceNumberEntity"/>class.
		/// </summary>
		public InvoiceNumberEntity():base("InvoiceNumberEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the<see cref="InvoiceNumberEntity"/>class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceNumberEntity(IEntityFields2 fields):base("InvoiceNumberEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary>
		/// Initializes a new instance of the<see cref="InvoiceNumberEntity"/>class.
		/// </summary>
		/// <param name="validator">The custom validator object for this InvoiceNumberEntity</param>
		public InvoiceNumberEntity(IValidator validator):base("InvoiceNumberEntity")
		{
			InitClassEmpty(validator, null);
		}
		
				/// <summary>
		/// Initializes a new instance of the <see cref="InvoiceNumberEntity"/> class for a PK of a 'CoyId'
		/// </summary>
		/// <param name="coyId"></param>
		public InvoiceNumberEntity(System.String coyId) : base("InvoiceNumberEntity")
		{
			InitClassEmpty(null, null);
			
				// Only the key is set; the other fields stay at their defaults until fetched or
				// assigned.
				this.CoyId = coyId;
						
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InvoiceNumberEntity"/> class for a PK of a 'CoyId'
		/// </summary>
		/// <param name="coyId"></param>
		/// <param name="validator">The custom validator object for this InvoiceNumberEntity</param>
		public InvoiceNumberEntity(System.String coyId, IValidator validator) : base("InvoiceNumberEntity")
		{
			InitClassEmpty(validator, null);
			
				this.CoyId = coyId;
						
		}
		
		/// <summary>
		/// Private constructor, for binary deserialization in combination with the GetObjectData() method.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceNumberEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
	
			// The readonly initializer on _validationRules does not run for this constructor, so
			// the dictionary is created here; without it ValidateThis would hit a null dictionary
			// after binary deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related company is not written by GetObjectData, so
			// nothing is read back and no fixup runs.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Re-hooks AfterSave so that saving the deserialized company still notifies
					// this entity.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		
			}
		}
	
		#endregion

		
		/// <summary>
		/// Performs the desync setup when a fieldindex was changed for a field holding a FK to another entity
		/// </summary>
		/// <param name="fieldIndex">Index of the field which value was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CoyId by hand detaches the cached company without clearing CoyId again,
			// keeping the new key value the caller just set.
			switch((InvoiceNumberFieldIndex)fieldIndex)
			{
				case InvoiceNumberFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified to be used in a predicate expression
		/// If the field isn't found, the developer has to add the relation here himself.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceNumberEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, using the relation info specified.
		/// If no relation is found for the field, the developer will have to put that relation in this method themselves. 
		/// Called by the base class</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					relations.Add(InvoiceNumberEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified is a one way / single sided relation.
		/// This method is used by UnsetRelatedEntity().
		/// </summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>true if the relation is a one way relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch (propertyName)
			{
				default:
					break;
			}
			// No one-way relations are counted here, so the count stays 0 and the answer always
			// comes from the base class.
			return (numberOfOneWayRelations>1) ? false : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary> 
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field which has to be updated with a new related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which has to be updated with a new related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// Unlike the FK-change path, unsetting the relation also resets the CoyId FK
					// field.
					DesetupSyncAcccompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on this type of entity, either directly or indirectly
		/// via other entities (e.g. OrderEntity depends on CustomerEntity via a many-to-one relation). This method is used by
		/// the persistence framework for the recursive deletion methods</summary> 
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so a recursive delete stops here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are related to this type of entity, either directly or indirectly
		/// via other entities (e.g. OrderEntity depends on CustomerEntity via a many-to-one relation). This method is used by
		/// the recursive search methods</summary> 
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The company is included only when loaded; a null reference means it is not fetched.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used by
		/// the persistence framework for the recursive delete & save routines which have to travel all entities related to this entity</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>
		/// Private method used for serialization / binary deserialization of this object. Is specially marked in combination with
		/// the private constructor to ensure the proper serialization routine will execute, even when derived from this class
		/// </summary>
		/// <param name="info">Serialization info object to add data to</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its company, so the related
				// graph is not carried along with it.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
		
			}
			// + produce data for base classes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity. This method is used by the persistence layer to perform recursive
		/// operations on entity level. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceNumberRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object for the Acccompany relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the filter from the current CoyId; a null CoyId gives a predicate that
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}
		
		/// <summary>
		/// Creates the entity factory for serialization
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceNumberEntityFactory));
		}
		
		/// <summary>
		/// Creates the member entity collections queue for the delete process
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Creates the member entity collections queue for the delete process
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result=false;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue for the delete process
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Get all the related data, stored in member variables.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			return toReturn;
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			
			// Dependency injection runs after Fields and Validator are set, so injected code can
			// rely on both.
			PerformDependencyInjection();			
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this InvoiceNumberEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// Supplied fields are used as given; only a null fields argument gets a fresh set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			

			OnInitialized();
		}

		#region Custom Methods
		/// <summary> Desets the related entity property of type 'Acccompany' setting the sync logic on the referenced entity (if not null)</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the method on the referenced entity, otherwise it will be a silentounset</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing ot the referenced entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceNumberRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "Invnumbers", false, new int[] { (int)InvoiceNumberFieldIndex.CoyId } );
			_acccompany = null;
		}

		/// <summary> setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids a pointless detach and
			// re-attach of the event handlers.
			if(_acccompany!=relatedEntity)
			{
				// The old company is detached first, with a signal to it and an FK reset, so it no
				// longer lists this entity under "Invnumbers" before the new one is wired up.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceNumberRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
			}
		}

		/// <summary> Handles property change notifications which are coming from a related entity of type 'Acccompany'. This handler will update fields in this entity which are set from referenced properties on the related entity.</summary> 
		private void OnAcccompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		#endregion

				
		#region Custom Properties

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceNumberRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new InvoiceNumberRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get	{ return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used by a new query with this entity (InvoiceNumberEntity) as the query's target entity.<br/><br/>
		/// When an entity is fetched using this prefetch path element as the prefetch object for the fetch code, this entity will perform the traverse on the
		/// related entity or entities further, as specified by this prefetch path element's subpath. It returns with the fetch path statement element given
		/// for this related entity, appended into the one specified, for further prefetch path element inclusion.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany  
		{
			// Index 0 is safe because GetRelationsForField("Acccompany") always adds exactly one
			// relation.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))),(IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceNumberEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

				#endregion

		#region Custom Properties

		/// <summary> Gets the custom properties for this entity.</summary>
		/// <remarks>The return value from this property should be considered to be read-only. Do not change values in this collection.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable per field for this entity (if any).</summary>
		/// <remarks>The return value from this property should be considered to be read-only. Do not change values in this collection. Returns
		/// an empty collection if this entity has no custom properties for its fields.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties; }
		}

		#endregion

			
		/// <summary> The CoyId property of the Entity InvoiceNumber<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "CoyId")]
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvoiceNumberFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvoiceNumberFieldIndex.CoyId, value);}
		}

		/// <summary> The InvNumberLen property of the Entity InvoiceNumber<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "InvNumberLen")]
		public virtual System.Byte InvNumberLen
		{
			get { return (System.Byte)GetValue((int)InvoiceNumberFieldIndex.InvNumberLen, true); }
			set	{ SetValue((int)InvoiceNumberFieldIndex.InvNumberLen, value);}
		}

		/// <summary> The InvPrefix property of the Entity InvoiceNumber<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "InvPrefix")]
		public virtual System.String InvPrefix
		{
			get { return (System.String)GetValue((int)InvoiceNumberFieldIndex.InvPrefix, true); }
			set	{ SetValue((int)InvoiceNumberFieldIndex.InvPrefix, value);}
		}

		/// <summary> The InvSeed property of the Entity InvoiceNumber<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "InvSeed")]
		public virtual System.Int32 InvSeed
		{
			get { return (System.Int32)GetValue((int)InvoiceNumberFieldIndex.InvSeed, true); }
			set	{ SetValue((int)InvoiceNumberFieldIndex.InvSeed, value);}
		}

		/// <summary> The Rowguid property of the Entity InvoiceNumber<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Rowguid")]
				public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceNumberFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceNumberFieldIndex.Rowguid, value);}
		}
		
		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the relation is restored without PropertyChanged and
				// through the framework call, since the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
					CallSetRelatedEntityDuringDeserialization(value, "Invnumbers");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when a company was actually attached;
						// setting null twice raises it once.
						bool raisePropertyChanged = (_acccompany !=null);
						DesetupSyncAcccompany(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Acccompany");
						}
					}
					else
					{
						if(_acccompany!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Invnumbers");
							SetupSyncAcccompany(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. Only useful in entity inheritance scenarios </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if this entity is a subtype of another entity. Only useful in inheritance hierarchies.</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false; }
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceNumberEntity; } 
		}

		/// <summary>
		/// Called when the entity was initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Validation

		public event EventHandler ValidationChanged;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value><c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// ValidateThis call.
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
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and a rule returning null or an empty string counts
			// as passing. A failing rule sets the error on the field named by its key and raises
			// PropertyChanged for that name, so bound UI refreshes.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is decided from every recorded field error, not only from the rules run
			// here, so an error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Resolved once per save, but GetCurrentUser() is called again for each audit field;
			// the user is read at each use, not captured once.
			IContextUserService ctx = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix. This entity's own
			// fields (CoyId, InvNumberLen, InvPrefix, InvSeed, Rowguid) match none of them, so the
			// loop changes nothing unless such fields are added.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are only written while the entity is new; an update never
				// overwrites the original creator or creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field at its current value rather than clearing
						// it.
						if (ctx.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC; CreatedOn and UpdatedOn
						// are read separately, so on an insert they can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated* fields are stamped on every save, inserts included, so a new row
				// carries both Created* and Updated* values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ctx.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }



		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation so that rules which check audit fields see the
			// stamped values. Setting ByPassAutoAuditing skips the stamping but never skips
			// validation.
			if (!ByPassAutoAuditing) SetAuditFields();
			// A failed validation throws before any key is generated, so an invalid new entity
			// reaches the database without a key and without being saved.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// Each error message goes on its own line after the fixed header; with no
				// per-field errors recorded the message ends after the header.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				// The exception carries this entity, so the caller can read the per-field errors
				// from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. "
				+ "Please review the following errors - " + Environment.NewLine +
				  sb.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. An empty string is not null and is kept as given.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether its key follows the
							// standard scheme; when it says no, the null key is left for the
							// database or the caller to fill.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								string pkValue = pkGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		#endregion
		/// <summary>
		/// Sets an error message for the supplied field
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Member names for Entity properties
		/// </summary>
		public static class MemberNames
		{
						/// <summary> The member name for the 'Acccompany' navigator.</summary>
			public static readonly string Acccompany = "Acccompany";

		}
	}
}
