using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

using GeneratedEntities = EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using GeneratedFactories = EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using GeneratedRelations = EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using GeneratedHelper = EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesAccommodationCategory'.<br/><br/></summary>
	[Serializable]
	public class VesAccommodationCategoryEntity : CommonEntityBase
	{
		private	EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity> _vesAccommodations;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private	bool _isValid;

		#region Static CTor for customproperty hashtables
		
		/// <summary>Initializes the custom property hashtables for the typed view and typed entity which are available through the IEntity.CustomProperties and
		/// IEntity.Fields[x].CustomProperties. This method is called from both static ctors of this typed entity and the related typed view.</summary>
		static VesAccommodationCategoryEntity()
		{
			// The dictionaries are built once per type and are shared by all instances.
			SetupCustomPropertyHashtables();
		}
		
		#endregion
		// Delegate field to store a collection of validation rules that have been added
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="VesAccommodationCategoryEntity"/> class.</summary>
		public VesAccommodationCategoryEntity():base("VesAccommodationCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesAccommodationCategoryEntity"/> class</summary>
		/// <param name="fields">Fields of this entity</param>
		public VesAccommodationCategoryEntity(IEntityFields2 fields):base("VesAccommodationCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesAccommodationCategoryEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this VesAccommodationCategoryEntity</param>
		public VesAccommodationCategoryEntity(IValidator validator):base("VesAccommodationCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="VesAccommodationCategoryEntity"/> class.</summary>
		/// <param name="vacId">PK value for VesAccommodationCategory which data should be fetched into this VesAccommodationCategory object</param>
		public VesAccommodationCategoryEntity(System.String vacId):base("VesAccommodationCategoryEntity")
		{
			InitClassEmpty(null, null);
			// VacId is assigned after InitClassEmpty so that the fields collection exists when the
			// value is set.
			this.VacId = vacId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesAccommodationCategoryEntity"/> class.</summary>
		/// <param name="vacId">PK value for VesAccommodationCategory which data should be fetched into this VesAccommodationCategory object</param>
		/// <param name="validator">The custom validator object for this VesAccommodationCategoryEntity</param>
		public VesAccommodationCategoryEntity(System.String vacId, IValidator validator):base("VesAccommodationCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.VacId = vacId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesAccommodationCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode nothing was written under "_vesAccommodations", so reading
			// it would throw. The collection is then left for GetOrCreateEntityCollection to
			// create on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesAccommodations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity>)info.GetValue("_vesAccommodations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion



		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the property to.</param>
		/// <remarks>If the property name is one of the enum values from the .MemberNames class, the property is considered a navigator property</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesAccommodations":
					// The cast throws InvalidCastException if anything other than a
					// VesAccommodationEntity is passed under this name.
					this.VesAccommodations.Add((VesAccommodationEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook instead of being ignored, unlike
					// SetRelatedEntity below.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which relate to the entity specified. </summary>
		/// <param name="fieldName">Name of the field which holds the entity to search for.</param>
		/// <returns>RelationCollection with the relations in which the entity specified is a related entity.<br/><i>Empty collection</i> if the entity isn't a related entity in any of the relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which relate to the entity specified. </summary>
		/// <param name="fieldName">Name of the field which holds the entity to search for.</param>
		/// <returns>RelationCollection with the relations in which the entity specified is a related entity.<br/><i>Empty collection</i> if the entity isn't a related entity in any of the relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn =  new RelationCollection();
			switch(fieldName)
			{
				case "VesAccommodations":
					toReturn.Add(Relations.VesAccommodationEntityUsingVacId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks of all relations of this entity are set to dirty, if so, it also marks this instance to be dirty.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDirtyRelations = 0;
			// This entity has no one-way relations, so the flag is always false and the check
			// always falls through to the base class.
			bool toReturn = (numberOfDirtyRelations > 0);
			switch(propertyName)
			{
				default:
					break;
			}
			if(toReturn)
			{
				return toReturn;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		
		/// <summary>Sets the related entity property to the entity specified. If the property name doesn't match a valid property, the related entity isn't set.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of the relation to set the relation for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesAccommodations":
					this.VesAccommodations.Add((VesAccommodationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name doesn't match a valid property, the related entity isn't set. If it's a 1:1 relation, the back reference onto the related entity is updated</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field of the relation to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesAccommodations":
					this.PerformRelatedEntityRemoval(this.VesAccommodations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, either member or related, which currently have IEntity2 instances pointing to the current instance of this entity. </summary>
		/// <returns>List with entities, which depend on this current instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities, either member or related, which are DEPENDENTLY RELATED TO this current instance. This means that
		/// the entities returned in the list have to be persisted first, before this entity instance can be persisted.. </summary>
		/// <returns>List with entities, which are dependent related to this instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with the member entity collections of this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesAccommodations);
			return toReturn;
		}



		/// <summary>Performs custom actions on serialization, after GetObjectData has run.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written as null when it is null, empty, or the entity is
				// marked for deletion, so a deleted category does not carry its accommodations
				// across serialization. The "_vesAccommodations" key and the Fast check must match
				// the deserialization constructor, or reading fails or the fields misalign.
				info.AddValue("_vesAccommodations", ((_vesAccommodations!=null) && (_vesAccommodations.Count>0) && !this.MarkedForDeletion)?_vesAccommodations:null);
			}

			base.GetObjectData(info, context);
		}



	
		/// <summary>Gets all relations of this entity. </summary>
		/// <returns>RelationCollection with all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesAccommodationCategoryRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new predicate bucket which contains the relation information to fetch the related entities of type 'VesAccommodation'. </summary>
		/// <returns>Predicate bucket which filters the related entities on this entity's VacId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesAccommodations()
			{
				IRelationPredicateBucket bucket = new RelationPredicateBucket();
				// The filter uses the current VacId. On a new entity whose key has not been
				// generated yet, the value is null, so the bucket does not select this category's
				// accommodations.
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesAccommodationFields.VacId, null, ComparisonOperator.Equal, this.VacId));
				return bucket;
			}

	
			
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesAccommodationCategoryEntityFactory));
		}

		
		/// <summary>AddToMemberEntityCollectionsQueue. Used by DataAccessAdapter to be able to do recursive saves.</summary>
		/// <param name="collectionsQueue">Queue to add to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base collections are enqueued first and this one last.
			// GetFromMemberEntityCollectionsQueue must dequeue in exactly the same order, or
			// collections get assigned to the wrong fields or the cast fails.
			collectionsQueue.Enqueue(this._vesAccommodations);
		}
		/// <summary>GetFromMemberEntityCollectionsQueue. Used by DataAccessAdapter to be able to do recursive saves.</summary>
		/// <param name="collectionsQueue">Queue to read from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues after the base class, mirroring the enqueue order above.
			this._vesAccommodations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has datacontainers which have populated member entity collections.</summary>
		/// <returns>true if populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even when it holds
			// no entities.
			toReturn |= (this._vesAccommodations != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. </summary>
		/// <param name="collectionsQueue">Queue to add to</param>
		/// <param name="requiredQueue">The required queue, which contains bools which indicate whether the collection is required. </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is consumed from requiredQueue per member collection, in the same order as
			// the other queue methods. When it is false, null is queued and the field stays unset.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesAccommodationEntityFactory))) : null);
		}
		
		/// <summary>Gets the field data of the fields which have been attached by the user. This method is used for property-mapping attached data like Aggregates.</summary>
		/// <returns>A Dictionary(string, object) instance with field data</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesAccommodations", this._vesAccommodations);
			return toReturn;
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		static private void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VacDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VacId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VacUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VacUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesAccommodationCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only when none are passed is a fresh set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Returns a new relations object holding the relations of this entity type.</summary>
		public static VesAccommodationCategoryRelations Relations
		{
			// Each access builds a new relations object, so repeated calls do not share state.
			get	{ return new VesAccommodationCategoryRelations();}
		}

		/// <summary>Returns a Dictionary with custom properties belonging to the 'VesAccommodationCategory' entity.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesAccommodationEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesAccommodations
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "VesAccommodations". Renaming that case would make this throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesAccommodationEntityFactory))), (IEntityRelation)GetRelationsForField("VesAccommodations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesAccommodationCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesAccommodationEntity, 0, null, null, null, null, "VesAccommodations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available when running in the designer</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesAccommodationCategoryEntity.CustomProperties;}
		}

		/// <summary>Returns a Dictionary with custom field properties belonging to the 'VesAccommodationCategory' entity.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom field properties KVP list for this field</summary>
		/// <remarks>Only available when running in the designer</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesAccommodationCategoryEntity.FieldsCustomProperties;}
		}
		#endregion
		
		
		#region Custom Entity Properties

		/// <summary> Gets / sets the value of the Rowguid property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VesAccommodationCategory"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesAccommodationCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesAccommodationCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the VacDescription property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VesAccommodationCategory"."VacDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String VacDescription
		{
			get { return (System.String)GetValue((int)VesAccommodationCategoryFieldIndex.VacDescription, true); }
			set	{ SetValue((int)VesAccommodationCategoryFieldIndex.VacDescription, value); }
		}

		/// <summary> Gets / sets the value of the VacId property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VesAccommodationCategory"."VacId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String VacId
		{
			get { return (System.String)GetValue((int)VesAccommodationCategoryFieldIndex.VacId, true); }
			set	{ SetValue((int)VesAccommodationCategoryFieldIndex.VacId, value); }
		}

		/// <summary> Gets / sets the value of the VacUpdatedBy property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VesAccommodationCategory"."VacUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String VacUpdatedBy
		{
			get { return (System.String)GetValue((int)VesAccommodationCategoryFieldIndex.VacUpdatedBy, true); }
			set	{ SetValue((int)VesAccommodationCategoryFieldIndex.VacUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the VacUpdatedOn property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VesAccommodationCategory"."VacUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.</remarks>
		public virtual System.DateTime VacUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesAccommodationCategoryFieldIndex.VacUpdatedOn, true); }
			set	{ SetValue((int)VesAccommodationCategoryFieldIndex.VacUpdatedOn, value); }
		}

		/// <summary> Gets the VesAccommodations collection</summary>
		[TypeContainedAttribute(typeof(VesAccommodationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity> VesAccommodations { get { return GetOrCreateEntityCollection<VesAccommodationEntity, VesAccommodationEntityFactory>("VesAccommodationCategory", true, false, ref _vesAccommodations); } }

		#endregion

		#region Custom Entity Methods

		/// <summary> Gets the type of the inheritance hierarchy this entity is in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Gets the LLBLGenProEntityTypeValue value the instance is working with, which is defined in the generated code by the entity factory of the instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {	get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesAccommodationCategoryEntity; } }

		#endregion
		
				///<summary>
		/// Called when the entity has been initialized.
		///</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Data Error Handling

		/// <summary>
		/// IsValidEntity property
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change of value, so setting true twice
				// raises it once.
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
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;


		/// <summary>
		/// Validates the entity on access
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only ever add field errors. A rule that returns null or an empty string adds
			// nothing, and errors already stored by earlier calls or by SetRelatedEntityFieldError
			// are never cleared here, so one failed check keeps the entity invalid until those
			// errors are removed elsewhere.
			foreach (var ruleCheck in _validationRules)
			{
				var result = ruleCheck.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(ruleCheck.Key, result, false);
					OnPropertyChanged(ruleCheck.Key);
				}
			}
			// A null error dictionary and an empty one both count as valid. Validity covers every
			// stored field error, not only the ones produced by the rules in this loop.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The service locator must be configured before any save that does not bypass
			// auditing, otherwise resolving the service throws here.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach( string fieldName in Fields.GetFieldNames() )
			{
				// Created stamps are written only on the first insert, while Updated stamps below
				// are rewritten on every save. Matching is by field-name suffix, so any field
				// whose name ends in one of these suffixes is overwritten.
				if( IsNew )
				{
					if( fieldName.EndsWith( "CreatedBy" ) )
					{
						// When the current user has no UserId, the existing value is left
						// untouched instead of being cleared to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[ fieldName ].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if( fieldName.EndsWith( "CreatedOn" ) )
					{
						// DateTime.Now is local server time, not UTC, so stamps from machines in
						// different time zones are not comparable.
						Fields[ fieldName ].CurrentValue = DateTime.Now;
					}
				}

				if( fieldName.EndsWith( "UpdatedBy" ) )
				{
				    if (contextUserService.GetCurrentUser().UserId != null)
					{
				        Fields[ fieldName ].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if( fieldName.EndsWith( "UpdatedOn" ) )
				{
					Fields[ fieldName ].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / Sets a flag to indicate if users want to override auto save behaviour of Audit Fields (CreatedOn/By, UpdatedOn/By) </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller must supply all audit values, because
			// nothing here stamps them.
			if( !ByPassAutoAuditing )
				SetAuditFields();

			// Audit fields are stamped before validation, so rules see the final
			// UpdatedBy/UpdatedOn values. Any failure throws before the primary key is generated,
			// which leaves a new entity with a null key after a rejected save.
			if (!ValidateThis())
			{
				StringBuilder errorMsg = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errorMsg.Append(Environment.NewLine);
						errorMsg.Append(error.Value);
					}
				}

				// Each stored field error appears on its own line after the fixed header, and the
				// entity is passed along for the caller to inspect.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMsg.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. A caller-assigned key, including an empty string,
			// is kept as is. Composite or non-string keys are left to the database or the caller.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// This is a 'string' PK
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies. When it declines, the key stays null and the save
							// goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier( this) )
							{
								string generatedID = primaryKeyGenerator.GeneratePrimaryKey( this);
								PrimaryKeyFields[0].CurrentValue = generatedID;
							}
						}
					}
				}
			}
    }

    public static class MemberNames
	{
		/// <summary>Member name VesAccommodations</summary>
		public static readonly string VesAccommodations = "VesAccommodations";
	}

		
		/// <summary>
		/// This stores an error under a field name from outside the entity. It then raises
		/// PropertyChanged so bound UIs show it, and the next ValidateThis will report the entity
		/// invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
