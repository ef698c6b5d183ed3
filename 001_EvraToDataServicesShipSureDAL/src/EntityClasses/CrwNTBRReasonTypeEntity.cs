using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.Shared.Interfaces;
using IEntity = SD.LLBLGen.Pro.ORMSupportClasses.IEntity2;
using EvraTo.DataServices.Shared;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrwNTBRReasonType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CrwNTBRReasonTypeEntity : CommonEntityBase
	{ 
		/// <summary>
		/// Lazily created by the Crwntbrreasons getter; null means the collection was never touched
		/// or fetched, which HasPopulatedMemberEntityCollections relies on.
		/// </summary>
		private EntityCollection<CrwNTBRReasonEntity>	_crwntbrreasons;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrwNTBRReasonTypeEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		#region Class Constructors
		public CrwNTBRReasonTypeEntity()
			: base("CrwNTBRReasonTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		public CrwNTBRReasonTypeEntity(IEntityFields2 fields)
			: base("CrwNTBRReasonTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		public CrwNTBRReasonTypeEntity(IValidator validator)
			: base("CrwNTBRReasonTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Sets only the key value; nothing is fetched here, the caller still has to load the
		/// entity through an adapter.
		/// </summary>
		public CrwNTBRReasonTypeEntity(System.String ntbId)
			: base("CrwNTBRReasonTypeEntity")
		{
			InitClassEmpty(null, null);
			this.NtbId = ntbId;
		}
		
		public CrwNTBRReasonTypeEntity(System.String ntbId, IValidator validator)
			: base("CrwNTBRReasonTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.NtbId = ntbId;
		}
		

		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwNTBRReasonTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related collection is not written by GetObjectData, so
			// it must not be read back here either; both sides have to test the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crwntbrreasons = (EntityCollection<CrwNTBRReasonEntity>)info.GetValue("_crwntbrreasons", typeof(EntityCollection<CrwNTBRReasonEntity>));


				// Must run after the collection is restored so that the framework can reattach
				// deserialized related entities to this instance.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Crwntbrreasons":
					// Goes through the property rather than the field so the collection is created
					// on first use when a prefetch path fills it.
					this.Crwntbrreasons.Add((CrwNTBRReasonEntity)entity);
					break;

				default:
					// Unknown names are handed to the partial hook instead of being ignored, so
					// extensions can map extra relations.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "Crwntbrreasons":
					// The only relation this entity owns: reasons point at this type through
					// NtbId.
					toReturn.Add(CrwNTBRReasonTypeEntity.Relations.CrwNTBRReasonEntityUsingNtbId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, so for a null property name the result is decided by the base check
			// alone.
			int relationsToNotCheck = 0;

			switch(propertyName)
			{
				case null:
					return ((relationsToNotCheck > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Crwntbrreasons":
					this.Crwntbrreasons.Add((CrwNTBRReasonEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary>Unsets the related entity property mapping to the field name specified and removes the found related entity from the set (if applicable)</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other end of the relation, if the relation is 1:1 or m:1.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Crwntbrreasons":
					// Removal goes through the base helper so the reason entity's side of the link
					// is cleared as well.
					base.PerformRelatedEntityRemoval(this.Crwntbrreasons, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entities, referenced by this entity (entity which are potential targets of this entity's FK fields)</summary>
		/// <returns>List with referenced entities, or empty list if nothing is referenced.</returns>
		protected override List<IEntity> GetDependingRelatedEntities()
		{
			// Empty because this entity has no foreign key fields of its own; it is only the
			// target side of the reason relation.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities, referencing this entity (entities which are the source of one or more FK fields pointing to this entity).</summary>
		/// <returns>List with referencing entities, or empty list if nothing is referenced.</returns>
		protected override List<IEntity> GetDependentRelatedEntities()
		{
			// Stays empty even though reasons reference this type; related reasons are reached
			// through the member collection instead.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}


		/// <summary>Gets a list of all member EntityCollections, which store entities which are related to this entity.</summary>
		/// <returns>List with member EntityCollections, or empty list if not applicable.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Crwntbrreasons);
			return toReturn;
		}

		

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <remarks>It adds the PK values of contained Entities to the serialization stream to leave out the entities during serialization but still maintain the PK values for when the graph is resurrected.</remarks>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null for an empty collection or for an entity marked for deletion, so
				// deleted parents do not carry their children along when serialized.
				info.AddValue("_crwntbrreasons", ((_crwntbrreasons!=null) && (_crwntbrreasons.Count>0) && !this.MarkedForDeletion?_crwntbrreasons:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods

        /// <summary>
        /// Overridden in order to add the relations coming from code in the userCode region.
        /// </summary>
        /// <returns>List of IEntityRelation objects</returns>
        protected override List<IEntityRelation> GetAllRelations() 
        {
            return new CrwNTBRReasonTypeRelations().GetAllRelations();
        }
        
        /// <summary> Gets the relations for the referenced entity 'CrwNTBRReasons'</summary>
        /// <returns>an IRelationPredicateBucket instance with the relation predicate(s) set to navigate the relation</returns>
	    public virtual IRelationPredicateBucket GetRelationInfoCrwntbrreasons()
	    {
		    IRelationPredicateBucket toReturn = new RelationPredicateBucket();
		    // Filters reasons whose NtbId equals this key; with a null NtbId the predicate
		    // compares against null and matches no saved reason.
		    toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.NtbId, null, ComparisonOperator.Equal, this.NtbId));

		    return toReturn;
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
        
        // __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory

		/// <summary> Creates a new IEntityFactory instance which is capable of creating a new instance of this entity</summary>
		/// <returns>IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached per type, so repeated calls do not build a new factory
			// instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwNTBRReasonTypeEntityFactory));
		}	
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order must mirror GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base collections first, then this one.
			collectionsQueue.Enqueue(this._crwntbrreasons);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position it was enqueued; changing the order in one method
			// without the others assigns the wrong collection.
			this._crwntbrreasons = (EntityCollection<CrwNTBRReasonEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._crwntbrreasons != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag per collection is consumed from requiredQueue; false leaves the slot null
			// instead of creating an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwNTBRReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwNTBRReasonEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Crwntbrreasons", _crwntbrreasons);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty entry per field, keyed by field name, so lookups by any mapped field name
			// succeed even though no values are set.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbDismiss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbReverse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbSecNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Class Initialization
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwNTBRReasonTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Given fields are used as they are, which lets a fetch hand in already populated
			// fields; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialized after Fields and Validator are assigned, so injected code
			// can already use both.
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwNTBRReasonTypeRelations Relations
		{
			// A new relations object is built on every access; cache it locally in loops.
			get	{ return new CrwNTBRReasonTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwNTBRReason' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwntbrreasons
		{
			// 810 is this entity's type value and 809 the related one; the relation is taken from
			// GetRelationsForField, whose first entry must be the reason relation.
			get	{ return new PrefetchPathElement2( new EntityCollection<CrwNTBRReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwNTBRReasonEntityFactory))), (IEntityRelation)GetRelationsForField("Crwntbrreasons")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, 0, null, null, null, null, "Crwntbrreasons", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The NtbDescription property of the Entity CrwNTBRReasonType</summary>
		public virtual System.String NtbDescription
		{
			// The index passed to GetValue and SetValue is the field position; all indexes here
			// must match the field order in the fields factory.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The NtbDismiss property of the Entity CrwNTBRReasonType</summary>
		public virtual System.Boolean NtbDismiss
		{
			get { return (System.Boolean)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The NtbId property of the Entity CrwNTBRReasonType</summary>
		public virtual System.String NtbId
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The NtbReverse property of the Entity CrwNTBRReasonType</summary>
		public virtual System.Boolean NtbReverse
		{
			get { return (System.Boolean)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The NtbSecNo property of the Entity CrwNTBRReasonType</summary>
		public virtual System.String NtbSecNo
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The NtbUpdatedBy property of the Entity CrwNTBRReasonType</summary>
		public virtual System.String NtbUpdatedBy
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The NtbUpdatedOn property of the Entity CrwNTBRReasonType</summary>
		public virtual System.DateTime NtbUpdatedOn
		{
			get { return (System.DateTime)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> The Rowguid property of the Entity CrwNTBRReasonType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrwNTBRReasonEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwNTBRReasonEntity))]
		public virtual EntityCollection<CrwNTBRReasonEntity> Crwntbrreasons
		{
			// Creates the collection on first read, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrwNTBRReasonEntity, CrwNTBRReasonEntityFactory>("CrwNTBRReasonType", true, false, ref _crwntbrreasons);	}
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

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// Must agree with the type value used in PrefetchPathCrwntbrreasons.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonTypeEntity; }
		}
		#endregion

		#region Included code

		#endregion
		
	}
}
