using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using EvraTo.DataServices.Shared.Interfaces;
    using System.Text;
    using Microsoft.Practices.ServiceLocation;
    // __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'PRLValidation'.<br/><br/></summary>
	[Serializable]
	public class PRLValidationEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{ 
  		/// <summary>Private member for PRLValidationsClientMappings</summary>
  		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity> _pRLValidationsClientMappings;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static PRLValidationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// rule passes. Nothing in this class adds entries, so with an empty map ValidateThis
		/// reports only errors recorded by other means.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="PRLValidationEntity"/> class.</summary>
		public PRLValidationEntity() : base("PRLValidationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLValidationEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will be after the passed fields object structure.</param>
		public PRLValidationEntity(IEntityFields2 fields) : base("PRLValidationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLValidationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PRLValidationEntity</param>
		public PRLValidationEntity(IValidator validator) : base("PRLValidationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLValidationEntity"/> class.</summary>
		/// <param name="pvlId">PK value for PRLValidation which data should be fetched into this PRLValidation object</param>
		public PRLValidationEntity(System.String pvlId) : base("PRLValidationEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field in memory. Nothing is fetched here, so the
			// other fields keep their defaults until a fetch runs.
			PvlId = pvlId;
		}

		/// <summary>Initializes a new instance of the <see cref="PRLValidationEntity"/> class.</summary>
		/// <param name="pvlId">PK value for PRLValidation which data should be fetched into this PRLValidation object</param>
		/// <param name="validator">The custom validator object for this PRLValidationEntity</param>
		public PRLValidationEntity(System.String pvlId, IValidator validator) : base("PRLValidationEntity")
		{
			InitClassEmpty(validator, null);
			PvlId = pvlId;
		}

		/// <summary> CTor</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization process.</param>
		/// <remarks>Used for deserialization of this object</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLValidationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related collection is not read here, which matches
			// GetObjectData writing it only when Fast is off. Both sides must use the same
			// setting, or the stored key will be missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Must read the same key name that GetObjectData writes. The value may be null,
				// and the PRLValidationsClientMappings getter recreates the collection in that
				// case.
				_pRLValidationsClientMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>)info.GetValue("_pRLValidationsClientMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>));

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
                // The property name must match the relation names used in GetRelationsForField and
                // MemberNames. Any other name goes to OnSetRelatedEntityProperty.
                case "PRLValidationsClientMappings":
					this.PRLValidationsClientMappings.Add((PRLValidationsClientMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations the entity has for the field specified, an empty collection otherwise.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations the entity has for the field specified. Internal, used for perst path fetches</summary>
		/// <param name="fieldName">Name of the field of this entity for which related entities have to be returned.</param>
		/// <returns>the list of relations of this entity for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
                case "PRLValidationsClientMappings":
					// The relation joins on PvlId. PrefetchPathPRLValidationsClientMappings takes
					// element [0] of this result, so this case must always add exactly one
					// relation first.
					toReturn.Add(Relations.PRLValidationsClientMappingEntityUsingPvlId);
					break;

			    default:
					break;
			}
			return toReturn;
		}
		

		/// <summary> Checks if the relation mapping to the related entity name is a one way relation. </summary>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLValidationsClientMappings":
					this.PRLValidationsClientMappings.Add((PRLValidationsClientMappingEntity)relatedEntity);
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
				case "PRLValidationsClientMappings":
					this.PerformRelatedEntityRemoval(this.PRLValidationsClientMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Left empty because the only relation is one-to-many from this entity, and recursive
			// saves reach the mapping rows through GetMemberEntityCollections instead.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PRLValidationsClientMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info object to serialize into.</param>
		/// <param name="context">The context for the serialization process.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Sends null instead of the collection when it is empty or the entity is marked
				// for deletion. After deserialization the property then builds a fresh empty
				// collection on first access.
				info.AddValue("_pRLValidationsClientMappings", ((_pRLValidationsClientMappings != null) && (_pRLValidationsClientMappings.Count > 0) && !this.MarkedForDeletion) ? _pRLValidationsClientMappings : null);
			}
			base.GetObjectData(info, context);
		}

#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
        {
            // Every field gets an empty entry, so looking up any field name listed here never
            // fails. A field missing from this list would throw on a direct indexer lookup.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PrlValidationType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlAppliedTo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlDisplayName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlErrorCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlErrorDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlInstructionToResolve", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlIsWarning", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlUserDefinedFunctionName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PvlValidateMessage", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new PersistenceInfoProvider.</summary>
		/// <param name="validator">The validator object for this PRLValidationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, the entity takes that structure as it is. Otherwise a
			// fresh set of fields is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		
		

		#region Class Property Declarations
        /// <summary> Gets the relations this entity has. Available only at runtime, not at design time.</summary>
        public static PRLValidationRelations Relations
		{
			// Returns a new instance on every access, so callers should cache it if they use it in
			// a loop.
			get	{ return new PRLValidationRelations(); }
		}
		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime, never at design time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns prefetch path elements with are used to eager fetch related entities into entity graphs of this type</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLValidationsClientMappings
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLValidationsClientMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLValidationsClientMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLValidationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLValidationsClientMappingEntity, 0, null, null, null, null, "PRLValidationsClientMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime, never at design time. Use this property to obtain custom props if a entity is passed to a databinding as an untyped list.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (key) a collection of custom properties (value). If no custom properties are availble, the Hashtable is empty.</summary>
		/// <remarks>Only available at runtime, never at design time. Use this property to obtain custom props if a entity is passed to a databinding as an untyped list.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The PrlValidationType property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PrlValidationType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> PrlValidationType
		{
			get { return (Nullable<System.Int32>)GetValue((int)PRLValidationFieldIndex.PrlValidationType, false); }
			set	{ SetValue((int)PRLValidationFieldIndex.PrlValidationType, value); }
		}

		/// <summary> The PvlActive property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PvlActive
		{
			get { return (System.Boolean)GetValue((int)PRLValidationFieldIndex.PvlActive, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlActive, value); }
		}

		/// <summary> The PvlAppliedTo property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlAppliedTo"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> PvlAppliedTo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PRLValidationFieldIndex.PvlAppliedTo, false); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlAppliedTo, value); }
		}

		/// <summary> The PvlCreatedBy property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PvlCreatedBy
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlCreatedBy, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlCreatedBy, value); }
		}

		/// <summary> The PvlCreatedOn property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PvlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLValidationFieldIndex.PvlCreatedOn, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlCreatedOn, value); }
		}

		/// <summary> The PvlDisplayName property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlDisplayName"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PvlDisplayName
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlDisplayName, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlDisplayName, value); }
		}

		/// <summary> The PvlErrorCode property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlErrorCode"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PvlErrorCode
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlErrorCode, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlErrorCode, value); }
		}

		/// <summary> The PvlErrorDescription property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlErrorDescription"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PvlErrorDescription
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlErrorDescription, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlErrorDescription, value); }
		}

		/// <summary> The PvlId property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50<br/>Table field behavior (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PvlId
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlId, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlId, value); }
		}

		/// <summary> The PvlInstructionToResolve property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlInstructionToResolve"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 300<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PvlInstructionToResolve
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlInstructionToResolve, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlInstructionToResolve, value); }
		}

		/// <summary> The PvlIsWarning property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlIsWarning"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PvlIsWarning
		{
			get { return (System.Boolean)GetValue((int)PRLValidationFieldIndex.PvlIsWarning, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlIsWarning, value); }
		}

		/// <summary> The PvlUpdatedBy property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PvlUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlUpdatedBy, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlUpdatedBy, value); }
		}

		/// <summary> The PvlUpdatedOn property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PvlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLValidationFieldIndex.PvlUpdatedOn, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlUpdatedOn, value); }
		}

		/// <summary> The PvlUserDefinedFunctionName property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlUserDefinedFunctionName"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PvlUserDefinedFunctionName
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlUserDefinedFunctionName, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlUserDefinedFunctionName, value); }
		}

		/// <summary> The PvlValidateMessage property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.PvlValidateMessage"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 300<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PvlValidateMessage
		{
			get { return (System.String)GetValue((int)PRLValidationFieldIndex.PvlValidateMessage, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.PvlValidateMessage, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLValidation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidation.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLValidationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLValidationFieldIndex.Rowguid, value); }
		}

      /// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;PRLValidationsClientMappingEntity&gt; instance referenced by this entity, using the relation(s): 'PRLValidation.PRLValidationsClientMapping_- PRLValidation'</summary>
      [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLValidationsClientMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity> PRLValidationsClientMappings
        {
            get
            {
                // Creates the collection on first access and stores it in the field. Because of
                // that, code that reads _pRLValidationsClientMappings directly can see null until
                // the property has been used.
                return GetOrCreateEntityCollection<PRLValidationsClientMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLValidationsClientMappingEntityFactory >("PRLValidation", true, false, ref _pRLValidationsClientMappings);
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLValidationEntity; }
		}
		
		/// <summary>Returns the IRelationPredicateBucket object which holds the relation information for the public Property which represents the related entity of this entity. This method is only useful for prefetch path building</summary>
		/// <returns>IRelationPredicateBucket with relational info of the public prop linked to the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLValidationsClientMappings()
		{
			var bucket = new RelationPredicateBucket();
			// Filters the mapping rows by this entity's current PvlId. If the key is still null,
			// as on a new entity before saving, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLValidationsClientMappingFields.PvlId, null, ComparisonOperator.Equal, this.PvlId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is the factory for the entity this entity is in an inheritance hierarchy for. If this entity is not in a hierarchy, it returns a factory for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLValidationEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue (a prefetch path element helper for adding member entity collections to the queue).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Must stay in step with GetFromMemberEntityCollectionsQueue: the base collections go
			// first, then this one, and the queue order is the only thing that matches them up.
			collectionsQueue.Enqueue(_pRLValidationsClientMappings);
		}
		/// <summary>Gets the member entity collections from the collections queue (A prefetch path element helper for re-retrieving the member entity collections from the queue).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pRLValidationsClientMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>)(collectionsQueue.Dequeue());
		}

		/// <summary>Determines whether this entity has member entity collections with populated entities</summary>
		/// <returns>true if the entity has member entity collections with populated entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true as soon as the collection object exists, even when it holds no
			// entities, because merely reading PRLValidationsClientMappings creates it.
			toReturn |= (_pRLValidationsClientMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue (A prefetch path element helper for building the member entity collections queue).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one entry from requiredQueue for each collection, in the same order that
			// GetFromMemberEntityCollectionsQueue later takes them. A false entry enqueues null
			// for this collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLValidationsClientMappingEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, which are the entities which are related to this entity, but contained in other entity instances.</summary>
		/// <returns>A dictionary with per relation name the related entity/entities, or an empty dictionary if no related data is present.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLValidationsClientMappings", _pRLValidationsClientMappings);
			return toReturn;
		}
		

		/// <summary>Gets all relations of this entitytype. Used by librarian</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLValidationRelations().GetAllRelations();
		}
		

		

	
		#endregion

		#region Included Code

		#endregion

        public event EventHandler ValidationChanged;
        private bool _isValid;
        /// <summary>
        /// Changing this value raises ValidationChanged. Assigning the same value again raises
        /// nothing.
        /// </summary>
        public bool IsValidEntity { 
            get { return _isValid; } 
            set
            {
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
        /// Runs each registered rule. A rule returns an error message, or null or empty when it
        /// passes. A failing rule records the error against the field named by its key and raises
        /// PropertyChanged for that field. The result counts all recorded field errors, not just
        /// the ones from this run, so an error stays until something clears it.
        /// </summary>
        public bool ValidateThis()
        {
            //perform all validation rules
            foreach (var validationRule in _validationRules)
            {
                var validationResult = validationRule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(validationRule.Key,validationResult, false); // set dataerrors per field
                    // Notify
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // With no rules registered this is true unless field errors were already recorded.
            // Setting IsValidEntity raises ValidationChanged only when the value actually flips.
            IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
            return IsValidEntity;
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialize
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        #region Class Member Declarations
        public static class MemberNames
        {
            public static readonly string PRLValidationsClientMappings = "PRLValidationsClientMappings";
        }
        #endregion

		
        #region Audit Fields
        /// <summary>
        /// Stamps audit fields by name suffix rather than by property, so any field ending in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered, such as PvlCreatedBy and
        /// PvlUpdatedOn here. Created fields are written only while the entity is new. Updated
        /// fields are written on every save, so a new row gets both sets.
        /// </summary>
        private void SetAuditFields() 
        {
            IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the "By" field is left as it was
                        // rather than set to null. The "On" fields are still stamped in that case.
                        if (service.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // This uses local server time from DateTime.Now, not UTC, and each field
                        // reads the clock separately, so CreatedOn and UpdatedOn can differ
                        // slightly within one save.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When set, the save skips audit stamping completely. The caller must then fill the
        /// non-nullable CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values itself.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        

        /// <summary>
        /// Runs three steps in a fixed order before every save: audit stamping, rule validation,
        /// then key generation. Stamping comes first so that validation sees the final CreatedBy,
        /// CreatedOn, UpdatedBy and UpdatedOn values. The key is assigned only after validation
        /// passes, so a failed save never consumes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // throw an exception if there are broken rules present	
            if (!ValidateThis())
            {
                var strError = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Every per-field error is appended on its own line, including errors set from
                    // outside through SetRelatedEntityFieldError. Errors left from an earlier call
                    // are included as well, because ValidateThis only adds errors and never clears
                    // them.
                    foreach (KeyValuePair<string, string> validationResult in DataErrorInfoErrorsPerField)
                    {
                        strError.Append(Environment.NewLine);
                        strError.Append(validationResult.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strError, this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string that is still null. A key already set by the caller, for example through the
            // pvlId constructors, is kept as it is. Composite or non-string keys are left
            // untouched.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    //Single primary key
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var service = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses its identifier
                            // scheme. When it says no, the key stays null and the save goes ahead
                            // without one.
                            if (service.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = service.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error for a field from outside the rule map, for example one coming from a
        /// related entity. ValidateThis then counts it, so the next save fails until the error is
        /// cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false); // set dataerrors per field
            // Notify
            OnPropertyChanged(fieldname);
        }
    }
}
