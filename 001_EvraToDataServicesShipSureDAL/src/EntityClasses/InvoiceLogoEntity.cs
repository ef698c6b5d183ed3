using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceLogo'.<br/><br/></summary>
	[Serializable]
	public partial class InvoiceLogoEntity : CommonEntityBase
	{
		private EntityCollection<InvoiceCompanyLogoEntity>	_invoiceCompanyLogos;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
							
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InvoiceLogoEntity()
		{
			// All five field names get an empty property table, so lookups by field name find an
			// entry.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="InvoiceLogoEntity"/> class.</summary>
		/// <remarks>The entity created using this constructor will be able to set Validator instances.</remarks>
		public InvoiceLogoEntity() : base("InvoiceLogoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceLogoEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The entity created using this constructor will be able to set Validator instances.</remarks>
		public InvoiceLogoEntity(IEntityFields2 fields) : base("InvoiceLogoEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvoiceLogoEntity"/> class using a <see cref="IValidator"/> instance.</summary>
		/// <param name="validator">Validator to use for validating during the save and delete actions.</param>
		public InvoiceLogoEntity(IValidator validator) : base("InvoiceLogoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceLogoEntity"/> class.</summary>
		/// <param name="ilgId">PK value for InvoiceLogo which data should be fetched into this InvoiceLogo object</param>
		/// <remarks>The entity created using this constructor will be able to set Validator instances.</remarks>
		public InvoiceLogoEntity(System.String ilgId) : base("InvoiceLogoEntity")
		{
			InitClassEmpty(null, null);
			// Only assigns the key; it fetches nothing.
			this.IlgId = ilgId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvoiceLogoEntity"/> class.</summary>
		/// <param name="ilgId">PK value for InvoiceLogo which data should be fetched into this InvoiceLogo object</param>
		/// <param name="validator">Validator to use for validating during the save and delete actions.</param>
		public InvoiceLogoEntity(System.String ilgId, IValidator validator) : base("InvoiceLogoEntity")
		{
			InitClassEmpty(validator, null);
			this.IlgId = ilgId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceLogoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collection is not read here; it travels through
			// the member collection queue instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._invoiceCompanyLogos = (EntityCollection<InvoiceCompanyLogoEntity>)info.GetValue("_invoiceCompanyLogos", typeof(EntityCollection<InvoiceCompanyLogoEntity>));
				// Fixup runs only after _invoiceCompanyLogos is restored, so the restored
				// collection is wired back to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceCompanyLogos":
					this.InvoiceCompanyLogos.Add((InvoiceCompanyLogoEntity)entity);
					break;
				default:
					// Names this class does not handle are passed on to the partial hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
#pragma warning disable
		/// <summary>Gets the relations collection for the property with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the property to get the relations collection for.</param>
		/// <returns>RelationCollection instance with the relations collection for the property specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the property with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the property to get the relations collection for.</param>
		/// <returns>RelationCollection instance with the relations collection for the property specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "InvoiceCompanyLogos":
					toReturn.Add(Relations.InvoiceCompanyLogoEntityUsingIlgId);
					break;
	
				default:
					break;
			}
			return toReturn;
		}
#pragma warning restore
		/// <summary>Checks if the specific relation tied to this property supports returning true for ClassHierarchyIsRequired</summary>
		/// <returns>true if classhierarchy requires to be fetched for this relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Gets the relations collection for the property with the fieldname specified</summary>
		/// <param name="relatedEntity">The entity which has a relation to this entity.</param>
		/// <param name="fieldName">Name of the property to get the relations collection for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceCompanyLogos":
					this.InvoiceCompanyLogos.Add((InvoiceCompanyLogoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property where the entity should be unassigned</param>
		/// <param name="signalRelatedEntityManyToOne">flag indicating if the removal process has to notify the other entity when the former has a m:1 relation and is of the type manytoone (so will notify a 1:n relation)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceCompanyLogos":
					base.PerformRelatedEntityRemoval(this.InvoiceCompanyLogos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references for m:1 relations which points to a related entity which should be persisted after the current entity. </summary>
		/// <returns>List with zero or more IEntity based instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references which point to a related entity which should be persisted before the current entity.</summary>
		/// <returns>List with zero or more IEntity2 based instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with one or more IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.InvoiceCompanyLogos);

			return toReturn;
		}
	

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null, so nothing related goes into the stream.
				info.AddValue("_invoiceCompanyLogos", ((this._invoiceCompanyLogos!=null) && (this._invoiceCompanyLogos.Count>0) && !this.MarkedForDeletion)?this._invoiceCompanyLogos:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Generates a predicateexpression which filters on the current values of the fields of the unique constraint on IlgName.</summary>
		/// <returns>Ready to use IPredicateExpression instance</returns>
		public IPredicateExpression ConstructFilterForUCIlgName()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Filters on the current IlgName value, for a lookup against the unique name
			// constraint before insert or update.
			filter.Add(InvoiceLogoFields.IlgName == this.Fields.GetCurrentValue((int)InvoiceLogoFieldIndex.IlgName));
			
			return filter;
		}
		
	
		/// <summary>Returns all the relations the entity has as a list.</summary>
		/// <returns>List with all the relations the entity has, as IEntityRelation objects.</returns>
		/// <remarks>Used by dataaccess component to construct paths for prefetch paths</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceLogoRelations().GetAllRelations();
		}

		/// <summary>Retrieves the all related entities using relations of type '1:n'. This method doesn't retrieve the entities directly, but creates a bucket class with related entity predicates which can be used
		/// to lookup related entities.</summary>
		/// <returns>Related entities of type '1:n' in a IRelationPredicateBucket object.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceCompanyLogos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The match uses this entity's current IlgId; for a new entity whose key is still
			// null, the filter compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceCompanyLogoFields.IlgId, null, ComparisonOperator.Equal, this.IlgId));

			return bucket;
		}

		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns> A new instance of a factory related to this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceLogoEntityFactory));
		}
#pragma warning disable
		/// <summary>Adds the member collections to the collections queue (a linked list) for deep saving</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// The order of enqueue and dequeue must match CreateMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue; the base class goes first in all three.
			collectionsQueue.Enqueue(this._invoiceCompanyLogos);
		}
#pragma warning restore
#pragma warning disable
		/// <summary>Gets the member collections from the collection queue (a linked list) for deep fetching</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			this._invoiceCompanyLogos = (EntityCollection<InvoiceCompanyLogoEntity>) collectionsQueue.Dequeue();
		}
#pragma warning restore
#pragma warning disable
		/// <summary>Determines whether this entity has populated member entity collections. These are all the 1:n and m:n related collections which can be fetched in this entity. Only after a call to InitClassMembers these can contain data.</summary>
		/// <returns>true if there is at least 1 member entity collection with data, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated as soon as the collection object exists, even if it is empty.
			toReturn |= (this._invoiceCompanyLogos != null);

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
#pragma warning restore
#pragma warning disable
		/// <summary>Creates the member collections queue for deep fetching</summary>
		/// <remarks>is overriden in every derived class.</remarks>
		/// <resharper>InheritdocConsiderUsage</resharper>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Bitarray in which the required collections are stored</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// One flag is taken from requiredQueue for this collection. When it is false a null is
			// queued, which keeps the positions of both queues aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceCompanyLogoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCompanyLogoEntityFactory))) : null);
		}
#pragma warning restore
		/// <summary>Gets the related entities of a 1:1 or m:1 relation, stored in this entity, if any. If not available, it returns an empty dictionary.</summary>
        /// <remarks>Override method in derived classes to include the logic for lazy loaded 1:1 or m:1 relations.</remarks>
        /// <resharper>InheritdocConsiderUsage</resharper>
		/// <returns>Dictionary with entityies related using 1:1 or m:1 relations, key is the name of the relations.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceCompanyLogos", this._invoiceCompanyLogos);
			return toReturn;
		}
		



		/// <summary>Initializes the class members</summary>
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
			_fieldsCustomProperties.Add("IlgDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IlgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IlgName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IlgPic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceLogoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// The given fields are used when supplied; otherwise a new empty set is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			
			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceLogoRelations Relations
		{
			// Each read builds a new relations object.
			get	{ return new InvoiceLogoRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which will prefetch the related entities of type 'InvoiceCompanyLogo'</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceCompanyLogos
		{
			get
			{
				// 267 is this entity's type value (see LLBLGenProEntityTypeValue); the relation is
				// the only one GetRelationsForField returns for InvoiceCompanyLogos.
				return new PrefetchPathElement2(new EntityCollection<InvoiceCompanyLogoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCompanyLogoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceCompanyLogos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceLogoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCompanyLogoEntity, 0, null, null, null, null, "InvoiceCompanyLogos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>The custom properties for this entity type</returns>
		/// <remarks>Used by DataBinding sources.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		///<summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned will be equal to what FieldsCustomProperties returns for this entity instance, however without the need to use reflection, it is polymorphic.</remarks>
		/// <returns>The custom properties for the fields of this entity type.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The IlgDeleted property of the Entity InvoiceLogo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> IlgDeleted
		{
			// IlgDeleted is nullable, so null is a separate state from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)InvoiceLogoFieldIndex.IlgDeleted, false); }
			set	{ SetValue((int)InvoiceLogoFieldIndex.IlgDeleted, value); }
		}

		/// <summary>The IlgId property of the Entity InvoiceLogo<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String IlgId
		{
			get { return (System.String)GetValue((int)InvoiceLogoFieldIndex.IlgId, true); }
			set	{ SetValue((int)InvoiceLogoFieldIndex.IlgId, value); }
		}

		/// <summary>The IlgName property of the Entity InvoiceLogo<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String IlgName
		{
			get { return (System.String)GetValue((int)InvoiceLogoFieldIndex.IlgName, true); }
			set	{ SetValue((int)InvoiceLogoFieldIndex.IlgName, value); }
		}

		/// <summary>The IlgPic property of the Entity InvoiceLogo<br/><br/></summary>
		public virtual System.Byte[] IlgPic
		{
			get { return (System.Byte[])GetValue((int)InvoiceLogoFieldIndex.IlgPic, true); }
			set	{ SetValue((int)InvoiceLogoFieldIndex.IlgPic, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceLogo<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceLogoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceLogoFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceCompanyLogoEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(InvoiceCompanyLogoEntity))]
		public virtual EntityCollection<InvoiceCompanyLogoEntity> InvoiceCompanyLogos
		{
			// Created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<InvoiceCompanyLogoEntity, InvoiceCompanyLogoEntityFactory>("InvoiceLogo", true, false, ref _invoiceCompanyLogos); }
		}
	
	
		/// <summary>Determines the inheritance type this entity has, returns one of the values of the InheritanceHierarchyType enum.</summary>
		/// <remarks>Not virtual as an instance of these type doesn't know what it's level is, only the entities derived from them have this property overriden.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceLogoEntity; } }

		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#region Custom Entity Validity Support
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value really changes, so repeated validations with
				// the same result raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}

			}
		}

		/// <summary>
		/// Runs all the validation rules registered for this entity and records their errors per field.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text or null or empty. Only failing rules write an error;
			// a rule that passes does not clear an error set earlier for that field.
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				string error = item.Value();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(item.Key, error, false);
					// Raising PropertyChanged lets bound controls pick up the new field error.
					OnPropertyChanged(item.Key);
				}
			}

			// Validity comes from all recorded field errors, including those set through
			// SetRelatedEntityFieldError, not only from the rules run here. With no rules and no
			// errors the entity is valid.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped, whatever its prefix. This entity's own fields have none of these
		/// suffixes, so the loop changes nothing unless such fields are added.
		/// </summary>
		private void SetAuditFields()
		{

			var UserContext = ServiceLocator.Current.GetInstance<IContextUserService>();
								
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the record is new, so later saves keep the
				// original creator and time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By fields keep their existing
						// value instead of being set to null.
						if (UserContext.GetCurrentUser().UserId != null)	
							this.Fields[fieldName].CurrentValue = UserContext.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (UserContext.GetCurrentUser().UserId != null)	
						this.Fields[fieldName].CurrentValue = UserContext.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		public bool ByPassAutoAuditing { get; set; }

		    protected override void OnBeforeEntitySave()
        {
            // The base hook runs first; audit stamping, validation and key generation all follow
            // it, so nothing set by the base is overwritten afterwards except the audit fields and
            // the key.
            base.OnBeforeEntitySave();

            // Callers that set their own audit values set ByPassAutoAuditing to true; otherwise
            // every save overwrites UpdatedBy and UpdatedOn, and new records also get CreatedBy
            // and CreatedOn.
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after audit stamping, so rules that read audit fields see the values
            // about to be saved.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                // Each field error becomes its own line in the message, after the fixed opening
                // sentence.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(fieldError.Value);
                    }
                }
                string errorMessage = "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString();
                // Throwing here stops the save; the entity keeps its field errors for the caller
                // to show.
                throw new ORMEntityValidationException(errorMessage, this);
            }
            // A key is generated only for new records with a single string primary key that is
            // still null. A key set by the caller, as in the constructors that take ilgId, is
            // never replaced.
            if(this.IsNew)
            {
            if (PrimaryKeyFields.Count == 1)
            {
                if (PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var IdService    = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier
                        // scheme; if it does not, the key stays null here.
                        if (IdService.IsEvraToStandardIdentifier(this))
                        {
                            var id = IdService.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }

            }
            }

        }
        #endregion

		/// <summary>
		/// Records an error raised by a related entity against a field of this one; it counts
		/// toward IsValidEntity on the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        
        #region Custom OnXXX code
        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

        public static class MemberNames
        {
			public static readonly string InvoiceCompanyLogos = "InvoiceCompanyLogos";
		}
		//__LLBLGENPRO_USER_CODE_REGION_START CustomMembers
		//__LLBLGENPRO_USER_CODE_REGION_END
	}
}
