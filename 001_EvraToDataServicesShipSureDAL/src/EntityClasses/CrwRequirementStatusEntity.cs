///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated on:
// Code is generated using templates: SD.TemplateBindings
// Templates driver application: SD.LLBLGen.Pro.ORMSupportClasses
///////////////////////////////////////////////////////////////

using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CoWReqiurementStatus'.<br/><br/></summary>
	[Serializable]
	public class CrwRequirementStatusEntity : CommonEntityBase
	{
		private EntityCollection<CrwRequirementCandidateEntity> _crwRequirementCandidates;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>
		/// Rules are keyed by field name; the key is the field that receives the error text. The
		/// map starts empty, so with no rules added ValidateThis depends only on errors set
		/// elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// The custom property tables are shared by all instances and are built once, before the
		/// first instance exists.
		/// </summary>
		static CrwRequirementStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary>CTor</summary>
		public CrwRequirementStatusEntity():base("CrwRequirementStatusEntity")
		{
			InitClassEmpty(null, null);
		}
		        

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwRequirementStatusEntity(IEntityFields2 fields):base("CrwRequirementStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		        

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrwRequirementStatusEntity</param>
		public CrwRequirementStatusEntity(IValidator validator):base("CrwRequirementStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary>CTor</summary>
		/// <param name="rrjId">PK value for CrwRequirementStatus which data should be fetched into this CrwRequirementStatus object</param>
		public CrwRequirementStatusEntity(System.String rrjId):base("CrwRequirementStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned, not fetched; the entity stays new until an adapter loads
			// data into it.
			this.RrjId = rrjId;
		}
		/// <summary>CTor</summary>
		/// <param name="rrjId">PK value for CrwRequirementStatus which data should be fetched into this CrwRequirementStatus object</param>
		/// <param name="validator">The custom validator object for this CrwRequirementStatusEntity</param>
		public CrwRequirementStatusEntity(System.String rrjId, IValidator validator):base("CrwRequirementStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.RrjId = rrjId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwRequirementStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the candidate collection is never read here, so this branch
			// must mirror the same check in GetObjectData or the stream reads would not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crwRequirementCandidates = (EntityCollection<CrwRequirementCandidateEntity>)info.GetValue("_crwRequirementCandidates", typeof(EntityCollection<CrwRequirementCandidateEntity>));

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrwRequirementCandidates":
					// Prefetch results are appended to the collection, so loading the same path
					// twice adds the same rows twice unless the collection dedupes them.
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)entity);
					break;
				default:
					// Names this entity does not map go to the OnSetRelatedEntityProperty hook
					// instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified fieldName</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The RelationCollection for the specified fieldName. If fieldName is not recognized, it will return an empty relation collection (not null)</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwRequirementStatusEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specified fieldName (Static part, used by instance method GetRelationsForFieldOfType())</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The RelationCollection for the specified fieldName. If fieldName is not recognized, it will return an empty relation collection (not null)</returns>
		internal static RelationCollection GetRelationsForField(string fieldName) 
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrwRequirementCandidates":
					// This is the only relation the entity has; any other field name gets an empty
					// collection, never null.
					toReturn.Add(Relations.CrwRequirementCandidateEntityUsingRrjId);
					break;
				default:
					// No relations for this field.
					break;
			}
			return toReturn;
		}

		/// <summary>Check to see if the relation is a OneToOne relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation on propertyName is a 1:1 relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOnes = 0;
			switch(propertyName)
			{
				default:
					// No one-to-one relations exist, so the answer always comes from the base
					// class.
					return (numberOfOneToOnes > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property for the relation specified by the fieldName.</summary>
		/// <param name="relatedEntity">Entity which has to be unset as a releated entity</param>
		/// <param name="fieldName">Name of field in which the relation is mapped for this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the method on the related entity instance which will 'unset' (remove) it self as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrwRequirementCandidates":
					base.PerformRelatedEntityRemoval(this.CrwRequirementCandidates, relatedEntity, signalRelatedEntityManyToOne);
					break;

				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending (e.g. via a foreign key constraint) on this entity.
		/// Non-recursive method, so it returns the direct dependents to this entity</summary>
		/// <returns>
		/// A list with IPersistenceInfo implementations, which represent entities which are depending on the this entity.
		/// </returns>
		/// <remarks>Doesn't include entities of an inheritance type if this entity is an inheritance subtype.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both dependency lists stay empty because the only relation is one-to-many toward
			// candidates, so no save ordering is derived from it.
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are required (e.g. via a foreign key constraint) by this entity.
		/// Non-recursive method, so it returns the direct dependents to this entity</summary>
		/// <returns>
		/// A list with IPersistenceInfo implementations, which represent entities which are depending on the this entity.
		/// </returns>
		/// <remarks>Doesn't include entities of an inheritance type if this entity is an inheritance subtype.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used for recursive graph economizing
		/// don't use for general usage, use the typed available accessors. </summary>
		/// <returns>A list of all entity collections in this entity.</returns>
		/// <remarks>Doesn't include recursive instances.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrwRequirementCandidates);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Candidates are serialized only when the collection is loaded, non-empty and the
				// entity is not marked for deletion; in every other case null is written.
				info.AddValue("_crwRequirementCandidates", ((_crwRequirementCandidates!=null) && (_crwRequirementCandidates.Count>0) && !this.MarkedForDeletion)?_crwRequirementCandidates:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwRequirementStatusRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrwRequirementCandidate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwRequirementCandidates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Candidates are matched on RrjId equal to this entity's RrjId, so a null key here
			// builds a predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwRequirementCandidateFields.RrjId, null, ComparisonOperator.Equal, this.RrjId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwRequirementStatusEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The candidate collection must be enqueued after the base collections, in the same
			// order GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue
			// dequeue it; a change in one order breaks the other two.
			collectionsQueue.Enqueue(this._crwRequirementCandidates);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crwRequirementCandidates = (EntityCollection<CrwRequirementCandidateEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._crwRequirementCandidates != null);
			// A collection that exists but is empty still counts as populated here, because only
			// null is checked.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is read per member collection; a false flag puts null in the queue
			// so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwRequirementCandidateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwRequirementCandidateEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrwRequirementCandidates", _crwRequirementCandidates);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty table so lookups by field name find an entry instead of
			// failing.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RriAccepted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RriCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RriCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RriCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RriDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrjId", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes this entity, using the passed in validator and any previously set fields inside the passed in fields object.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		/// <remarks>Be sure to call InitClassMembers after the entity's fields have been set and the call is coming from a derived class.</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// When fields are passed in they are used as they are; otherwise a fresh field set is
			// made for this entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are set up after the fields and validator, because dependency injection may
			// read them.
			InitClassMembers();
			this.OnInitialized();
		}

		#region Custom Methods
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		/// <remarks>Used by prefetch logic.</remarks>
		public static RelationClasses.CrwRequirementStatusRelations Relations
		{
			get	{ return new CrwRequirementStatusRelations(); }
		}

		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		public static IPrefetchPathElement2 PrefetchPathCrwRequirementCandidates
		{
			get
			{
				// 823 is this entity's type value, matching LLBLGenProEntityTypeValue, and 821 the
				// related candidate type; the relation is taken as the first one returned for this
				// field name.
				return new PrefetchPathElement2(new EntityCollection<CrwRequirementCandidateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwRequirementCandidateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwRequirementCandidates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity, 0, null, null, null, null, "CrwRequirementCandidates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CrwRequirementStatusEntity.CustomProperties;}
		}

		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return CrwRequirementStatusEntity.FieldsCustomProperties;}
		}
		#endregion


		#region Class Property Declarations
		/// <summary>Gets / sets the value of the entity's field 'Rowguid'.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwRequirementStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwRequirementStatusFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets the value of the entity's field 'RriAccepted'.</summary>
		public virtual System.Boolean RriAccepted
		{
			get { return (bool)GetValue((int)CrwRequirementStatusFieldIndex.RriAccepted, true); }
			set	{ SetValue((int)CrwRequirementStatusFieldIndex.RriAccepted, value); }
		}
		/// <summary>Gets / sets the value of the entity's field 'RriCancelled'.</summary>
		public virtual System.Boolean RriCancelled
		{
			get { return (bool)GetValue((int)CrwRequirementStatusFieldIndex.RriCancelled, true); }
			set	{ SetValue((int)CrwRequirementStatusFieldIndex.RriCancelled, value); }
		}
		/// <summary>Gets / sets the value of the entity's field 'RriCreatedBy'.</summary>
		public virtual System.String RriCreatedBy
		{
			get { return (string)GetValue((int)CrwRequirementStatusFieldIndex.RriCreatedBy, true); }
			set	{ SetValue((int)CrwRequirementStatusFieldIndex.RriCreatedBy, value); }
		}
		/// <summary>Gets / sets the value of the entity's field 'RriCreatedOn'.</summary>
		public virtual System.DateTime RriCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwRequirementStatusFieldIndex.RriCreatedOn, true); }
			set	{ SetValue((int)CrwRequirementStatusFieldIndex.RriCreatedOn, value); }
		}
		/// <summary>Gets / sets the value of the entity's field 'RriDescription'.</summary>
		public virtual System.String RriDescription
		{
			get { return (string)GetValue((int)CrwRequirementStatusFieldIndex.RriDescription, true); }
			set	{ SetValue((int)CrwRequirementStatusFieldIndex.RriDescription, value); }
		}
		/// <summary>Gets / sets the value of the entity's field 'RrjId'.</summary>
		public virtual System.String RrjId
		{
			get { return (string)GetValue((int)CrwRequirementStatusFieldIndex.RrjId, true); }
			set	{ SetValue((int)CrwRequirementStatusFieldIndex.RrjId, value); }
		}

		/// <summary>Gets the collection of related entities of type 'CrwRequirementCandidateEntity' which are related to this entity via a relation of type '1:n'. If the <i>forceFetch</i> parameter is set and this entity isn't new but marked as to be deleted, the fetch won't occur and the property returns an empty collection. If the <i>forceFetch</i> parameter is true or this entity is new or not marked as to be deleted, it will return the related entities in this collection, fetching themselves from a persistent storage.</summary>
		[TypeContainedAttribute(typeof(CrwRequirementCandidateEntity))]
		public virtual EntityCollection<CrwRequirementCandidateEntity> CrwRequirementCandidates { get { return GetOrCreateEntityCollection<CrwRequirementCandidateEntity, CrwRequirementCandidateEntityFactory>("CrwRequirementStatu", true, false, ref _crwRequirementCandidates);} }

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementStatusEntity; }
		}

		#endregion


		protected override void OnInitialized()
		{
            base.OnInitialized();
		}

		#region Included Code

		#endregion
				/// <summary>
		/// Event that gets fired when the field/validation errors change for this entity.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flag to identify if the entity is valid or not.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Property to hold whether the entity contains valid data or not.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// The event fires only when validity actually flips, so repeated validations with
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
		/// Function to invoke the validation rules as defined on the entity class level.
		/// If there are field or validation errors raised then it will invoke the relevant 
		/// validation methods defined in the Data Transfer Object class.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine; only
			// failing rules set an error, and no rule here clears an error left from an earlier
			// run.
			foreach (var validationItem in _validationRules)
			{
				var validationResult = validationItem.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(validationItem.Key, validationResult, false);
					this.OnPropertyChanged(validationItem.Key);
				}
			}
			// Validity is taken from all field errors held by the entity, including ones set
			// through SetRelatedEntityFieldError, not just those the rules produced in this pass.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null ||
							 this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields for the current user for the SystemEntity Entites.
		/// </summary>
		private void SetAuditFields()
		{
			var contUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; renaming a field to such an ending pulls it into
			// auditing.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later saves never
				// overwrite who created the row or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves CreatedBy as it was rather than clearing it; the
						// created time is still stamped.
						if (contUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on every save, new or not; this entity has none, so
				// only the created pair applies to it.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

	
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in, for
			// example when copying rows that must keep their original creator and time.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are set, so rules see the created-by and
			// created-on values that will actually be written.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}

#pragma warning disable CS0618 // Type or member is obsolete
				// Every per-field error is joined on its own line under the message, and throwing
				// here stops the save before any key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
#pragma warning restore CS0618 // Type or member is obsolete
			}
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count==1)
				{
					if(this.PrimaryKeyFields[0].DataType==typeof(String))
					{
						// Only a new entity whose single string key is still null gets a generated
						// key; an empty string is not null and is saved as given, and composite or
						// non-string keys are never filled here.
						if(this.PrimaryKeyFields[0].CurrentValue==null)
						{
							var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it says no, the key stays null and the save
							// goes ahead without one.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var nextId = pkGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = nextId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Function that will be used to set an entity field error from a repository class level.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here stay in the field error list and make the next ValidateThis report
			// invalid, whatever the rules return.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		/// <summary>
		/// Member names to be used to show between entities
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Property: CrwRequirementCandidates
			/// </summary>
			public static readonly string CrwRequirementCandidates = "CrwRequirementCandidates";
		}
	}
}
