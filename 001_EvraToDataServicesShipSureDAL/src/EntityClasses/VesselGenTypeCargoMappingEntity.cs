using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselGenTypeCargoMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesselGenTypeCargoMappingEntity : CommonEntityBase
	{
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselGenTypeCargoMappingEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static dictionaries are
			// never null when instances read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public VesselGenTypeCargoMappingEntity():base("VesselGenTypeCargoMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>This constructor is used internally to create entities. It doesn't increment usage counter. </remarks>
		public VesselGenTypeCargoMappingEntity(IEntityFields2 fields):base("VesselGenTypeCargoMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesselGenTypeCargoMappingEntity</param>
		public VesselGenTypeCargoMappingEntity(IValidator validator):base("VesselGenTypeCargoMappingEntity")
		{
			InitClassEmpty(validator, null);

		}
		
		/// <summary>CTor</summary>
		/// <param name="vgcId">PK value for VesselGenTypeCargoMapping which data should be fetched into this VesselGenTypeCargoMapping object</param>
		public VesselGenTypeCargoMappingEntity(System.String vgcId):base("VesselGenTypeCargoMappingEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. No data is fetched, and the entity stays new until it
			// is fetched by an adapter.
			this.VgcId = vgcId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="vgcId">PK value for VesselGenTypeCargoMapping which data should be fetched into this VesselGenTypeCargoMapping object</param>
		/// <param name="validator">The custom validator object for this VesselGenTypeCargoMappingEntity</param>
		public VesselGenTypeCargoMappingEntity(System.String vgcId, IValidator validator):base("VesselGenTypeCargoMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.VgcId = vgcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselGenTypeCargoMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written, so they must not be
			// read here either. The keys and the condition must stay in step with GetObjectData,
			// or deserialization fails on a missing entry.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					// Event subscriptions are not carried through serialization, so the AfterSave
					// hook is attached again for every related entity that was restored.
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				if(_vesselGeneralType!=null)
				{
					_vesselGeneralType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This fix-up is done only on the non-fast path, after all related references have
				// been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the field names
			// exactly, because lookups are done by name.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSpecification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		#endregion


		#region Overriden BCL methods
		/// <summary>
		/// Performs entity specific desync actions after sync with 'parentFieldValue' failed because the field of a fieldIndex is not available.
		/// </summary>
		/// <param name="fieldIndex">Index of the field which caused the failure.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when an FK field changes to a value the current related entity does not
			// match. The related entity is told to drop this one, but the FK field is not reset,
			// because it already holds the new value.
			switch ((VesselGenTypeCargoMappingFieldIndex)fieldIndex)
			{
				case VesselGenTypeCargoMappingFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case VesselGenTypeCargoMappingFieldIndex.VlkIdSpecification:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case VesselGenTypeCargoMappingFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks> Used by relation helper objects (RelationClasses)</remarks>
		/// <exception cref="ORMSetException">Thrown when the propertyname specified is unknown or the entity isn't of the expected type</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselGeneralType":
					this.VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the fieldname specified which refer to a containing entity</summary>
		/// <param name="fieldName">Name of the field which represents the foreign key</param>
		/// <returns>Relation collection with relations which represent a containment or an empty collection if the fieldname is unknown</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the fieldname specified which refer to a containing entity</summary>
		/// <param name="fieldName">Name of the field which represents the foreign key</param>
		/// <returns>Relation collection with relations which represent a containment or an empty collection if the fieldname is unknown</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					toReturn.Add(VesselGenTypeCargoMappingEntity.Relations.VesselAttributeLookupEntityUsingVlkIdSpecification);
					break;
				case "VesselGeneralType":
					toReturn.Add(VesselGenTypeCargoMappingEntity.Relations.VesselGeneralTypeEntityUsingVgtId);
					break;
				case "Vestype":
					toReturn.Add(VesselGenTypeCargoMappingEntity.Relations.VestypeEntityUsingVtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks one-way relations for deletion from any setter property on EntityCore for CascadeDeletion.</summary>
		/// <param name="propertyName">Name of the property which has triggered the call for CascadeDeletion</param>
		/// <returns>True if delete was cascaded, false if otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesDeleted = 0;

			switch (propertyName)
			{
				case null:
					// check base class, the base class will check all one way relations on all sub classes (so all possible fields). 
					return (numberOfEntitiesDeleted > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manager that a many-to-one relation has been removed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{ 
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					// This is the request from the related side, so that side is not signalled
					// back, which would loop. The FK field is reset because the link is gone.
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselGeneralType":
					DesetupSyncVesselGeneralType(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references which point to this entity.</summary>
		/// <returns>List with all referencing entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity as a parent, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references which this entity points to.</summary>
		/// <returns>List with all referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Null references are skipped, so the list holds from zero to three entities.
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselGeneralType!=null)
			{
				toReturn.Add(_vesselGeneralType);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are stored as member variables in this entity</summary>
		/// <returns>List with all entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the element's data for serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so they
				// are not carried along with a row that is being removed.
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselGenTypeCargoMappingRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current FK value, so set VlkIdSpecification before building
			// the bucket. The bucket holds no relations, only this one field comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdSpecification));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselGeneralType' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on the current VgtId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vestype' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on the current VtyId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGenTypeCargoMappingEntityFactory));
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
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unlike GetDependentRelatedEntities, unset references are included here as null
			// values under their names.
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		/// <summary>Gets the hierarchy grouptype this entity belongs to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGenTypeCargoMappingEntity; }
		}
		#endregion
		

		#region Class Property Declarations
		/// <summary>Returns a new relations object which holds the relations of this entity type</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselGenTypeCargoMappingRelations Relations
		{
			// Every access builds a new relations object, so cache it when it is used in a loop.
			get {return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselGenTypeCargoMappingRelations();}
		}

		/// <summary>Returns the custom properties hashtable for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Creates a new prefetch path element which contains all the relations necessary to prefetch the related entities to which a relation is present with the field VesselAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			// Indexing at 0 relies on GetRelationsForField returning exactly one relation for this
			// known name. An unknown name would give an empty collection and throw here.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGenTypeCargoMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new prefetch path element which contains all the relations necessary to prefetch the related entities to which a relation is present with the field VesselGeneralType</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGeneralTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGenTypeCargoMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new prefetch path element which contains all the relations necessary to prefetch the related entities to which a relation is present with the field Vestype</summary>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGenTypeCargoMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselGenTypeCargoMappingEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselGenTypeCargoMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselGenTypeCargoMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.Rowguid, value); }
		}
		/// <summary>The VgcCreatedBy property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VgcCreatedBy". Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VgcCreatedBy
		{
			get { return (System.String)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcCreatedBy, true); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcCreatedBy, value); }
		}
		/// <summary>The VgcCreatedOn property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VgcCreatedOn". Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> VgcCreatedOn
		{
			// The false argument keeps a database null as null instead of turning it into a
			// default DateTime.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcCreatedOn, false); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcCreatedOn, value); }
		}
		/// <summary>The VgcDeleted property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VgcDeleted". Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Boolean VgcDeleted
		{
			// VgcDeleted is a non-nullable bit column, and a null read returns the type default of
			// false.
			get { return (System.Boolean)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcDeleted, true); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcDeleted, value); }
		}
		/// <summary>The VgcId property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VgcId". Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String VgcId
		{
			// VgcId is the primary key, an NChar(8) column. Generated keys must fit in 8
			// characters.
			get { return (System.String)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcId, true); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcId, value); }
		}
		/// <summary>The VgcUpdatedBy property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VgcUpdatedBy". Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VgcUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcUpdatedBy, true); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcUpdatedBy, value); }
		}
		/// <summary>The VgcUpdatedOn property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VgcUpdatedOn". Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> VgcUpdatedOn
		{
			// The false argument keeps a database null as null instead of turning it into a
			// default DateTime.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcUpdatedOn, false); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VgcUpdatedOn, value); }
		}
		/// <summary>The VgtId property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VgtId". Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VgtId, true); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VgtId, value); }
		}
		/// <summary>The VlkIdSpecification property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VlkIdSpecification". Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String VlkIdSpecification
		{
			get { return (System.String)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VlkIdSpecification, true); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VlkIdSpecification, value); }
		}
		/// <summary>The VtyId property of the Entity VesselGenTypeCargoMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselGenTypeCargoMapping"."VtyId". Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)VesselGenTypeCargoMappingFieldIndex.VtyId, true); }
			set	{ SetValue((int)VesselGenTypeCargoMappingFieldIndex.VtyId, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get	{ return _vesselAttributeLookup; }
			// During deserialization the reference is attached directly. The navigator is skipped
			// so that the related entity's collection is not changed while the object graph is
			// still being rebuilt.
			set	{ if(base.IsDeserializing) { SetupSyncVesselAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "VesselGenTypeCargoMappings", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VesselGeneralTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get	{ return _vesselGeneralType; }
			// Same pattern as VesselAttributeLookup. "VesselGenTypeCargoMappings" is the name of
			// the collection on the related side that holds this entity.
			set	{ if(base.IsDeserializing) { SetupSyncVesselGeneralType(value); } else { SetSingleRelatedEntityNavigator(value, "VesselGenTypeCargoMappings", "VesselGeneralType", _vesselGeneralType, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get	{ return _vestype; }
			// Same pattern as VesselAttributeLookup, for the Vestype reference held in VtyId.
			set	{ if(base.IsDeserializing) { SetupSyncVestype(value); } else { SetSingleRelatedEntityNavigator(value, "VesselGenTypeCargoMappings", "Vestype", _vestype, true); } }
		}
		#endregion
		

		#region Custom Methods
		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler(OnVesselAttributeLookupPropertyChanged), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselGenTypeCargoMappingRelations.VesselAttributeLookupEntityUsingVlkIdSpecificationStatic, true, signalRelatedEntity, "VesselGenTypeCargoMappings", resetFKFields, new int[] { (int)VesselGenTypeCargoMappingFieldIndex.VlkIdSpecification } );
			// The field is cleared after the base call, which still needs the old instance to
			// unhook events and signal it.
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Reference comparison. Assigning the same instance again is a no-op, so the FK is not
			// reset and the events are not re-hooked.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				// The old entity is detached first, with its FK reset and the old side signalled,
				// so that it no longer lists this entity before the new one is attached.
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				// Attaching the new entity syncs VlkIdSpecification from it. A null relatedEntity
				// leaves the reference cleared.
				base.PerformSetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler(OnVesselAttributeLookupPropertyChanged), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselGenTypeCargoMappingRelations.VesselAttributeLookupEntityUsingVlkIdSpecificationStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to listen to events of type 'OnPropertyChanged' for property 'VesselAttributeLookup'</summary>
		/// <param name="sender">Object which triggered the event.</param>
		/// <param name="e">Parameter send with event.</param>
		void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _vesselGeneralType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselGeneralType, new PropertyChangedEventHandler(OnVesselGeneralTypePropertyChanged), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselGenTypeCargoMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "VesselGenTypeCargoMappings", resetFKFields, new int[] { (int)VesselGenTypeCargoMappingFieldIndex.VgtId } );
			_vesselGeneralType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselGeneralType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			if(_vesselGeneralType!=relatedEntity)
			{		
				// Same order as for VesselAttributeLookup: detach and reset VgtId before attaching
				// the new general type.
				DesetupSyncVesselGeneralType(true, true);
				_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesselGeneralType, new PropertyChangedEventHandler(OnVesselGeneralTypePropertyChanged), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselGenTypeCargoMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to listen to events of type 'OnPropertyChanged' for property 'VesselGeneralType'</summary>
		/// <param name="sender">Object which triggered the event.</param>
		/// <param name="e">Parameter send with event.</param>
		void OnVesselGeneralTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _vestype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler(OnVestypePropertyChanged), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselGenTypeCargoMappingRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "VesselGenTypeCargoMappings", resetFKFields, new int[] { (int)VesselGenTypeCargoMappingFieldIndex.VtyId } );
			_vestype = null;
		}
		
		/// <summary>setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{		
				// Same order as for VesselAttributeLookup: detach and reset VtyId before attaching
				// the new vessel type.
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler(OnVestypePropertyChanged), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselGenTypeCargoMappingRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to listen to events of type 'OnPropertyChanged' for property 'Vestype'</summary>
		/// <param name="sender">Object which triggered the event.</param>
		/// <param name="e">Parameter send with event.</param>
		void OnVestypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitialized, so injected members are already
			// available to initialization handlers.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the class using empty/ default values.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are. Otherwise a fresh default
			// set is created.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Handles validation state changes for local validation object</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Returns if current entity is valid or no
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change, so repeated valid or invalid
				// results do not raise the event again.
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
		/// Does full-entity validation for current instance and returns validation state
		/// </summary>
		public bool ValidateThis()
		{
			// Nothing in this class adds to _validationRules, so by default validity depends only
			// on errors already recorded on the fields. A rule key must be a field name, because
			// it is used as the error key and as the property-changed name.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Only failing rules write an error. Errors from earlier runs are not cleared
					// here, so a field that becomes valid again keeps its old error until
					// something else removes it.
					SetEntityFieldError(rule.Key, result, false);
					// This raises the property-changed event for the field so that bound views
					// re-read the error for it.
					OnPropertyChanged(rule.Key);

				}
			}
			// The entity counts as valid only when no field errors exist at all. That includes
			// errors set outside the rule loop, such as through SetRelatedEntityFieldError, so one
			// stale error blocks the save even if every rule passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is touched. Here these are VgcCreatedBy, VgcCreatedOn,
		/// VgcUpdatedBy and VgcUpdatedOn. Renaming a column so that it no longer ends in one of
		/// these suffixes silently stops it from being stamped.
		/// </summary>
		private void SetAuditFields()
		{
            // This resolves the service on every save, so a ServiceLocator provider must be
            // configured before any save, even when no user is logged in.
            IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();
            

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only on insert. Updated fields are written on every
				// save, including the insert itself, so a new row gets matching created and
				// updated values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
                        // When the current user has no UserId, the field keeps whatever value it
                        // already had instead of being cleared.
                        if (service.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
                        }
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time (DateTime.Now), not UTC, so readers must
						// interpret the stored value as local time.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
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
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Callers set ByPassAutoAuditing to keep audit values they supplied themselves, for
			// example during imports. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			// Validation runs after the audit stamp, so rules see the created and updated values
			// that are about to be written. A failure throws and aborts the save before any key is
			// generated.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// The error dictionary can be null when no error was ever recorded, so it is
				// checked before it is enumerated.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var value in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(value.Value);
					}
				}
				// All field errors are joined, each on its own line, after the fixed prefix. For
				// example, two errors "A" and "B" give the prefix, a newline, then "\nA\nB".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),
													  this);
			}


			// Keys are generated only for new entities with exactly one primary-key field of type
			// string whose value is still null. Any key the caller has already set is kept, and
			// the generator decides for itself whether this entity uses the standard identifier.
			// This runs after validation, so the rules see a null key on a new entity.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					//if the primary key is a string - usually Guid based
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is looked up only when a key is actually needed, so
							// saving existing entities, or new ones with a preset key, does not
							// depend on an IPrimaryKeyGenerator being registered.
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets a related entity's validation push an error onto a field of this entity. The
			// error then counts in ValidateThis and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}




		/// <summary>Models the member names of the entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselGeneralType</summary>
			public static readonly string VesselGeneralType = "VesselGeneralType";
			/// <summary>Member name Vestype</summary>
			public static readonly string Vestype = "Vestype";
		}
	}
}
