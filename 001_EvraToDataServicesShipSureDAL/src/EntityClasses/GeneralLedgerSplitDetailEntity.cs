///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated on: 28/01/2026 9:04:52 AM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
// Templates version: 
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///     Generic Partial Entity class which is mapped onto the 'GeneralLedgerSplitDetail' table.
	///     This is a partial mapped entity which by default is implemented generically for SqlServer. The code
	///     between #region and #endregion are for the developer to write, any code outside these tags will be overwritten.
	/// </summary>
	[Serializable]
	public class GeneralLedgerSplitDetailEntity : CommonEntityBase
	{
		private GeneralLedgerTransactionEntity _generalLedgerTransaction;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Member Declarations
		#endregion


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static GeneralLedgerSplitDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static GeneralLedgerSplitDetailRelations Relations
		{
			get	{ return new GeneralLedgerSplitDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the fields custom properties which are static per entity type. The returned dictionary contains per fieldname (the key) a dictionary per entity type, which contains the custom properties for that field.</summary>
		/// <returns>custom properties.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of the fields of this entity instance. The returned dictionary contains per fieldname (the key) a dictionary with key/value pairs which are custom properties for that field for the entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'GeneralLedgerSplitDetail.GeneralLedgerTransaction - GeneralLedgerTransaction.GeneralLedgerSplitDetails (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransaction
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransaction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerSplitDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> The GltId property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."GltId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual string GltId
		{
			get { return (string)GetValue((int)GeneralLedgerSplitDetailFieldIndex.GltId, true); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.GltId, value); }
		}

		/// <summary> The GsdCalcMethod property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."GsdCalcMethod".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string GsdCalcMethod
		{
			get { return (string)GetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdCalcMethod, true); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdCalcMethod, value); }
		}

		/// <summary> The GsdEndDate property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."GsdEndDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<DateTime> GsdEndDate
		{
			get { return (Nullable<DateTime>)GetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdEndDate, false); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdEndDate, value); }
		}

		/// <summary> The GsdId property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."GsdId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual string GsdId
		{
			get { return (string)GetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdId, true); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdId, value); }
		}

		/// <summary> The GsdStartDate property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."GsdStartDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<DateTime> GsdStartDate
		{
			get { return (Nullable<DateTime>)GetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdStartDate, false); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdStartDate, value); }
		}

		/// <summary> The GsdType property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."GsdType".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string GsdType
		{
			get { return (string)GetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdType, true); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdType, value); }
		}

		/// <summary> The GsdUpdatedBy property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."GsdUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string GsdUpdatedBy
		{
			get { return (string)GetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdUpdatedBy, value); }
		}

		/// <summary> The GsdUpdatedOn property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."GsdUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual DateTime GsdUpdatedOn
		{
			get { return (DateTime)GetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdUpdatedOn, true); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.GsdUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity GeneralLedgerSplitDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerSplitDetail"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralLedgerSplitDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerSplitDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'GeneralLedgerTransactionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual GeneralLedgerTransactionEntity GeneralLedgerTransaction
		{
			get { return _generalLedgerTransaction; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncGeneralLedgerTransaction(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GeneralLedgerSplitDetails", "GeneralLedgerTransaction", _generalLedgerTransaction, true); 
				}
			}
		}


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of this entity instance, as a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerSplitDetailEntity; }
		}
		
		/// <summary>Event handler which will be called when the validation state of a single field is changed.</summary>
		public event EventHandler ValidationChanged;


		protected override void OnInitialized()
		{
			base.OnInitialized();


		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsdCalcMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsdEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsdStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion

		#region Entity Validation

			/// <summary>Indication whether the entity is valid</summary>
			public bool IsValidEntity
			{
				get { return _isValid; }
				set
				{
					if (_isValid!= value)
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
		/// Validate all properties and re builds the DataErrorInfoErrors collection
		/// Should be called prior to a save action.
		/// </summary>
		/// <returns>true if entity is valid else otherwise</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key,   result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = (DataErrorInfoErrorsPerField == null)|| (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					var isCreatedByField = field.EndsWith("CreatedBy");
					if (isCreatedByField)
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					var isCreatedOnField = field.EndsWith("CreatedOn");
					if (isCreatedOnField)
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				var isUpdatedByField = field.EndsWith("UpdatedBy");
				if (isUpdatedByField)
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				var isUpdatedOnField = field.EndsWith("UpdatedOn");
				if (isUpdatedOnField)
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// When true, the audit fields are not set automatically before the entity is saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
	
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var sbuilder = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sbuilder.Append(System.Environment.NewLine);
						sbuilder.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sbuilder.ToString(), this);
			}
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1) //currently no support for composite keys. 
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var genProcess = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (genProcess.IsEvraToStandardIdentifier(this))
							{
								string key = genProcess.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
	}
	
		public void SetRelatedEntityFieldError(string fieldname ,string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		#region Custom Methods

		#endregion

		#region Included Code

		#endregion
		
		
		/// <summary> Generic name for referring to members without using hard coded Member Name strings.</summary>
		public static class MemberNames
		{
			/// <summary> Member name GeneralLedgerTransaction.</summary>
			public static readonly string GeneralLedgerTransaction = "GeneralLedgerTransaction";
		}
		


		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public GeneralLedgerSplitDetailEntity() : base("GeneralLedgerSplitDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		public GeneralLedgerSplitDetailEntity(IEntityFields2 fields) : base("GeneralLedgerSplitDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		public GeneralLedgerSplitDetailEntity(IValidator validator) : base("GeneralLedgerSplitDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		public GeneralLedgerSplitDetailEntity(System.String gsdId) : base("GeneralLedgerSplitDetailEntity")
		{
			InitClassEmpty(null, null);
			this.GsdId = gsdId;
		}

		public GeneralLedgerSplitDetailEntity(System.String gsdId, IValidator validator) : base("GeneralLedgerSplitDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.GsdId = gsdId;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerSplitDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)info.GetValue("_generalLedgerTransaction", typeof(GeneralLedgerTransactionEntity));
				if(_generalLedgerTransaction!=null)
				{
					_generalLedgerTransaction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field value has been changed. This method will synchronize the
		/// related entity's PK field to this entity's new FK field value. if the entity isn't connected, this method
		/// will do nothing.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((GeneralLedgerSplitDetailFieldIndex)fieldIndex)
			{
			case GeneralLedgerSplitDetailFieldIndex.GltId:
				DesetupSyncGeneralLedgerTransaction(true, false);
				break;

			default:
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralLedgerTransaction":
					GeneralLedgerTransaction = (GeneralLedgerTransactionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, using the relations specified by the fieldName parameter.</summary>
		/// <returns>RelationCollection with relation objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity type for the field specified.</summary>
		/// <returns>RelationCollection with relation objects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "GeneralLedgerTransaction":
					relations.Add(GeneralLedgerSplitDetailEntity.Relations.GeneralLedgerTransactionEntityUsingGltId);
					break;
			}
			return relations;
		}

		/// <summary>Checks the one way relations, specified by the relationName parameter and sets the to null (for 1:1)  or clears the list.</summary>
		/// <param name="propertyName">one of the PropertyName.* values.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsNulled = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfRelationsNulled > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the object reference to related entity, specified by fieldName, to relatedEntity.</summary>
		/// <remarks>
		/// Used internally by the entity fetcher framework to fill related entities. Should not be used to assign
		/// related data. Use the relation specific related entity property for that. This is however not enforced: for
		/// performance reasons it's possible to call this method which bypasses assignment of foreign key values.
		/// </remarks>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of field subject to setting</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerTransaction":
					SetupSyncGeneralLedgerTransaction(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity from the internal member, specified by fieldName, or if not found, in the related entity collections.</summary>
		/// <param name="relatedEntity">Related entity to unset. Is allowed to fail in which case the routine has to find the reference itself.</param>
		/// <param name="fieldName">Name of the field subject to unsetting</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerTransaction":
					DesetupSyncGeneralLedgerTransaction(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which are depending on their parent in this list of entities.</summary>
		/// <remarks>E.g. for a list of OrderEntity objects which is about to be deleted Customer will return an empty
		/// list (customer can live without an order) while OrderEntity objects will return a list of OrderdetailEntity
		/// objects because OrderDetails can't live without their parent OrderEntity. Because this dependancy is stored
		/// as a custom relation between entities, this method has always an empty return value and is thus not used.
		/// This situation doesn't apply for self-referencing hierarchical structure: the leaf in the tree is dependant
		/// on its parent, as the self-referencing field is defined NOT NULL. This is determined runtime, not by this
		/// method directly.</remarks>
		/// <returns>Empty list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which this entity depends on.</summary>
		/// <returns>List with the related entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_generalLedgerTransaction!=null)
			{
				toReturn.Add(_generalLedgerTransaction);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections which are directly referenced by this entity.</summary>
		/// <returns>List with Navigators which point to a collection which contains depending entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}		
	

#if !CF
		/// <summary>Gets the object data for serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_generalLedgerTransaction", (!this.MarkedForDeletion?_generalLedgerTransaction:null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>A list of all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerSplitDetailRelations().GetAllRelations();
		}

		/// <summary>Returns a IRelationPredicateBucket with the information necessary to fetch a related entity one-way.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransaction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.GltId, null, ComparisonOperator.Equal, this.GltId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerSplitDetailEntityFactory));
		}

#if !CF
		/// <summary>Adds the members of collections to the collections queue which weren't in it yet. Is used after saving an existing entity graph</summary>
		/// <param name="collectionsQueue">The queue containing the collections to save</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}
#endif
		
#if !CF
		/// <summary>Gets all related data objects</summary>
		/// <param name="collectionsQueue">The queue of queues to get the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}
#endif

#if !CF
		/// <summary>Determines if there is one or more populated member entity collection objects</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
#endif

#if !CF
		/// <summary>Creates the entity collection queue of the member collections so they can be efficiently fetched in one query.</summary>
		/// <param name="collectionsQueue">The Queue to add the Queues of member collections, per type, to.</param>
		/// <param name="requiredQueue">A Queue of bools which indicates IsRequired for each collection queue in the collectionsQueue queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

		}
#endif

#if !CF
		/// <summary>Gets the data related to this entity (which is stored in other entities) and stores it locally for re-use.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerTransaction", _generalLedgerTransaction);

			return toReturn;
		}
#endif
		
		/// <summary>Performs the initialization of the member variables.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Entity event handlers
		
		/// <summary>Sets the related entity property GeneralLedgerTransaction to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerTransaction(IEntityCore relatedEntity)
		{
			if(_generalLedgerTransaction!=relatedEntity)
			{		
				DesetupSyncGeneralLedgerTransaction(true, true);
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _generalLedgerTransaction, new PropertyChangedEventHandler( OnGeneralLedgerTransactionPropertyChanged ), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerSplitDetailRelations.GeneralLedgerTransactionEntityUsingGltIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Desyncs the related entity property GeneralLedgerTransaction from this entity. </summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerTransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_generalLedgerTransaction, new PropertyChangedEventHandler( OnGeneralLedgerTransactionPropertyChanged ), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerSplitDetailRelations.GeneralLedgerTransactionEntityUsingGltIdStatic, true, signalRelatedEntity, "GeneralLedgerSplitDetails", resetFKFields, new int[] { (int)GeneralLedgerSplitDetailFieldIndex.GltId } );		
			_generalLedgerTransaction=null;
		}
	
		/// <summary>Handles property change notifications which flow out of the related entity referenced by property GeneralLedgerTransaction</summary>
		private void OnGeneralLedgerTransactionPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerSplitDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();





			OnInitialized();
		}
	}
}
