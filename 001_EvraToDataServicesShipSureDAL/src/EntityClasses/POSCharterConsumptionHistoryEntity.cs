using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using Microsoft.Practices.ServiceLocation;
    using System.Text;
    using EvraTo.DataServices.Shared.Interfaces;
    using System.Xml.Serialization;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'POSCharterConsumptionHistory'.<br/><br/>
	/// </summary>
	[Serializable]
	public class POSCharterConsumptionHistoryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private CharterEntity _charter;
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosCharterHistoryEntity _posCharterHistory;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        readonly Dictionary<string, Func<string>> _validationRules =
            new Dictionary<string, Func<string>>();

        // __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static POSCharterConsumptionHistoryEntity()
		{
			// This runs before any instance exists, so the static property tables are ready for
			// the first constructor.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public POSCharterConsumptionHistoryEntity():base("POSCharterConsumptionHistoryEntity")
		{
			// The validator and fields are both null, so the entity starts as new, with freshly
			// created fields.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSCharterConsumptionHistoryEntity(IEntityFields2 fields):base("POSCharterConsumptionHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this POSCharterConsumptionHistoryEntity</param>
		public POSCharterConsumptionHistoryEntity(IValidator validator):base("POSCharterConsumptionHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="hccId">PK value for POSCharterConsumptionHistory which data should be fetched into this POSCharterConsumptionHistory object</param>
		public POSCharterConsumptionHistoryEntity(System.String hccId):base("POSCharterConsumptionHistoryEntity")
		{
			// The fields must exist before HccId can be assigned, so initialisation comes first.
			InitClassEmpty(null, null);
			this.HccId = hccId;
		}

		/// <summary> CTor</summary>
		/// <param name="hccId">PK value for POSCharterConsumptionHistory which data should be fetched into this POSCharterConsumptionHistory object</param>
		/// <param name="validator">The custom validator object for this POSCharterConsumptionHistoryEntity</param>
		public POSCharterConsumptionHistoryEntity(System.String hccId, IValidator validator):base("POSCharterConsumptionHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.HccId = hccId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization Info Object</param>
		/// <param name="context">Streaming Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSCharterConsumptionHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            _validationRules = new Dictionary<string, Func<string>>();

            // __LLBLGENPRO_USER_CODE_REGION_END	
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related references are restored only when fast serialization is off, which
				// matches what GetObjectData writes. Event handlers are not serialized, so
				// AfterSave is hooked up again for each parent that came back non-null.
				this._charter = (CharterEntity)info.GetValue("_charter", typeof(CharterEntity));
				if(_charter!=null)
				{
					_charter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._posCharterHistory = (PosCharterHistoryEntity)info.GetValue("_posCharterHistory", typeof(PosCharterHistoryEntity));
				if(_posCharterHistory!=null)
				{
					_posCharterHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// This must run after the four references are restored, so that the fix-up sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function will determine which related entity has to be desync'ed because the FK field that holds the relation has been changed.</summary>
		/// <param name="fieldIndex">Index of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is assigned directly, the cached parent object no longer
			// matches it. The parent is dropped and told about it, but the new key value is kept
			// (reset false).
			switch((POSCharterConsumptionHistoryFieldIndex)fieldIndex)
			{
				case POSCharterConsumptionHistoryFieldIndex.ChtId:
					DesetupSyncCharter(true, false);
					break;
				case POSCharterConsumptionHistoryFieldIndex.HchId:
					DesetupSyncPosCharterHistory(true, false);
					break;
				case POSCharterConsumptionHistoryFieldIndex.PlkIdFuelType:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSCharterConsumptionHistoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base class unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Charter":
					// The property names in these switches must match GetRelationsForField,
					// MemberNames and the prefetch paths. An unmatched name goes to
					// OnSetRelatedEntityProperty, and no parent gets assigned.
					this.Charter = (CharterEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "PosCharterHistory":
					this.PosCharterHistory = (PosCharterHistoryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations for the field specified by doing a reverse lookup. Useful for prefetch path generation.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations for the field specified; empty if the field name doesn't represent a relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return POSCharterConsumptionHistoryEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the field specified by doing a reverse lookup. Useful for prefetch path generation.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations for the field specified; empty if the field name doesn't represent a relation.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Charter":
					toReturn.Add(Relations.CharterEntityUsingChtId);
					break;
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdFuelType);
					break;
				case "PosCharterHistory":
					toReturn.Add(Relations.PosCharterHistoryEntityUsingHchId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity should not take part in a save cascade triggered by this entity. This is true for related entities which have a many-to-one relation to this entity or a one-to-one relation to this entity where this entity represents the PK side of the relationship. In all other cases it returns false, unless a specific override is constructed.</summary>
		/// <param name="propertyName">Name of the property to check the predicate for.</param>
		/// <returns>True if a cascading save is allowed, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation here adds to the count, so for a null property name the answer always
			// comes from the base class.
			int toReturn = 0;
			switch(propertyName)
			{
				case null:
					return ((toReturn > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field related entity is mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Charter":
					SetupSyncCharter(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "PosCharterHistory":
					SetupSyncPosCharterHistory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property and optionally the opposite related entity property, by looking up the modelled relation based on the fieldName. When the other related entity is a collection, it will remove the reference from that collection. If the property is an entity reference, it will set the reference to null (so no additional queries are fired). When the entity is tracking the opposite entity, the reference won't be removed.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field related entity is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity otherwise, not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The parent side started this, so it is not signalled back (false), which avoids a
			// loop. The foreign key field is cleared (true) so that it no longer points at the
			// removed parent.
			switch(fieldName)
			{
				case "Charter":
					DesetupSyncCharter(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "PosCharterHistory":
					DesetupSyncPosCharterHistory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities, contained in this entity and which are related to the entities depending on this entity, which are depending on this entity using <see cref="CascadingDeleteList"/> or  if empty, all findable related entities, through all depths. Collections are not included.</summary>
		/// <returns>List with all entities which are related to this entity through a relation which is depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entities, contained in this entity and which are related to the entities this entity depends on, which are depending on this entity using <see cref="CascadingDeleteList"/> or  if empty, all findable related entities, through all depths. Collections are not included.</summary>
		/// <returns>List with all entities which are related to this entity through a relation which this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only parents that are currently loaded are listed. A parent known only by its key
			// value is not included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_charter!=null)
			{
				toReturn.Add(_charter);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posCharterHistory!=null)
			{
				toReturn.Add(_posCharterHistory);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections which are referenced by this entity, which have the entity as their target</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization Info Object</param>
		/// <param name="context">Streaming Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A parent reference is written only while the entity is not marked for deletion.
				// Otherwise null is written, so a deleted entity does not carry its parents across
				// a serialization boundary.
				info.AddValue("_charter", (!this.MarkedForDeletion?_charter:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_posCharterHistory", (!this.MarkedForDeletion?_posCharterHistory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base call comes last. The reads in the deserialization constructor must follow
			// the same set of keys.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSCharterConsumptionHistoryRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relation meta data (recursive) object of all relations for this entity</summary>
		/// <returns>Related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All four keys are always present, and their values may be null.
			var output = new Dictionary<string, object>();
			output.Add("Charter", _charter);
			output.Add("PosAttributeLookup", _posAttributeLookup);
			output.Add("PosCharterHistory", _posCharterHistory);
			output.Add("Vessel", _vessel);
			return output;
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static POSCharterConsumptionHistoryRelations Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances.
			get	{ return new POSCharterConsumptionHistoryRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Charter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCharter
		{
			// Index 0 assumes "Charter" yields exactly one relation, which GetRelationsForField
			// guarantees for this name. A renamed case would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))),	(IEntityRelation)GetRelationsForField("Charter")[0], (int)EntityType.POSCharterConsumptionHistoryEntity, (int)EntityType.CharterEntity, 0, null, null, null, null, "Charter", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			// This relies on the "PosAttributeLookup" case in GetRelationsForField returning one
			// relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EntityType.POSCharterConsumptionHistoryEntity, (int)EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosCharterHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosCharterHistory
		{
			// This relies on the "PosCharterHistory" case in GetRelationsForField returning one
			// relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosCharterHistoryEntityFactory))),	(IEntityRelation)GetRelationsForField("PosCharterHistory")[0], (int)EntityType.POSCharterConsumptionHistoryEntity, (int)EntityType.PosCharterHistoryEntity, 0, null, null, null, null, "PosCharterHistory", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// This relies on the "Vessel" case in GetRelationsForField returning one relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.POSCharterConsumptionHistoryEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only useful for entity tunneling scenarios. Not for regular .NET databinding, use the <see cref="FieldsCustomProperties"/> for that.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return POSCharterConsumptionHistoryEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the fields custom properties.</summary>
		/// <remarks>Only useful for entity tunneling scenarios. Not for regular .NET databinding, use the <see cref="FieldsCustomProperties"/> for that.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return POSCharterConsumptionHistoryEntity.FieldsCustomProperties; }
		}

		/// <summary> The ChtId property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."ChtId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 13<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		/// <summary>Gets / sets the related constraint, mapped on the referenced field: "Charter.ChtId". <br/>I.e.: POSCharterConsumptionHistory.ChtId -&gt; Charter.ChtId</summary>
		public virtual System.String ChtId
		{
			// Passing true returns the type default instead of null for an unset value. That suits
			// this non-nullable column.
			get { return (System.String)GetValue((int)POSCharterConsumptionHistoryFieldIndex.ChtId, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.ChtId, value);
			}
		}

		/// <summary> The HccCreatedBy property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."HccCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String HccCreatedBy
		{
			get { return (System.String)GetValue((int)POSCharterConsumptionHistoryFieldIndex.HccCreatedBy, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.HccCreatedBy, value);
			}
		}

		/// <summary> The HccCreatedOn property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."HccCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime HccCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSCharterConsumptionHistoryFieldIndex.HccCreatedOn, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.HccCreatedOn, value);
			}
		}

		/// <summary> The HccId property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."HccId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// Primary key (type, generator name, generator class): Not a primary key field<br/>
		/// Identity (is identity): No identity<br/></remarks>
		public virtual System.String HccId
		{
			get { return (System.String)GetValue((int)POSCharterConsumptionHistoryFieldIndex.HccId, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.HccId, value);
			}
		}

		/// <summary> The HccIsDeleted property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."HccIsDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Boolean HccIsDeleted
		{
			get { return (System.Boolean)GetValue((int)POSCharterConsumptionHistoryFieldIndex.HccIsDeleted, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.HccIsDeleted, value);
			}
		}

		/// <summary> The HccUpdatedBy property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."HccUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String HccUpdatedBy
		{
			get { return (System.String)GetValue((int)POSCharterConsumptionHistoryFieldIndex.HccUpdatedBy, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.HccUpdatedBy, value);
			}
		}

		/// <summary> The HccUpdatedOn property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."HccUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime HccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSCharterConsumptionHistoryFieldIndex.HccUpdatedOn, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.HccUpdatedOn, value);
			}
		}

		/// <summary> The HccValue property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."HccValue"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> HccValue
		{
			// Passing false lets an unset or database null come back as null, matching the
			// nullable decimal column (precision 18, scale 3).
			get { return (Nullable<System.Decimal>)GetValue((int)POSCharterConsumptionHistoryFieldIndex.HccValue, false); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.HccValue, value);
			}
		}

		/// <summary> The HchId property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."HchId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		/// <summary>Gets / sets the related constraint, mapped on the referenced field: "PosCharterHistory.HchId". <br/>I.e.: POSCharterConsumptionHistory.HchId -&gt; PosCharterHistory.HchId</summary>
		public virtual System.String HchId
		{
			get { return (System.String)GetValue((int)POSCharterConsumptionHistoryFieldIndex.HchId, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.HchId, value);
			}
		}

		/// <summary> The PlkIdFuelType property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."PlkIdFuelType"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		/// <summary>Gets / sets the related constraint, mapped on the referenced field: "PosAttributeLookup.PlkId". <br/>I.e.: POSCharterConsumptionHistory.PlkIdFuelType -&gt; PosAttributeLookup.PlkId</summary>
		public virtual System.String PlkIdFuelType
		{
			get { return (System.String)GetValue((int)POSCharterConsumptionHistoryFieldIndex.PlkIdFuelType, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.PlkIdFuelType, value);
			}
		}

		/// <summary> The Rowguid property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSCharterConsumptionHistoryFieldIndex.Rowguid, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.Rowguid, value);
			}
		}

		/// <summary> The VesId property of the Entity POSCharterConsumptionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCharterConsumptionHistory"."VesId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		/// <summary>Gets / sets the related constraint, mapped on the referenced field: "Vessel.VesId". <br/>I.e.: POSCharterConsumptionHistory.VesId -&gt; Vessel.VesId</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSCharterConsumptionHistoryFieldIndex.VesId, true); }
			set	
			{ 
 				SetValue((int)POSCharterConsumptionHistoryFieldIndex.VesId, value);
			}
		}

		/// <summary> Gets / sets related entity of type 'CharterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CharterEntity Charter
		{
			get { return _charter; }
			set
			{
				// During deserialization the normal navigator path is skipped, because the other
				// side of the graph may not be rebuilt yet. Only the local sync is wired up.
				if(this.IsDeserializing)
				{
					SetupSyncCharter(value);
				}
				else
				{
					// The string "POSCharterConsumptionHistories" must match the collection name
					// on the parent entity. The navigator uses it to add this entity to, or remove
					// it from, that collection.
					SetSingleRelatedEntityNavigator(value, "POSCharterConsumptionHistories", "Charter", _charter, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSCharterConsumptionHistories", "PosAttributeLookup", _posAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosCharterHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosCharterHistoryEntity PosCharterHistory
		{
			get { return _posCharterHistory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosCharterHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSCharterConsumptionHistories", "PosCharterHistory", _posCharterHistory, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSCharterConsumptionHistories", "Vessel", _vessel, true); 
				}
			}
		}


		/// <summary> Retrieves the IRelationPredicateBucket object which references a related entity of the type 'Charter'.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoCharter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current ChtId value, not the loaded Charter object. It
			// therefore reflects any direct key edit made since the last fetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CharterFields.ChtId, null, ComparisonOperator.Equal, this.ChtId));
			return bucket;
		}
		
		/// <summary> Retrieves the IRelationPredicateBucket object which references a related entity of the type 'PosAttributeLookup'.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches the lookup's PlkId against this entity's PlkIdFuelType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdFuelType));
			return bucket;
		}
		
		/// <summary> Retrieves the IRelationPredicateBucket object which references a related entity of the type 'PosCharterHistory'.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosCharterHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosCharterHistoryFields.HchId, null, ComparisonOperator.Equal, this.HchId));
			return bucket;
		}
		
		/// <summary> Retrieves the IRelationPredicateBucket object which references a related entity of the type 'Vessel'.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is the factory this entity uses to create new entity instances needed by the entity.</summary>
		/// <returns>IEntityFactory2 instance ready to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSCharterConsumptionHistoryEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to use for deserialization to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueueGeneral
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the member collections queue from the queue specified for use with deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueueGeneral
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Determines whether there are populated member collections which aren't truly empty.</summary>
		/// <returns>True if there are member collections with one or more entities in it</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberCollectionsGeneral
			// __LLBLGENPRO_USER_CODE_REGION_END
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates the member collection queues for use with the serialization</summary>
		/// <param name="collectionsQueue">The collections queue to fill for serialization</param>
		/// <param name="requiredQueue">The queue with information about which collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberCollectionsGeneral
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection has to run before OnInitClassMembersComplete, so that the hook
			// sees injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are built once per type in the static constructor. Every field
			// gets an empty entry, so lookups by field name find a dictionary instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HccIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HccValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdFuelType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _charter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCharter(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the foreign key field tied to this relation. Only that field
			// is reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_charter, new PropertyChangedEventHandler(OnCharterPropertyChanged), "Charter", StaticPOSCharterConsumptionHistoryRelations.CharterEntityUsingChtIdStatic, true, signalRelatedEntity, "POSCharterConsumptionHistories", resetFKFields, new int[] {  (int)POSCharterConsumptionHistoryFieldIndex.ChtId } );		
			// The member is nulled even when no parent was set, so it is always null after this
			// call.
			_charter = null;
		}
		
		/// <summary>setups the sync logic for member _charter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCharter(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so it does not detach and re-attach
			// the same handlers.
			if(_charter==relatedEntity)
			{
				return;
			}		
			// The old parent is fully detached first, which also clears the foreign key, before
			// the new one is stored. The new parent's setup then sets the foreign key from it.
			// Passing null leaves the reference null and the key reset.
			DesetupSyncCharter(true, true);
			_charter = (CharterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _charter, new PropertyChangedEventHandler( OnCharterPropertyChanged ), "Charter", StaticPOSCharterConsumptionHistoryRelations.CharterEntityUsingChtIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which were propagated to the containing collection</summary>
		/// <param name="sender">The related entity which raised the notification.</param>
		/// <param name="e">The event arguments holding the name of the property which has changed.</param>
		private void OnCharterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", StaticPOSCharterConsumptionHistoryRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, signalRelatedEntity, "POSCharterConsumptionHistories", resetFKFields, new int[] {  (int)POSCharterConsumptionHistoryFieldIndex.PlkIdFuelType } );		
			_posAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup==relatedEntity)
			{
				return;
			}		
			// The same detach-then-attach order as for Charter applies. Here the cleared field is
			// PlkIdFuelType.
			DesetupSyncPosAttributeLookup(true, true);
			_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSCharterConsumptionHistoryRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which were propagated to the containing collection</summary>
		/// <param name="sender">The related entity which raised the notification.</param>
		/// <param name="e">The event arguments holding the name of the property which has changed.</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _posCharterHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosCharterHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posCharterHistory, new PropertyChangedEventHandler(OnPosCharterHistoryPropertyChanged), "PosCharterHistory", StaticPOSCharterConsumptionHistoryRelations.PosCharterHistoryEntityUsingHchIdStatic, true, signalRelatedEntity, "POSCharterConsumptionHistories", resetFKFields, new int[] {  (int)POSCharterConsumptionHistoryFieldIndex.HchId } );		
			_posCharterHistory = null;
		}
		
		/// <summary>setups the sync logic for member _posCharterHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosCharterHistory(IEntityCore relatedEntity)
		{
			if(_posCharterHistory==relatedEntity)
			{
				return;
			}		
			// The same detach-then-attach order applies. Here the cleared field is HchId.
			DesetupSyncPosCharterHistory(true, true);
			_posCharterHistory = (PosCharterHistoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _posCharterHistory, new PropertyChangedEventHandler( OnPosCharterHistoryPropertyChanged ), "PosCharterHistory", StaticPOSCharterConsumptionHistoryRelations.PosCharterHistoryEntityUsingHchIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which were propagated to the containing collection</summary>
		/// <param name="sender">The related entity which raised the notification.</param>
		/// <param name="e">The event arguments holding the name of the property which has changed.</param>
		private void OnPosCharterHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticPOSCharterConsumptionHistoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSCharterConsumptionHistories", resetFKFields, new int[] {  (int)POSCharterConsumptionHistoryFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}		
			// The same detach-then-attach order applies. Here the cleared field is VesId.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSCharterConsumptionHistoryRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which were propagated to the containing collection</summary>
		/// <param name="sender">The related entity which raised the notification.</param>
		/// <param name="e">The event arguments holding the name of the property which has changed.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSCharterConsumptionHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is supplied, a fresh set is created. A supplied set is used as
			// given, without copying.
			this.Fields = fields ?? CreateFields();
			// A null validator is accepted, and in that case no custom validator is attached.
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}



		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
			
		/// <summary>Gets the type of the entity, to be used for runtime reflection when the actual type of the entity isn't known. The value is one of the values of the enum <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntityType"/></summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.POSCharterConsumptionHistoryEntity; }
		}
		
		/// <summary>Method called from within the constructor to initialize the entity after the entity has been constructed by the runtime.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedSimple
			// __LLBLGENPRO_USER_CODE_REGION_END

			// __LLBLGENPRO_USER_CODE_REGION_START InitializedFull
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Entity Code
        /// <summary>
        /// <para>Validation Changed event handler for entity</para>
        /// <para>Fires when <see cref="IsValidEntity"/> changes</para>
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// <para>Data layer validation state (boolean True or False)</para>
        /// <para>Result of last ValidateThis call</para>
        /// <para>Changing state will fire the State Change event</para>
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // This guard keeps repeated validations with the same outcome from raising the
                // event again.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The event fires synchronously on the thread that validates, which during a
                    // save is the saving thread.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }

            }
        }

        private bool _isValid;

        /// <summary>
        /// <para>Standard method called to validate entity</para>
        /// <para>Calls all private methods designed for validating custom rules such as </para>
        /// <para>TextRequired and NoSpaces</para>
        /// <para>Called internally whenever entity is being saved, from both internal and ORM savers</para>
        /// <para>Can also be called from UI code to provide pre-save data validation for input screens</para>
        /// <para>Uses data binding and error providers</para>
        /// <para>Sets error properties containing list of string error messages for display</para>
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns null or empty when it passes. A non-empty string is recorded as
            // the error for the field named by the key, and a change notification is raised so
            // bound controls refresh. The dictionary enumerates in unspecified order, so rules
            // must not depend on each other.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from the whole error store, not only from the rules just run. A
            // null or empty store counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            // The value returned is the one just assigned. Setting it raises ValidationChanged
            // only when the state actually flips.
            return IsValidEntity;
        }
        #endregion

        #region Auto audit

        /// <summary>
        /// Fields are matched by name suffix, not by a fixed list, so any field ending in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Created fields are written only
        /// while the entity is new. Updated fields are written on every save, including the first,
        /// so a new row gets matching created and updated values.
        /// </summary>
        void SetAuditFields()
        {
            // This resolves through the service locator on every save. A missing registration
            // fails the save here, before validation runs.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            var fieldNames = Fields.GetFieldNames();
            foreach (var fieldName in fieldNames)
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no id, the field keeps whatever value it already
                        // had. It is not cleared.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // This is local server time, not UTC, and it is taken separately for each
                        // field. Created and updated stamps can therefore differ by a few ticks.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                // This runs for both new and existing entities, so every save moves UpdatedOn
                // forward.
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// If set to true, POCO's auto auditing mechanism will be by-passed during save
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion
        
        /// <summary>
        /// This function is called just BEFORE a Save operation will happen, either by a Save() or Delete() method call. It can be overridden in the derived class to inject code which should be execute before the Save() call is executed.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The order below matters. Audit fields are stamped first so validation sees their
            // final values. Validation runs next and throws before any key is generated, so an
            // invalid entity never consumes a generated key.
            base.OnBeforeEntitySave();

            // When auditing is bypassed, the caller must set the CreatedBy, CreatedOn, UpdatedBy
            // and UpdatedOn fields itself. They are not nullable in the table.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Also ensure that the entity is valid.
            if (!ValidateThis())
            {
                // Each recorded field error goes on its own line after the fixed message. With two
                // errors, the text is the message, a newline, then newline plus error one and
                // newline plus error two.
                var errorMessages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(kvp.Value);
                    }
                }
                    
                // Throwing here aborts the save. The entity is passed along so the caller can read
                // its per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, whose value is still null. A caller-supplied key is never overwritten, and
            // composite or non-string keys are left alone. An empty string is not null, so it also
            // stops generation.
            if (IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
            {
                var primaryKeyGeneratorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                // The generator service decides whether this entity uses the standard identifier.
                // If it does not, the key stays null and the save proceeds with it.
                if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
                {
                    string primaryKeyValue = primaryKeyGeneratorService.GeneratePrimaryKey(this);
                    this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                }
            }
        }
        
        /// <summary>
        /// This lets code outside the entity record an error against a field, for example one found
        /// while checking a related entity. It notifies bindings the same way a failing rule does.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error goes into the same store ValidateThis reads. It makes the next
            // ValidateThis report invalid and blocks a save.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	
	/// <summary>
	/// These strings must stay identical to the case labels in SetRelatedEntityProperty,
	/// SetRelatedEntity and UnsetRelatedEntity.
	/// </summary>
	public static class MemberNames
	{
				/// <summary>Member name Charter</summary>
		public static readonly string Charter = "Charter";
				/// <summary>Member name PosAttributeLookup</summary>
		public static readonly string PosAttributeLookup = "PosAttributeLookup";
				/// <summary>Member name PosCharterHistory</summary>
		public static readonly string PosCharterHistory = "PosCharterHistory";
				/// <summary>Member name Vessel</summary>
		public static readonly string Vessel = "Vessel";
	}
}
}
