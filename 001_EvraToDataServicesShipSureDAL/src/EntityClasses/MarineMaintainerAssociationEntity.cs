using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarineMaintainerAssociation'.<br/><br/></summary>
	[Serializable]
	public partial class MarineMaintainerAssociationEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// The single many-to-one reference. Every sync, serialization and dependency method in
		/// this class reads or replaces it.
		/// </summary>
		private VesselAttributeLookupEntity _vesselAttributeLookup;

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static MarineMaintainerAssociationEntity()
		{
			// Fills the per-type dictionaries before the first instance is created, so
			// CustomProperties is never null at runtime.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="MarineMaintainerAssociationEntity"/> class.</summary>
		public MarineMaintainerAssociationEntity():base("MarineMaintainerAssociationEntity")
		{
			// The caller passes null fields, so CreateFields() supplies a fresh field set for a
			// new entity.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="MarineMaintainerAssociationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MarineMaintainerAssociationEntity(IEntityFields2 fields):base("MarineMaintainerAssociationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MarineMaintainerAssociationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MarineMaintainerAssociationEntity</param>
		public MarineMaintainerAssociationEntity(IValidator validator):base("MarineMaintainerAssociationEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="MarineMaintainerAssociationEntity"/> class.</summary>
		/// <param name="mmaId">PK value for MarineMaintainerAssociation which data should be fetched into this MarineMaintainerAssociation object</param>
		public MarineMaintainerAssociationEntity(System.String mmaId):base("MarineMaintainerAssociationEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the field set already exists when SetValue
			// runs. Setting the key does not fetch the row.
			MmaId = mmaId;
		}

		/// <summary>Initializes a new instance of the <see cref="MarineMaintainerAssociationEntity"/> class.</summary>
		/// <param name="mmaId">PK value for MarineMaintainerAssociation which data should be fetched into this MarineMaintainerAssociation object</param>
		/// <param name="validator">The custom validator object for this MarineMaintainerAssociationEntity</param>
		public MarineMaintainerAssociationEntity(System.String mmaId, IValidator validator):base("MarineMaintainerAssociationEntity")
		{
			InitClassEmpty(validator, null);
			MmaId = mmaId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MarineMaintainerAssociationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not serialized, so a deserialized entity starts with an empty
			// rule set and ValidateThis checks nothing until rules are added.
			_validationRules = new Dictionary<string, Func<string>>();
			// Fast optimization leaves the related entity out of the stream, so it is only read
			// back when the same mode wrote it in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					// Hooks AfterSave again, because event subscriptions do not survive
					// serialization.
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Manually re-establish the fieldinfo of each entityfield in the collection.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			MarineMaintainerAssociationFieldIndex fieldIndexT = (MarineMaintainerAssociationFieldIndex)fieldIndex;
			switch(fieldIndexT)
			{
				case MarineMaintainerAssociationFieldIndex.VlkIdAssociationType:
					// Only the foreign key changed, so the loaded lookup is dropped and the
					// inverse side is told. The FK fields are not reset, which keeps the value
					// just assigned.
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Will set the entity reference specified by the 'propertyName' to the entity specified by 'entity'. It will also set the inverse reference.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity); break;
			}
		}

 		/// <summary> Gets the related entity collection, which is referenced by fieldName. Used by Exists() for example.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

 		/// <summary> Gets the relations. Internal, used for the set routine.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					// Returns a new collection on each call. An unknown field name returns an
					// empty collection rather than throwing.
					relations.Add(MarineMaintainerAssociationEntity.Relations.VesselAttributeLookupEntityUsingVlkIdAssociationType);
					break;
				default:
					break;
			}
			return relations;
		}

 		/// <summary>Checks all properties which are a relation if they have been modified, and if so, whether they are running
		/// a FK constraint, which is the case then 'mandatory' which forces the 'other' side to run all it's active sync settings and mark
		/// the related fetch object for saving as well.</summary>
		/// <remarks>Run during the save action, before the actual save transaction is executed.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblems = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfProblems > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
 
 		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by set related entity logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) {
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references as a manytoone relation. These are entities needed to save this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which reference this entity using a 1:1 or m:1 relation (list 2) and collections of entities which 
		/// reference this entity using a m:1 or m:n relation (list 1).</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store related entities to this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Traverses the object graph of this entity also gathering all data in a recursive manner. The graph of this entity is traversed depth-first, using recursion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related lookup, so the
				// removed link is not carried over in the stream.
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Getter for the relations of this entity to other entities, and display names of these relations. Used by the databinding.</summary>
		/// <remarks> Should only be used for databinding purposes.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MarineMaintainerAssociationRelations().GetAllRelations();
		}
		
 		/// <summary>Gets the IRelationPredicateBucket object to fetch the related VesselAttributeLookup entity</summary>
 		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on VlkId equal to the current FK value. If VlkIdAssociationType is null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdAssociationType));

			return bucket;
		}
		

		/// <summary>Creates and returns an EntityFactory object which is capable of creating instances of 'MarineMaintainerAssociationEntity'</summary>
		/// <returns>Ready to use IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarineMaintainerAssociationEntityFactory));
		}
		#region Custom Entity methods

		/// <summary>Adds the member entity collections queue. Used by recursive save logic</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all filled member entity collections from the queue. Used by the recursive save logic</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. Used by the recursive save logic to determine whether
		/// a cycle is present in the dependency tree</summary>
		/// <returns>True if the entity has one or more populated entity collections with entities, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used in recursive save logic.</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		/// <param name="requiredQueue">The entities which require saving first queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data of this entity, stored in other entities, which are related to this entity by a RelationType which stores
		/// data in those other entities. This method is only for retrieving related data for a single entity, and is used by the Dataaccess classes</summary>
		/// <remarks>Only useful for entity types which have been derived from.</remarks>
		/// <returns>column name - value mapping of the retrieved data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}
		#endregion

		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler and the inverse link. The FK field is cleared only when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineMaintainerAssociationRelations.VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic, true, signalRelatedEntity, "MarineMaintainerAssociations", resetFKFields, new int[] { (int)MarineMaintainerAssociationFieldIndex.VlkIdAssociationType } );
			// The reference is cleared after the base call, because the base call still needs the
			// old instance to unhook it.
			_vesselAttributeLookup = null;
		}
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set is a no-op. This avoids tearing down and
			// rebuilding the same link.
			if(_vesselAttributeLookup== relatedEntity)
			{
				return;
			}
			// Any previous lookup is fully detached, including its FK, before the new one is
			// attached. Only one association type is linked at a time.
			DesetupSyncVesselAttributeLookup(true, true);
			_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineMaintainerAssociationRelations.VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}

		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MarineMaintainerAssociationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// A caller-supplied field set takes priority. Null falls back to a fresh set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// This must come after Fields and Validator are assigned, because dependency injection
			// and the completion hook may read them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Method called from the constructor once the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// An event handler for notifying that ValidationChanged has occured.
		/// </summary>	
		public event EventHandler ValidationChanged;

		#region Custom Validation

		/// <summary>
		/// An indicator whether the entity is valid.
		/// </summary>
		bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			// Changing this value raises ValidationChanged only when it actually differs, so
			// repeated validation with the same outcome does not notify again.
			get
			{
				return this._isValid;
			}
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// A dictionary of Primary validation rules.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Performs the validation.
		/// </summary>
		/// <returns>
		/// <c>true</c> if validated; otherwise, <c>false</c>.
		/// </returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null/empty when it passes. A failing rule
			// records the error against the field named by its key.
			foreach (var item in this._validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// __LLBLGENPRO_USER_CODE_REGION_START UpdatingPropertyChanged 
					SetEntityFieldError(item.Key, result, false);	
					OnPropertyChanged(item.Key);
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START Validated 
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            // __LLBLGENPRO_USER_CODE_REGION_END

			return IsValidEntity;
		}

        /// <summary>
        /// Sets the Audit fields automatically
        /// </summary>
		void SetAuditFields()
		{
			// get the context user for this operation
			var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// iterate through each field
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// see if its a createdby, createdon, ... field
				// if true, then get the context user, and set it as the createdby

				if (this.IsNew)
				{
					// Created fields are matched by name suffix and written only for new entities,
					// so later updates never overwrite them.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no id, the field keeps whatever value it already
						// had.
						if(contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time, not UTC. Created and updated times from the same save can
						// differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}


				// Updated fields are written on every save, including the first insert.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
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
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps any audit values the caller assigned itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing, so rules see the audit values that are about to be
			// saved.
			IsValidEntity = ValidateThis();

			if (!IsValidEntity)
			{
				// Every per-field error is joined onto its own line, which makes the exception
				// message list all problems at once.
				var result = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(error.Value);
					}
				}

				// Throwing here stops the save before any key is generated or any SQL runs.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, result.ToString()), this);
			}

			// Auto-generated primary key
			if (this.IsNew)
			{
				// is the PK a single field
				if (PrimaryKeyFields.Count == 1)
				{
					// is it a string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// is the new value null
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// A key is generated only for a new entity with a single string PK
							// that is still null. An empty string counts as set and is kept.
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null here.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyType = generator.GeneratePrimaryKey(this);

								// assign the generated key
								PrimaryKeyFields[0].CurrentValue = primaryKeyType;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related code record an error against one of this entity's fields. Raising the
		/// property change makes bound UI show the error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		#endregion
		
		#region Member Names

		/// <summary>
		/// Names of the related entity members of this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Use this constant in place of the literal. The same name is matched in the relation
			/// lookups and in the sync code.
			/// </summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}

		#endregion
	}
}
