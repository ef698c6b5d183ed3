using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetSfOfficeLocation'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetSfOfficeLocationEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<BudgetSfMappingOfficeLocationEntity> _budgetSfMappingOfficeLocations;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private static  System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static  System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static BudgetSfOfficeLocationEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by every instance
			// and must be treated as read-only.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetSfOfficeLocationEntity():base("BudgetSfOfficeLocationEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. </param>
		public BudgetSfOfficeLocationEntity(IEntityFields2 fields):base("BudgetSfOfficeLocationEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfOfficeLocationEntity</param>
		public BudgetSfOfficeLocationEntity(IValidator validator):base("BudgetSfOfficeLocationEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="bolId">PK value for BudgetSfOfficeLocation which data should be fetched into this BudgetSfOfficeLocation object</param>
		public BudgetSfOfficeLocationEntity(System.String bolId):base("BudgetSfOfficeLocationEntity")
		{
			InitClassEmpty(null, null);
			// Setting BolId only fills the key field; it does not fetch any data.
			this.BolId = bolId;
		}


		/// <summary> CTor</summary>
		/// <param name="bolId">PK value for BudgetSfOfficeLocation which data should be fetched into this BudgetSfOfficeLocation object</param>
		/// <param name="validator">The custom validator object for this BudgetSfOfficeLocationEntity</param>
		public BudgetSfOfficeLocationEntity(System.String bolId, IValidator validator):base("BudgetSfOfficeLocationEntity")
		{
			InitClassEmpty(validator, null);
			this.BolId = bolId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfOfficeLocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Read only when serialization optimization is not Fast; in Fast mode the base
				// constructor restores state and this key is never written by GetObjectData, so
				// reading it would fail.
				_budgetSfMappingOfficeLocations = (EntityCollection<BudgetSfMappingOfficeLocationEntity>)info.GetValue("_budgetSfMappingOfficeLocations", typeof(EntityCollection<BudgetSfMappingOfficeLocationEntity>));
				
				// Fixup must run after the member collection is restored, so the relation to the
				// deserialized mapping rows is wired back onto this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <inheritdoc /> 
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfMappingOfficeLocations":
					this.BudgetSfMappingOfficeLocations.Add((BudgetSfMappingOfficeLocationEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of PredicateExpression instances which represent the relations for the field with the fieldname passed in.
		/// It is to be used to construct prefetch paths</summary>
		/// <param name="fieldName">Name of the field to get the predicate expressions for.</param>
		/// <returns>List of predicate expressions which form the relation of this entity object with the entity represented by the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of <see cref="RelationCollection" /> instances which represent the relations for the field with the fieldname passed in.
		/// It is to be used to construct prefetch paths which reside within another TargetPerEntity hierarchy. This method
		/// evaluates aliases set on fields inside the hierarchies.</summary>
		/// <param name="fieldName">Name of the field to get the predicate expressions for.</param>
		/// <returns>List of relation collections which form the relation of this entity object with the entity represented by the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfMappingOfficeLocations":
					  toReturn.Add(Relations.BudgetSfMappingOfficeLocationEntityUsingBolId);
					  break;
				default:
					break;
			}
			// An unknown field name returns an empty collection, never null, so callers must check
			// Count before indexing.
			return toReturn;
		}

		/// <inheritdoc /> 
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the counter stays 0 and the
					// answer comes from the base class alone.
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
				case "BudgetSfMappingOfficeLocations":
					this.BudgetSfMappingOfficeLocations.Add((BudgetSfMappingOfficeLocationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc /> 
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingOfficeLocations":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingOfficeLocations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetSfMappingOfficeLocations);
			return toReturn;
		}

		/// <inheritdoc /> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must match the one in the deserialization constructor; if they
			// differ, the reader asks for a key the writer never added.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so a deleted entity never carries its mapping rows across
				// serialization.
				info.AddValue("_budgetSfMappingOfficeLocations", ((_budgetSfMappingOfficeLocations != null) && (_budgetSfMappingOfficeLocations.Count > 0) && !this.MarkedForDeletion)?_budgetSfMappingOfficeLocations:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, as well as the relations of entities refeferenced by fields of this entity.</summary>
		/// <returns>All relations of this entity and of referenced entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfOfficeLocationRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info which specifies the relation with the related entity. Used by DataAccessAdapter to create prefetch paths.</summary>
		/// <returns>
		///		<br />
		///		<br>Relation from type <see cref="BudgetSfOfficeLocationEntity" /> to type <see cref="BudgetSfMappingOfficeLocationEntity" /> over member 'BudgetSfMappingOfficeLocations'</br>
		///		<br />
		///		
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingOfficeLocations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Mapping rows are matched on their BolId equal to this entity's BolId; if BolId is
			// still null on a new entity, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingOfficeLocationFields.BolId, null, ComparisonOperator.Equal, this.BolId));
			return bucket;
		}

		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfOfficeLocationEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue: base collections first, then this one. Adding
			// another collection means adding it at the same position in both methods.
			collectionsQueue.Enqueue(_budgetSfMappingOfficeLocations);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues at the same position where AddToMemberEntityCollectionsQueue enqueued; a
			// null entry gives a null field, which the BudgetSfMappingOfficeLocations getter
			// recreates on demand.
			_budgetSfMappingOfficeLocations = (EntityCollection<BudgetSfMappingOfficeLocationEntity>)collectionsQueue.Dequeue();
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populatedMemberNavigators = false;
			// A collection that exists but is empty still counts as populated here, because only
			// null is tested.
			populatedMemberNavigators |= (_budgetSfMappingOfficeLocations != null);
			return populatedMemberNavigators || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order as the base
			// call; when the flag is false, null is queued and no collection is allocated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EntityCollection<BudgetSfMappingOfficeLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingOfficeLocationEntityFactory))):null);
		}

		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetSfMappingOfficeLocations", _budgetSfMappingOfficeLocations);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolOfficeLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfOfficeLocationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: Fields must exist before the validator is set and before member
			// initialization runs dependency injection.
			OnInitializing();
			((IEntityCore)this).Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSfOfficeLocationRelations Relations
		{
			// Each access builds a new relations object, so cache it in loops.
			get	{ return new BudgetSfOfficeLocationRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path elements composed from those associated with this entity which can be used
		/// for fetching related entities.</summary>
		/// <returns>Vector of IPrefetchPathElement2 objects which where created from the relations of the Entity associated with
		/// this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingOfficeLocations
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for this
			// field name; renaming the case label there would make this getter throw.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingOfficeLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingOfficeLocationEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfMappingOfficeLocations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfOfficeLocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingOfficeLocationEntity, 0, null, null, null, null, "BudgetSfMappingOfficeLocations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

			/// <summary>The custom properties for this entity instance. The data returned from this property should be considered read-only: it is not thread safe to alter this data.</summary>
			/// <remarks> Warning!
			/// The Entity Custom properties feature is obsolete. It has been superseded by both Virtual Properties and Entity Field Custom Properties.
			/// This method is not called in any code generated by newer versions of the LLBLGen Pro designer and it is recommended that you do not call this method.
			/// You can adjust your code template to no longer make calls to this method.
			/// </remarks>
			[Browsable(false), XmlIgnore()]
			protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

			/// <summary>The custom properties for the type of this entity instance.</summary>
			/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data.</remarks>
			public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
			{
				get { return _fieldsCustomProperties;}
			}

			/// <summary>The custom properties for the fields of this entity type. The data returned from this property should be considered read-only: it is not thread safe to alter this data.</summary>
			/// <remarks> Warning!
			/// The Entity Field Custom Properties feature is obsolete. It has been superseded by Virtual Properties.
			/// This method is not called in any code generated by newer versions of the LLBLGen Pro designer and it is recommended that you do not call this method.
			/// You can adjust your code template to no longer make calls to this method.
			/// </remarks>
			[Browsable(false), XmlIgnore()]
			protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

					/// <summary> Gets / sets the value of the entity field BolCreatedBy. </summary>
			public virtual System.String BolCreatedBy
			{
				get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolCreatedBy, true); }
				set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolCreatedBy, value); }
			}

			/// <summary> Gets / sets the value of the entity field BolCreatedOn. </summary>
			public virtual System.Nullable<System.DateTime> BolCreatedOn
			{
				get { return (System.Nullable<System.DateTime>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolCreatedOn, false); }
				set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolCreatedOn, value); }
			}

			/// <summary> Gets / sets the value of the entity field BolId. </summary>
			public virtual System.String BolId
			{
				get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolId, true); }
				set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolId, value); }
			}

			/// <summary> Gets / sets the value of the entity field BolOfficeLocation. </summary>
			public virtual System.String BolOfficeLocation
			{
				get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolOfficeLocation, true); }
				set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolOfficeLocation, value); }
			}

			/// <summary> Gets / sets the value of the entity field BolUpdatedBy. </summary>
			public virtual System.String BolUpdatedBy
			{
				get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolUpdatedBy, true); }
				set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolUpdatedBy, value); }
			}

			/// <summary> Gets / sets the value of the entity field BolUpdatedOn. </summary>
			public virtual System.Nullable<System.DateTime> BolUpdatedOn
			{
				get { return (System.Nullable<System.DateTime>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolUpdatedOn, false); }
				set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.BolUpdatedOn, value); }
			}

			/// <summary> Gets / sets the value of the entity field Rowguid. </summary>
			public virtual System.Guid Rowguid
			{
				get { return (System.Guid)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.Rowguid, true); }
				set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetSfOfficeLocationFieldIndex.Rowguid, value); }
			}
			/// <summary> Gets the EntityCollection with the related entities of type 'BudgetSfMappingOfficeLocationEntity' which are related to this entity.</summary>
			[TypeContainedAttribute(typeof(BudgetSfMappingOfficeLocationEntity))]
			public virtual EntityCollection<BudgetSfMappingOfficeLocationEntity> BudgetSfMappingOfficeLocations { get { return GetOrCreateEntityCollection<BudgetSfMappingOfficeLocationEntity, BudgetSfMappingOfficeLocationEntityFactory>("BudgetSfOfficeLocation", true, false, ref _budgetSfMappingOfficeLocations); } }

			/// <summary>Returns the type of inheritance hierarchy this entity is in</summary>
			protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Returns true if instances of this entity are inheriting from another enttiy in the hierarchy they are in</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
			
		/// <summary>Returns the Entity type of the LLBLGen Pro Entity that this Entity object represents.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfOfficeLocationEntity; } }

		#endregion


		#region Included code

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
			/// Raised when [validation changed].
			/// </summary>
			public event EventHandler ValidationChanged;
			#region Common Interface Implementation

			/// <summary>
			/// Gets or sets a value indicating whether this entity to is valid.
			/// </summary>
			/// <value><c>true</c> if this entity to is valid; otherwise, <c>false</c>.</value>
			public bool IsValidEntity
			{
				get
				{
					return _isValid;
				}
				set
				{
					// The event is raised only on an actual change, so repeated validation with
					// the same result stays silent.
					if (_isValid == value) return;
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}

			/// <summary>
			/// Validates this instance.
			/// </summary>
			/// <returns>returns true or false if valid!</returns>
			public bool ValidateThis()
			{
				foreach (var eachRule in _validationRules)
				{
					var result = eachRule.Value.Invoke();
					// A rule that returns null or an empty string counts as passed and leaves any
					// existing error on that field untouched.
					if (string.IsNullOrEmpty(result)) continue;
					this.SetEntityFieldError(eachRule.Key, result, false);
					this.OnPropertyChanged(eachRule.Key);
				}
				// The entity is valid only when no field errors remain at all. Errors set earlier
				// through SetRelatedEntityFieldError or a previous run also count, because this
				// loop only adds errors and never clears them.
				IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
				return IsValidEntity;
			}

			
			/// <summary>
			/// Audit fields are found by suffix on every field name, so any field ending in
			/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			/// </summary>
			private void SetAuditFields()
			{
				var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
				foreach (string fieldName in this.Fields.GetFieldNames())
				{
					// Created fields are stamped only while the entity is new. Updated fields are
					// stamped on every save, so a new record gets both sets with the same user.
					if ((this.IsNew))
					{
						if (fieldName.EndsWith("CreatedBy"))
						{
							// With no user id, the CreatedBy or UpdatedBy field keeps its current
							// value instead of being cleared. GetCurrentUser is called again for
							// the assignment, so both calls must return the same user.
							if (service.GetCurrentUser().UserId != null)
							{
								this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
							}
						}
						if (fieldName.EndsWith("CreatedOn"))
						{
							// Uses local server time, not UTC; created and updated times come from
							// separate DateTime.Now calls and can differ slightly.
							this.Fields[fieldName].CurrentValue = System.DateTime.Now;
						}
					}
					if (fieldName.EndsWith("UpdatedBy"))
					{
						if (service.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("UpdatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
			}

			/// <summary>
			/// Sets a value to bypass autocreating/autoupdating audit fields on save.
			/// </summary>
			/// <value></value>
			public bool ByPassAutoAuditing { get; set; }
			
			/// <summary>
			/// Called when [before entity save].
			/// </summary>
			protected override void OnBeforeEntitySave()
			{
				base.OnBeforeEntitySave();
				if (!ByPassAutoAuditing)
				{
					// Audit stamping runs before validation, so rules that need CreatedBy or the
					// dates see the stamped values. With ByPassAutoAuditing set, the caller must
					// fill these fields itself.
					SetAuditFields();
				}
				if (!ValidateThis())
				{
					// Every field error is joined on its own line into the exception message, and
					// the save is aborted by the throw.
					StringBuilder sb = new StringBuilder();
					if (this.DataErrorInfoErrorsPerField != null)
					{
						foreach (var eachError in this.DataErrorInfoErrorsPerField)
						{
							sb.Append(Environment.NewLine);
							sb.Append(eachError.Value);
						}
					}
					throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, sb.ToString()), this);
				}

				// A key is generated only for a new entity with exactly one string primary key
				// that is still null; a caller-supplied BolId is never overwritten.
				if (this.IsNew)
				{
					if (this.PrimaryKeyFields.Count == 1)
					{
						if (this.PrimaryKeyFields[0].DataType == typeof(string))
						{
							// Key generation runs after validation, so validation rules must not
							// require BolId on a new entity.
							if (this.PrimaryKeyFields[0].CurrentValue == null)
							{
								var pkController = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								// The generator is used only when it accepts this entity as a
								// standard identifier; otherwise the key stays null and the save
								// goes on without one.
								if (pkController.IsEvraToStandardIdentifier(this))
								{
									var key = pkController.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = key;
								}
							}
						}
					}
				}
			}

			/// <summary>
			/// Sets error and filed information from external entities
			/// </summary>
			/// <param name="fieldname">The fieldname.</param>
			/// <param name="result">The result.</param>
			public void SetRelatedEntityFieldError(string fieldname, string result)
			{
				// Lets another entity push an error onto one of this entity's fields; the
				// property-changed event lets bound views show it, and ValidateThis will then
				// report the entity as invalid.
				this.SetEntityFieldError(fieldname, result, false);
				OnPropertyChanged(fieldname);
			}
			#endregion
		#endregion

		#region MyRegion

		/// <summary>
		/// Contains the member names/property names for this entity
		/// </summary>
		/// <remarks></remarks>
		public static class MemberNames
			{
								/// <summary>
				/// The BudgetSfMappingOfficeLocations property of the Entity BudgetSfOfficeLocation
				/// </summary>
				/// <remarks></remarks>
				public static readonly string BudgetSfMappingOfficeLocations = "BudgetSfMappingOfficeLocations";
			}

		#endregion
	}
}
