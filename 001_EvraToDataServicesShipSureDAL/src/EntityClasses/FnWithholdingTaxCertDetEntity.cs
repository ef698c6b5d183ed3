///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9.1
// Code is generated using templates: SD.TemplateBindings.FullAsync.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnWithholdingTaxCertDet'.<br/><br/></summary>
	[Serializable]
	public class FnWithholdingTaxCertDetEntity : CommonEntityBase
	{
		private EntityCollection<FnWtcVoucherMappingEntity> _fnWtcVoucherMappings;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static FnWithholdingTaxCertDetEntity()
		{
			// Runs once per AppDomain before the first instance, so the custom property tables are
			// shared by all instances and must not be mutated per entity.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnWithholdingTaxCertDetRelations Relations { get { return new FnWithholdingTaxCertDetRelations(); } }

		/// <summary>Creates a new prefetch path element object which can be used to fetch the related entities of type 'FnWtcVoucherMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnWtcVoucherMappings
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "FnWtcVoucherMappings"; any other name yields an empty collection and this would
			// throw.
			get { return new PrefetchPathElement2(new EntityCollection<FnWtcVoucherMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnWtcVoucherMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FnWtcVoucherMappings")[0], (int)EntityType.FnWithholdingTaxCertDetEntity, (int)EntityType.FnWtcVoucherMappingEntity, 0, null, null, null, null, "FnWtcVoucherMappings", RelationType.OneToMany); }
		}

		/// <summary>Creates a new FnWithholdingTaxCertDetEntity object.</summary>
		public FnWithholdingTaxCertDetEntity() : base("FnWithholdingTaxCertDetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new FnWithholdingTaxCertDetEntity object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnWithholdingTaxCertDetEntity(IEntityFields2 fields) : base("FnWithholdingTaxCertDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new FnWithholdingTaxCertDetEntity object</summary>
		/// <param name="validator">The custom validator object for this FnWithholdingTaxCertDetEntity</param>
		public FnWithholdingTaxCertDetEntity(IValidator validator) : base("FnWithholdingTaxCertDetEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity object.</summary>
		/// <param name="wtcId">PK value for FnWithholdingTaxCertDet which data should be fetched into this FnWithholdingTaxCertDet object</param>
		public FnWithholdingTaxCertDetEntity(System.String wtcId) : base("FnWithholdingTaxCertDetEntity")
		{
			InitClassEmpty(null, null);
			// Only assigns the primary key; no fetch happens here, so the other fields remain
			// unset until an adapter fills them.
			this.WtcId = wtcId;
		}

		/// <summary>Creates a new FnWithholdingTaxCertDetEntity object.</summary>
		/// <param name="wtcId">PK value for FnWithholdingTaxCertDet which data should be fetched into this FnWithholdingTaxCertDet object</param>
		/// <param name="validator">The custom validator object for this FnWithholdingTaxCertDetEntity</param>
		public FnWithholdingTaxCertDetEntity(System.String wtcId, IValidator validator) : base("FnWithholdingTaxCertDetEntity")
		{
			InitClassEmpty(validator, null);
			this.WtcId = wtcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnWithholdingTaxCertDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization skips the voucher mapping collection both here and in
			// GetObjectData; the two checks must stay identical or the reader and writer fall out
			// of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnWtcVoucherMappings = (EntityCollection<FnWtcVoucherMappingEntity>)info.GetValue("_fnWtcVoucherMappings", typeof(EntityCollection<FnWtcVoucherMappingEntity>));
				// Rebuilds field info that is not part of the serialized payload; without it the
				// deserialized entity has no usable field metadata.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnWtcVoucherMappings":
					// Prefetch results are appended to the existing collection, so repeated
					// prefetches can add mappings rather than replace them.
					this.FnWtcVoucherMappings.Add((FnWtcVoucherMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnWtcVoucherMappings":
					// Mappings link back to this entity through their WtcId field.
					toReturn.Add(Relations.FnWtcVoucherMappingEntityUsingWtcId);
					break;
				default:
					break;				
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so a null query
					// answers only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnWtcVoucherMappings":
					this.FnWtcVoucherMappings.Add((FnWtcVoucherMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnWtcVoucherMappings":
					// Removal may also notify the mapping side when signalRelatedEntityManyToOne
					// is true, so both ends stay consistent.
					this.PerformRelatedEntityRemoval(this.FnWtcVoucherMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Mappings are not listed here; with this list empty a recursive save does not treat
			// them as dependants of this entity through this method.
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if needed, so this list never holds
			// null.
			toReturn.Add(this.FnWtcVoucherMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null, so the receiver sees no mappings rather than an empty list.
				info.AddValue("_fnWtcVoucherMappings", ((_fnWtcVoucherMappings!=null) && (_fnWtcVoucherMappings.Count>0) && !this.MarkedForDeletion)?_fnWtcVoucherMappings:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnWithholdingTaxCertDetEntity</summary>
		/// <returns>A list of all relations of the FnWithholdingTaxCertDetEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnWithholdingTaxCertDetRelations().GetAllRelations();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{			

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table; sharing one instance would make a custom
			// property set on one field appear on all.
			_fieldsCustomProperties.Add("AtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbrAtcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcFirstMothAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcIsCommit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcNetValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcSecondMothAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcTaxWithheld", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcThirdMothAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcUpdatedOn", fieldHashtable);
		}
		

		/// <summary>Method which is used by all constructors which wish to create an empty entity</summary>
		/// <param name="validator">Validator to use</param>
		/// <param name="fields">IEntityFields2 to use</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, so every constructor ends
			// with a usable Fields collection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup runs after Fields and Validator are assigned, so injected dependencies
			// can rely on both.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>All the fields with custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>All the fields with custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFnWtcVoucherMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches mappings on this entity's WtcId; while WtcId is null, as on a new
			// unsaved record, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnWtcVoucherMappingFields.WtcId, null, ComparisonOperator.Equal, this.WtcId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnWithholdingTaxCertDetEntityFactory));
		}


		/// <summary>Adds an IEntityCollection2 to the internal queue for fetching, for this Entity.</summary>
		/// <param name="collectionsQueue">Queue to enqueue into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must mirror the dequeue order in
			// GetFromMemberEntityCollectionsQueue; the base class goes first in both.
			collectionsQueue.Enqueue(_fnWtcVoucherMappings);
		}

		/// <summary>Gets an IEntityCollection2 which is marked as a member collection and should always be fetched when an entity of this type is fetched.</summary>
		/// <param name="collectionsQueue">Queue to de-queue from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position the add method enqueued, after the base class has
			// taken its own entries.
			_fnWtcVoucherMappings = (EntityCollection<FnWtcVoucherMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has one or more members collections populated.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedSubTypes = false;
			// A non-null collection counts as populated even when it holds zero mappings.
			hasPopulatedSubTypes |= (_fnWtcVoucherMappings != null);
			return hasPopulatedSubTypes || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the internal member entity collections queue of this entity.</summary>
		/// <param name="collectionsQueue">the queue to create</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue per member collection; when the flag is
			// false a null placeholder keeps the positions aligned.
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EntityCollection<FnWtcVoucherMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnWtcVoucherMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnWtcVoucherMappings", _fnWtcVoucherMappings);
			return toReturn;
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FnWtcVoucherMappingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContained(typeof(FnWtcVoucherMappingEntity))]
		public virtual EntityCollection<FnWtcVoucherMappingEntity> FnWtcVoucherMappings { get { return GetOrCreateEntityCollection<FnWtcVoucherMappingEntity, FnWtcVoucherMappingEntityFactory>("FnWithholdingTaxCertDet", true, false, ref _fnWtcVoucherMappings); } }

		/// <summary>The AtcId property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.String AtcId
		{
			get { return (System.String)GetValue((int)FnWithholdingTaxCertDetFieldIndex.AtcId, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.AtcId, value);}
		}

		/// <summary>The CmpId property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)FnWithholdingTaxCertDetFieldIndex.CmpId, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.CmpId, value);}
		}

		/// <summary>The CoyId property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnWithholdingTaxCertDetFieldIndex.CoyId, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.CoyId, value);}
		}

		/// <summary>The Rowguid property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnWithholdingTaxCertDetFieldIndex.Rowguid, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.Rowguid, value);}
		}

		/// <summary>The WbrAtcode property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.String WbrAtcode
		{
			get { return (System.String)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WbrAtcode, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WbrAtcode, value);}
		}

		/// <summary>The WtcAmount property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual Nullable<System.Decimal> WtcAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcAmount, false); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcAmount, value);}
		}

		/// <summary>The WtcCreatedBy property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.String WtcCreatedBy
		{
			get { return (System.String)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcCreatedBy, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcCreatedBy, value);}
		}

		/// <summary>The WtcCreatedOn property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.DateTime WtcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcCreatedOn, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcCreatedOn, value);}
		}

		/// <summary>The WtcFirstMothAmt property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual Nullable<System.Decimal> WtcFirstMothAmt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcFirstMothAmt, false); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcFirstMothAmt, value);}
		}

		/// <summary>The WtcFromDate property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.DateTime WtcFromDate
		{
			get { return (System.DateTime)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcFromDate, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcFromDate, value);}
		}

		/// <summary>The WtcId property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.String WtcId
		{
			get { return (System.String)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcId, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcId, value);}
		}

		/// <summary>The WtcIsCommit property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual Nullable<System.Boolean> WtcIsCommit
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcIsCommit, false); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcIsCommit, value);}
		}

		/// <summary>The WtcNetValue property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual Nullable<System.Decimal> WtcNetValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcNetValue, false); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcNetValue, value);}
		}

		/// <summary>The WtcSecondMothAmt property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual Nullable<System.Decimal> WtcSecondMothAmt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcSecondMothAmt, false); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcSecondMothAmt, value);}
		}

		/// <summary>The WtcTaxWithheld property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual Nullable<System.Decimal> WtcTaxWithheld
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcTaxWithheld, false); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcTaxWithheld, value);}
		}

		/// <summary>The WtcThirdMothAmt property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual Nullable<System.Decimal> WtcThirdMothAmt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcThirdMothAmt, false); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcThirdMothAmt, value);}
		}

		/// <summary>The WtcToDate property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.DateTime WtcToDate
		{
			get { return (System.DateTime)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcToDate, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcToDate, value);}
		}

		/// <summary>The WtcUpdatedBy property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.String WtcUpdatedBy
		{
			get { return (System.String)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcUpdatedBy, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcUpdatedBy, value);}
		}

		/// <summary>The WtcUpdatedOn property of the Entity FnWithholdingTaxCertDet<br/><br/></summary>
		public virtual System.DateTime WtcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcUpdatedOn, true); }
			set { SetValue((int)FnWithholdingTaxCertDetFieldIndex.WtcUpdatedOn, value);}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.FnWithholdingTaxCertDetEntity; } }
		#endregion

		#region Custom Entity code

		#region Preprocessor OnInitialized


		/// <summary>
		/// Called when initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
					
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitializationCustomCode
			// __LLBLGENPRO_USER_CODE_REGION_END

		}
		#endregion


		#region Preprocessor METHODS

		#region Preprocessor GenericEventMethods
	

		/// <summary>Gets fired when the IsValid property has been modified</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets/Sets IsValidEntity property which is initially set to False
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only when the value actually changes, so setting the
				// same value twice raises no event.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}

				// __LLBLGENPRO_USER_CODE_REGION_START SetErrorMessageCustomCode
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>
		/// Event call for setting Validation error messages
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				// Each rule returns an error text, or null or empty when the field is fine.
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Errors are recorded per field key, so a later rule for the same key replaces
					// the earlier message.
					SetEntityFieldError(validationRule.Key, result, false);
					// Raising PropertyChanged lets bound UI pick up the new error for that field.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START ValidateThisCustomCode
			// __LLBLGENPRO_USER_CODE_REGION_END

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion

	    #region Preprocessor MandatoryFieldMethods
	
		/// <summary>
		/// Event call for mandatory fields
		/// </summary>
		private void SetAuditFields()
		{
			// The locator is resolved on every save, not cached, so whatever IContextUserService
			// registration is current at save time supplies the user.
			var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach(string fieldname in Fields.GetFieldNames())
			{
			    // Created* fields are stamped only for new records, so an update never overwrites
			    // the original creator or creation time.
			    if (IsNew)
			    {
			        if (fieldname.EndsWith("CreatedBy"))
			        {
			            // A null UserId leaves the existing CreatedBy value untouched rather than
			            // clearing it, so a value set by the caller survives.
			            if (ctx.GetCurrentUser().UserId != null)
			                Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
			        }

			        if (fieldname.EndsWith("CreatedOn"))
				    	Fields[fieldname].CurrentValue = DateTime.Now;
			    }

                // Updated* fields are stamped on every save, including inserts, so a new record
                // gets both Created* and Updated* values.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null UserId keeps whatever UpdatedBy already holds.
                    if (ctx.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
                }

			    if (fieldname.EndsWith("UpdatedOn"))
				    Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}


        /// <summary>
        /// Gets or sets custom audit information flag. When set to true, the audit information will be set manually. Otherwise the audit information will be automatically generated. By default the property is set to false.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        

		#endregion
        /// <summary>
        /// Called when Before Entity Save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the caller owns all four audit fields; nothing here
            // fills them in.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after audit stamping, so rules see the stamped audit values, but
            // before key generation, so a rule reading WtcId on a new record sees the caller's
            // value, possibly null.
            if (!ValidateThis())
            {
                // Collects every field error, one per line, so the exception lists all failures at
                // once instead of only the first.
                var messageBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errMessage in DataErrorInfoErrorsPerField)
                    {
                        messageBuilder.Append(Environment.NewLine);
                        messageBuilder.Append(errMessage.Value);
                    }
                }

                // Throwing here aborts the save; no audit or key changes made above are persisted,
                // though they stay set on this in-memory instance.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                       Environment.NewLine + messageBuilder,this);
            }

            // Change: extended logic to auto-generate the Identifier 
            if (this.IsNew)
            {
                // Keys are generated only for a single-column string primary key that is still
                // null, so a caller-supplied WtcId is always kept.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        //Change: Check if the Primary Key is null
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard identifier
                            // applies; when it does not, the key stays null and the save proceeds
                            // with it.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkId = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method for setting related entity field errors
        /// </summary>
        /// <param name="fieldname"> The field name of the related entity.</param>
        /// <param name="result">The validation result</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors recorded here count in ValidateThis, so they block the next save until
            // cleared.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);

            // __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityFieldErrorCustomCode
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

		#region Preprocessor CompareValidatorMethods
				
		#endregion

		#region Preprocessor MultiplicityMethods
		#region Preprocessor OneToOne

		#endregion
		
		#region Preprocessor OneToMany
					
		#endregion

		#region Preprocessor VarianceMethods
		#region Preprocessor RelationalVarianceMethods			
		#endregion
		#endregion
	
		#endregion
		
		
		#endregion


		/// <summary>Member names class to enable easy, refactoring proof and intellisense usage when using related entities in prefetch paths and other API related tasks.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FnWtcVoucherMappings</summary>
			public static readonly string FnWtcVoucherMappings = "FnWtcVoucherMappings";

		}



		#endregion
	}

}
