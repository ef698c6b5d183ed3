using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetDetail'.
	/// </summary>
	[Serializable()]
	public class BudgetDetailEntity : CommonEntityBase
	{
		#region Statics

		/// <summary>
		/// Rules are keyed by field name, and the key is what receives the error in ValidateThis.
		/// Each rule returns an error text, or null or empty when the field is valid.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>
		/// The custom property tables are static and shared by all instances. They are built once
		/// in the static constructor and must not be replaced per instance.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for SortClauses, mainly</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetHeader</summary>
			public static readonly string BudgetHeader = "BudgetHeader";
		}

		
		static BudgetDetailEntity()
		{
			// The tables must exist before any instance is created, because CustomPropertiesOfType
			// and FieldsCustomPropertiesOfType hand them out directly.
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetHeaderEntity _budgetHeader;
		private bool _isValid;
		#endregion

		/// <summary>Initializes a new instance of the <see cref="BudgetDetailEntity"/> class.</summary>
		public BudgetDetailEntity()
			: base("BudgetDetailEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetDetailEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public BudgetDetailEntity(IEntityFields2 fields)
			: base("BudgetDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetDetailEntity</param>
		public BudgetDetailEntity(IValidator validator)
			: base("BudgetDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetDetailEntity"/> class.</summary>
		/// <param name="bgdId">PK value for BudgetDetail which data should be fetched into this BudgetDetail object</param>
		/// <param name="bghId">PK value for BudgetDetail which data should be fetched into this BudgetDetail object</param>
		public BudgetDetailEntity(System.String bgdId, System.String bghId)
			: base("BudgetDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting both values only fills the key fields. Nothing is fetched, and the entity
			// remains new until it is loaded or saved.
			this.BgdId = bgdId;
			this.BghId = bghId;
		}
		/// <summary>Initializes a new instance of the <see cref="BudgetDetailEntity"/> class.</summary>
		/// <param name="bgdId">PK value for BudgetDetail which data should be fetched into this BudgetDetail object</param>
		/// <param name="bghId">PK value for BudgetDetail which data should be fetched into this BudgetDetail object</param>
		/// <param name="validator">The custom validator object for this BudgetDetailEntity</param>
		public BudgetDetailEntity(System.String bgdId, System.String bghId, IValidator validator)
			: base("BudgetDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.BgdId = bgdId;
			this.BghId = bghId;
		}

		/// <summary>Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The rules dictionary is recreated here so a deserialized instance starts with no
			// rules, since delegates are not carried through serialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			

			// With Fast serialization optimization, the header reference is neither written nor
			// read here, and the deserialized entity comes back with no related header.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetHeader = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetHeaderEntity)info.GetValue("_budgetHeader", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetHeaderEntity));
				if(_budgetHeader != null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// header has to be reattached after it is read back.
					_budgetHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
 

		/// <summary>Performs an desync setup of a FK field change. For internal use only</summary>
		/// <param name="fieldIndex">Index of the field for which the desync has to be prepared.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex fieldIndexEnum = (EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex)fieldIndex;
 			switch(fieldIndexEnum)
			{
				case EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BghId:
					// When BghId is changed directly, the cached header no longer matches. It is
					// detached and its collection is notified, but the FK is not reset, because
					// the new value is being written.
					DesetupSyncBudgetHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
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
				case "BudgetHeader":
				{
					// Prefetch passes the header typed as IEntityCore. Anything other than a
					// BudgetHeaderEntity makes this cast throw.
					this.BudgetHeader = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetHeaderEntity)entity;
					break;
				}
				default:
				{
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
                    this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				}
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field on this entity set to the field specified (resulting in the correct relation)</summary>
		/// <param name="fieldName">Name of field</param>
		/// <returns>null if unknown fieldname specified, otherwise the relations of this entity to other entity(ies) for FK(s), which are present on this entity
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the field on this entity set to the field specified (resulting in the correct relation)</summary>
		/// <param name="fieldName">Name of field</param>
		/// <returns>null if unknown fieldname specified, otherwise the relations of this entity to other entity(ies) for FK(s), which are present on this entity
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
		
			switch(fieldName)
			{
				case "BudgetHeader":
					// Only "BudgetHeader" has a relation. Any other name gives an empty
					// collection, not null.
					toReturn.Add(BudgetDetailEntity.Relations.BudgetHeaderEntityUsingBghId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays 0 and
					// the answer comes from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Sets the related entity specified as the related entity of the relation named by fieldName.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetHeader":
					SetupSyncBudgetHeader(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity specified from the relation named by fieldName.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetHeader":
					// Unlinking coming from the header side resets BghId but does not signal the
					// header back, which prevents the two sides from calling each other in a loop.
					DesetupSyncBudgetHeader(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the related entities which are depending on this entity. These are related entities which don't use the value of the primary key of this entity as the value of its foreign key (so not a 1:1 relation, but a 1:n/m:n).</summary>
		/// <returns>List with all depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects the related entities which are depended on by this entity. These are related entities which use the value of the primary key of this entity as the value of its foreign key (so a 1:1 relation, but can also be a m:n/1:n).</summary>
		/// <returns>List with all depended on entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is returned as a depended-on entity, so the recursive save writes it
			// before this detail and BghId is filled from its key.
			if(_budgetHeader!=null)
			{
				toReturn.Add(_budgetHeader);
			}
			return toReturn;
		}

		/// <summary>Collects the members of this entity which are of the type IEntityCollection2. For example, it collects all 1:n related entities.</summary>
		/// <returns>List with found members of this entity of the type IEntityCollection2</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This condition must match the one in the deserialization constructor. Otherwise the
			// reader expects a "_budgetHeader" value that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its header, so the deleted
				// row does not drag its parent along. After deserializing, BudgetHeader is then
				// null.
				info.AddValue("_budgetHeader", (!this.MarkedForDeletion?_budgetHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetDetailEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetDetailRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current BghId value. If BghId is unset, the predicate compares
			// against null and the fetch finds no header.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetHeaderFields.BghId, null, ComparisonOperator.Equal, this.BghId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoBudgetHeader
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetHeader", _budgetHeader);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Every field gets its own empty table. Keys must match the field names exactly,
			// including "Rowguid", or lookups by field name will miss.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdActAmount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdActualTd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdActualUpdated", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdAddDaily", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdBudAmount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdCalcType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdChgFlag", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdCompleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdCpyFlag", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdFrequency", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdInclude", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdLocked", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdLockedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdParent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdVariancePc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Object Navigation stuff
		#region Navigator related Methods.
		/// <summary> Removes the sync logic for member _budgetHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The same handler type and relation are passed here as on setup, so the
			// property-changed subscription made there is the one removed.
			base.PerformDesetupSyncRelatedEntity( _budgetHeader, new PropertyChangedEventHandler( OnBudgetHeaderPropertyChanged ), "BudgetHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetDetailRelations.BudgetHeaderEntityUsingBghIdStatic, true, signalRelatedEntity, "BudgetDetails", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BghId } );
			// The field is cleared after the base call, because that call still needs the old
			// header to unsubscribe from it.
			_budgetHeader = null;
		}

		/// <summary> setups the sync logic for member _budgetHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetHeader(IEntityCore relatedEntity)
		{
			// Assigning the same instance returns early. This skips the desync below, which would
			// otherwise clear BghId and detach the header.
			if(_budgetHeader==relatedEntity)
			{
				return;
			}		
			// The old header is detached first, with its reverse collection signalled and the FK
			// reset. Only then is the new header attached, so it can write its own BghId.
			DesetupSyncBudgetHeader(true, true);
			_budgetHeader = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetHeaderEntity)relatedEntity;
			// The empty array means no header property is watched for changes.
			// OnBudgetHeaderPropertyChanged only needs to exist for subscribing and unsubscribing.
			base.PerformSetupSyncRelatedEntity( _budgetHeader, new PropertyChangedEventHandler( OnBudgetHeaderPropertyChanged ), "BudgetHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetDetailRelations.BudgetHeaderEntityUsingBghIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property changed events on member _budgetHeader</summary>
		private void OnBudgetHeaderPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

            // __LLBLGENPRO_USER_CODE_REGION_END			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A fields object passed in by the caller is used as it is. Otherwise a fresh set is
			// created, which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// and the completion hook see a usable entity.
			InitClassMembers();
	
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetDetailRelations Relations
		{
			// Every access builds a new relations object, so callers should not rely on getting
			// the same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetDetailRelations(); }
		}

		/// <summary>Gets the hashtable with custom properties for this entity type. These properties are added in code and are used for example for XSD customization, they're free of use what they mean exactly.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetHeader
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for
			// "BudgetHeader". Renaming that case would make this throw.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, 0, null, null, null, null, "BudgetHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the hashtable with custom properties for this entity type.</summary>
		/// <remarks>The returned Hashtable must always be the same for each instance of the same entity type.<br /><br />Don't implement any locking on this hashtable in the user code.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the hashtable with the field custom properties for this entity type. These properties are added in code and are used for example for XSD customization, they're free of use what they mean exactly.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; }}

		/// <summary>Gets the hashtable with all the fields and their custom properties.</summary>
		/// <remarks>The returned Hashtable must always be the same for each instance of the same entity type.<br /><br />Don't implement any locking on this hashtable in the user code.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

	
		/// <summary> Gets / sets the value of the field AccId. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."AccId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.AccId, value); }
		}


		/// <summary> Gets / sets the value of the field BgdActAmount. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdActAmount"<br/>
		/// Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> BgdActAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdActAmount, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdActAmount, value); }
		}


		/// <summary> Gets / sets the value of the field BgdActualTd. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdActualTD"<br/>
		/// Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> BgdActualTd
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdActualTd, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdActualTd, value); }
		}


		/// <summary> Gets / sets the value of the field BgdActualUpdated. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdActualUpdated"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.DateTime> BgdActualUpdated
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdActualUpdated, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdActualUpdated, value); }
		}
		

		/// <summary> Gets / sets the value of the field BgdAddDaily. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdAddDaily"<br/>
		/// Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> BgdAddDaily
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdAddDaily, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdAddDaily, value); }
		}


		/// <summary> Gets / sets the value of the field BgdBudAmount. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdBudAmount"<br/>
		/// Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> BgdBudAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdBudAmount, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdBudAmount, value); }
		}


		/// <summary> Gets / sets the value of the field BgdCalcType. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdCalcType"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdCalcType
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdCalcType, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdCalcType, value); }
		}


		/// <summary> Gets / sets the value of the field BgdChgFlag. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdChgFlag"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdChgFlag
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdChgFlag, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdChgFlag, value); }
		}


		/// <summary> Gets / sets the value of the field BgdCompleted. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdCompleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Byte BgdCompleted
		{
			get { return (System.Byte)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdCompleted, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdCompleted, value); }
		}


		/// <summary> Gets / sets the value of the field BgdCpyFlag. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdCpyFlag"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdCpyFlag
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdCpyFlag, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdCpyFlag, value); }
		}


		/// <summary> Gets / sets the value of the field BgdFrequency. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdFrequency"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdFrequency
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdFrequency, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdFrequency, value); }
		}


		/// <summary> Gets / sets the value of the field BgdId. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdID"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdId, value); }
		}


		/// <summary> Gets / sets the value of the field BgdInclude. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdInclude"<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Byte> BgdInclude
		{
			get { return (Nullable<System.Byte>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdInclude, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdInclude, value); }
		}


		/// <summary> Gets / sets the value of the field BgdLocked. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdLocked"<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Byte BgdLocked
		{
			get { return (System.Byte)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdLocked, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdLocked, value); }
		}


		/// <summary> Gets / sets the value of the field BgdLockedBy. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdLockedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdLockedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdLockedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdLockedBy, value); }
		}


		/// <summary> Gets / sets the value of the field BgdNotes. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdNotes"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdNotes
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdNotes, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdNotes, value); }
		}


		/// <summary> Gets / sets the value of the field BgdParent. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdParent"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdParent
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdParent, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdParent, value); }
		}


		/// <summary> Gets / sets the value of the field BgdUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BgdUpdatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdUpdatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdUpdatedBy, value); }
		}


		/// <summary> Gets / sets the value of the field BgdUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime BgdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdUpdatedOn, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdUpdatedOn, value); }
		}


		/// <summary> Gets / sets the value of the field BgdVariancePc. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BgdVariancePc"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Int32> BgdVariancePc
		{
			get { return (Nullable<System.Int32>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdVariancePc, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BgdVariancePc, value); }
		}


		/// <summary> Gets / sets the value of the field BghId. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."BghId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BghId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BghId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.BghId, value); }
		}


		/// <summary> Gets / sets the value of the field rowguid. </summary>
		/// <remarks>Mapped on  table field: "BudgetDetail"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetHeaderEntity BudgetHeader
		{
			get { return _budgetHeader; }
			set
			{
				// During deserialization the navigator logic is bypassed and the header is wired
				// directly, because field values are not yet in a state for full relation syncing.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetHeader(value);
				}
				else
				{
					// In normal use the navigator keeps the header's "BudgetDetails" collection
					// and this entity's BghId in step with the new value. A null value unlinks the
					// header.
					SetSingleRelatedEntityNavigator(value, "BudgetDetails", "BudgetHeader", _budgetHeader, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDetailEntity; }
		}
		#endregion
		
		#region Custom Methods
		/// <summary> Initializes this instance.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

        #region Entity IValidatorBasedValidation members

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the value actually flips, so repeated
                // validations with the same result stay silent.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // The rules dictionary starts empty for every instance. With no rules added, this loop
            // does nothing, and validity depends only on errors already recorded.
            foreach (KeyValuePair<string, Func<string>> field in _validationRules)
            {
                string error = field.Value.Invoke();

                // A rule that returns null or an empty string counts as passed and records
                // nothing.
                if (!string.IsNullOrEmpty(error))
                {
                    this.SetEntityFieldError(field.Key, error, false);
                    // Raising PropertyChanged for the field lets bound views pick up the new
                    // error.
                    this.OnPropertyChanged(field.Key);
                }
            }

            // Validity comes from the whole per-field error collection, not only from the rules
            // run here. Errors set earlier, for example through SetRelatedEntityFieldError, also
            // make the entity invalid. This method never clears old errors.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        #endregion
        /// <summary>
        /// Stamping matches fields by name suffix. Any field ending in "UpdatedBy" or "UpdatedOn"
        /// is overwritten on every save, and "CreatedBy" or "CreatedOn" fields only on insert. This
        /// entity's field list contains only BgdUpdatedBy and BgdUpdatedOn, so the insert branch
        /// has nothing to match here.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on each save. A save
            // therefore fails if no IContextUserService is registered.
            var _contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                //audit pair Created By
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is kept. For
                        // BgdUpdatedBy, which is not nullable, a new entity then saves whatever
                        // value the caller set.
                        if (_contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now gives the server's local time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    // BgdUpdatedOn is a SQL DateTime with three decimal places, so the stored
                    // value is rounded from the .NET tick value.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// This is an instance flag that is not reset after saving, so it stays in effect for every
        /// later save of this instance.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets is then subject to audit stamping and
            // validation.
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets a caller save audit values it set itself, such as
            // during an import, without them being overwritten.
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validation runs after the audit stamping, so rules that look at the audit fields see
            // the values that will be written.
            if (!this.ValidateThis())
            {
                var sb = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                // The message lists every recorded field error, each on its own line. This covers
                // errors set by SetRelatedEntityFieldError as well as those found by the rules
                // above.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (IsNew)
            {
                // Key generation runs only when the entity has exactly one primary key field. When
                // BgdId and BghId together form the key, this block does nothing, and the caller
                // must set both values before saving.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key is generated only when the value is null. An empty string or any
                        // value already assigned is kept and saved as it is.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {

                            var _primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its identifier
                            // scheme. If it does not, the key stays null and the save continues
                            // with no key value.
                            if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string keyValue = _primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This records an error for any field name and raises change notification for it. The
        /// error stays until cleared elsewhere, and it makes the next ValidateThis, and therefore
        /// the save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
