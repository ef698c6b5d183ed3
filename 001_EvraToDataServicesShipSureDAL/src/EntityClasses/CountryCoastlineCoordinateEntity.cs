namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;
	using System.Linq;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Xml.Serialization;
    using System.Text;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CountryCoastlineCoordinate'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CountryCoastlineCoordinateEntity : CommonEntityBase
	{
		private CountryEntity _country;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		bool _isValid;


		#region Custom Property Hashtables Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CountryCoastlineCoordinateEntity()
		{
			// The static tables are built once for each type. Every field has an empty entry, so a
			// lookup by field name finds a dictionary for each mapped field.
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="CountryCoastlineCoordinateEntity"/> class.</summary>
		public CountryCoastlineCoordinateEntity():base("CountryCoastlineCoordinateEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CountryCoastlineCoordinateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CountryCoastlineCoordinateEntity(IEntityFields2 fields):base("CountryCoastlineCoordinateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CountryCoastlineCoordinateEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CountryCoastlineCoordinateEntity</param>
		public CountryCoastlineCoordinateEntity(IValidator validator):base("CountryCoastlineCoordinateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CountryCoastlineCoordinateEntity"/> class.</summary>		
		/// <param name="cccId">PK value for CountryCoastlineCoordinate which data should be fetched into this CountryCoastlineCoordinate object</param>
		public CountryCoastlineCoordinateEntity(System.String cccId):base("CountryCoastlineCoordinateEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills CccId; nothing is fetched here. The value is at most
			// three characters wide in the table.
			this.CccId = cccId;
		}

		/// <summary> Initializes a new instance of the <see cref="CountryCoastlineCoordinateEntity"/> class.</summary>
		/// <param name="cccId">PK value for CountryCoastlineCoordinate which data should be fetched into this CountryCoastlineCoordinate object</param>
		/// <param name="validator">The custom validator object for this CountryCoastlineCoordinateEntity</param>
		public CountryCoastlineCoordinateEntity(System.String cccId, IValidator validator):base("CountryCoastlineCoordinateEntity")
		{
			InitClassEmpty(validator, null);
			this.CccId = cccId;
		}

		/// <summary> Private constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CountryCoastlineCoordinateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is cleared because serialized state must not keep rules from
			// another instance. Rules added later apply to this copy only.
			_validationRules.Clear();
			// With fast serialization the related country is not written, so it is not read back
			// either. The Country property is then null after the entity is deserialized.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					// The copy subscribes to the deserialized country's AfterSave, so the link to
					// the country is kept in step when that country is saved.
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor																
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_Finished																
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion





		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CountryCoastlineCoordinateFieldIndex)fieldIndex)
			{
				case CountryCoastlineCoordinateFieldIndex.CntId:
					// Changing CntId breaks the link to the loaded Country object. The country is
					// signalled, but the foreign key is not reset, because CntId already holds the
					// new value.
					DesetupSyncCountry(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKFieldCntId
					// __LLBLGENPRO_USER_CODE_REGION_END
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
				case "Country":
					this.Country = (CountryEntity)entity;
					break;

				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityPropertyCustom
					OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}


		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the list of relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the list of relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					relations.Add(CountryCoastlineCoordinateEntity.Relations.CountryEntityUsingCntId);
					break;

				default:
					break;
			}
			return relations;
		}

		/// <summary>Check one way relations, based on their type: If many-to-one/one-to-one and RI set to cascade, and FK points to PK then the current entity is deleted, otherwise the FK is set to null on the related entity(ies). </summary>
		/// <param name="propertyName">Name of field/relation to verify. Null to check many-to-one which fields are set to a new object.</param>
		/// <returns>True if one or more related entities referenced by a many-to-one relationship have been pointed to a new instance of an entity, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfChanges = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are tracked here, so the count stays zero and the
					// result comes from the base class.
					return (numberOfChanges > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specified related entity to this entity, for the specified fieldname</summary>
		/// <param name="relatedEntity">the related entity to set</param>
		/// <param name="fieldName">the field name to use</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;

				default:
					break;
			}
		}


		/// <summary>Unsets the specified related entity from this entity, for the specified fieldname</summary>
		/// <param name="relatedEntity">the related entity to unset</param>
		/// <param name="fieldName">the field name to use</param>
		/// <param name="signalRelatedEntityManyToOne">flag to determine that if an error occurs, we need to revert ourselves or the passed in object, used when this method is called for updating an FK field.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					// Unlinking from the country side resets the CntId foreign key, but the
					// country is not signalled again, because that side started the change.
					DesetupSyncCountry(false, true);
					break;

				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this instance references through foreign key fields.</summary>
		/// <returns>List of related entities through foreign key fields in this instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this instance through their foreign key fields.</summary>
		/// <returns>List of related entities through foreign key fields in this instance</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The country is listed as depending on this entity, so it is saved before this row in
			// a recursive save.
			if(_country!=null)
			{
				toReturn.Add(_country);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections which store entities depending on this instance.</summary>
		/// <returns>List of related entity collections with type of entities which depend on this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entity members unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its country, so a deleted row
				// does not carry the relation across.
				info.AddValue("_country", (!this.MarkedForDeletion ? _country : null));
			}
			base.GetObjectData(info, context);
		}

#region Custom Methods

		/// <summary>
		/// Sets a field error for the given field and signals the change of that field.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The error message to set.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{			
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

#endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CountryCoastlineCoordinateRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CountryCoastlineCoordinateRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This dictionary is thread safe for reads, but don't add new values runtime.</remarks>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> Returns prefetch path elements with the target entity type of the current entity class.</summary>
		/// <returns>IPrefetchPathElement2 instance which is ready to be used for the fetch of the target entity type.</returns>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			// Index 0 is the only relation that GetRelationsForField returns for "Country".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryCoastlineCoordinateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

#region Custom Properties

		/// <summary>
		/// Gets the custom properties for the fields of this entity type.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CountryCoastlineCoordinateEntity.FieldsCustomProperties;}
		}
#endregion

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This dictionary is thread safe for reads, but don't add new values runtime.</remarks> 
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CountryCoastlineCoordinateEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of name-&gt;value pairs. </summary>
		/// <remarks>This dictionary is thread safe for reads, but don't add new values runtime.</remarks>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		


		/// <summary> Gets / sets the value of the CccAngle field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccAngle".<br/></remarks>
		/// <value>string CccAngle</value>
		public virtual System.String CccAngle
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccAngle, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccAngle, value); }
		}

		/// <summary> Gets / sets the value of the CccCity field.<br/><br/>
		/// * Nullable</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccCity".<br/></remarks>
		/// <value>string CccCity</value>
		public virtual System.String CccCity
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccCity, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccCity, value); }
		}

		/// <summary> Gets / sets the value of the CccCreatedBy field.<br/><br/>
		/// </summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccCreatedBy".<br/></remarks>
		/// <value>string CccCreatedBy</value>
		public virtual System.String CccCreatedBy
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccCreatedBy, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CccCreatedOn field.<br/><br/>
		/// </summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccCreatedOn".<br/></remarks>
		/// <value>System.DateTime CccCreatedOn</value>
		public virtual System.DateTime CccCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccCreatedOn, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the CccDistance field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccDistance".<br/></remarks>
		/// <value>string CccDistance</value>
		public virtual System.String CccDistance
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccDistance, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccDistance, value); }
		}

		/// <summary> Gets / sets the value of the CccFeatureCla field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccFeatureCla".<br/></remarks>
		/// <value>string CccFeatureCla</value>
		public virtual System.String CccFeatureCla
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccFeatureCla, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccFeatureCla, value); }
		}

		/// <summary> Gets / sets the value of the CccId field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <value>string CccId</value>
		public virtual System.String CccId
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccId, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccId, value); }
		}

		/// <summary> Gets / sets the value of the CccLatitude field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccLatitude".<br/></remarks>
		/// <value>string CccLatitude</value>
		public virtual System.String CccLatitude
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccLatitude, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccLatitude, value); }
		}

		/// <summary> Gets / sets the value of the CccLongitude field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccLongitude".<br/></remarks>
		/// <value>string CccLongitude</value>
		public virtual System.String CccLongitude
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccLongitude, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccLongitude, value); }
		}

		/// <summary> Gets / sets the value of the CccMinimumZoom field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccMinimumZoom".<br/></remarks>
		/// <value>string CccMinimumZoom</value>
		public virtual System.String CccMinimumZoom
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccMinimumZoom, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccMinimumZoom, value); }
		}

		/// <summary> Gets / sets the value of the CccScaleRank field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccScaleRank".<br/></remarks>
		/// <value>string CccScaleRank</value>
		public virtual System.String CccScaleRank
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccScaleRank, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccScaleRank, value); }
		}

		/// <summary> Gets / sets the value of the CccState field.<br/><br/>
		/// * Nullable</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccState".<br/></remarks>
		/// <value>string CccState</value>
		public virtual System.String CccState
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccState, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccState, value); }
		}

		/// <summary> Gets / sets the value of the CccUpdatedBy field.<br/><br/>
		/// </summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccUpdatedBy".<br/></remarks>
		/// <value>string CccUpdatedBy</value>
		public virtual System.String CccUpdatedBy
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccUpdatedBy, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CccUpdatedOn field.<br/><br/>
		/// </summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccUpdatedOn".<br/></remarks>
		/// <value>System.DateTime CccUpdatedOn</value>
		public virtual System.DateTime CccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccUpdatedOn, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the CccVertexIndex field.<br/><br/>
		/// * Nullable</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccVertexIndex".<br/></remarks>
		/// <value>string CccVertexIndex</value>
		public virtual System.String CccVertexIndex
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccVertexIndex, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccVertexIndex, value); }
		}

		/// <summary> Gets / sets the value of the CccVertexPart field.<br/><br/>
		/// * Nullable</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccVertexPart".<br/></remarks>
		/// <value>string CccVertexPart</value>
		public virtual System.String CccVertexPart
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccVertexPart, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccVertexPart, value); }
		}

		/// <summary> Gets / sets the value of the CccVertexPartIndex field.<br/><br/>
		/// * Nullable</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CccVertexPartIndex".<br/></remarks>
		/// <value>string CccVertexPartIndex</value>
		public virtual System.String CccVertexPartIndex
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CccVertexPartIndex, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CccVertexPartIndex, value); }
		}

		/// <summary> Gets / sets the value of the CntId field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."CntId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <value>string CntId</value>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CountryCoastlineCoordinateFieldIndex.CntId, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.CntId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/>
		/// * Mandatory</summary><remarks>Mapped on  table field: "CountryCoastlineCoordinates"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <value>System.Guid Rowguid</value>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CountryCoastlineCoordinateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CountryCoastlineCoordinateFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get
			{
				return _country;
			}
			// During deserialization the link is set directly, skipping navigator bookkeeping that
			// would act on a half-built entity.
			set { if(base.IsDeserializing) { SetupSyncCountry(value); } else { this.SetSingleRelatedEntityNavigator(value, "CountryCoastlineCoordinates", "Country", _country, true); } } 
		}
		/// <summary> Gets the inheritance hierarchy type. Only useful for TargetPerEntityHierarchy inheritance hierarchies.</summary> 
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary> Gets the is subtype of the entity represented by this instance</summary> 
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary> Gets the type of the hierarchy this entity instance is part of, or InheritanceHierarchyType.None when not part of a hierarchy</summary> 
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryCoastlineCoordinateEntity; } }


		/// <summary>
		/// The relationships that exist for CountryCoastlineCoordinate, which specify how this entity relates to other entities.
		/// </summary>
		/// <returns>IEntityRelation objects that contain the relations to related entities this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CountryCoastlineCoordinateRelations().GetAllRelations();
		}

		/// <summary> Creates a relation predicate bucket which filters the related Country on this entity's CntId.</summary>
		/// <returns>IRelationPredicateBucket for fetching the related Country</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current CntId. A null CntId yields a predicate
			// comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));

			return bucket;
		}
		/// <summary>Creates and returns a new IEntityFactory object which is used to create new entity objects. </summary>
		/// <returns>
		/// A new IEntityFactory instance which is used to create new entity objects.
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CountryCoastlineCoordinateEntityFactory));
		}

		#region Custom ORMEntityBase Code
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Obtains the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">If set to <c>true</c>, only required collections will be queued.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of related data, CommonEntityBase derived entities which are directly related to this entity through a relation. The multiplicity doesn't matter.</summary>
		/// <returns>List of CommonEntityBase instances which are related to this entity directly</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			return toReturn;
		}
		#endregion

				/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the completion hook
			// can use the injected services.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers																																										
			// __LLBLGENPRO_USER_CODE_REGION_END
					OnInitClassMembersComplete();
		}




		/// <summary>Initializes the custom property hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccAngle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccFeatureCla", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccLatitude", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccLongitude", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccMinimumZoom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccScaleRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccVertexIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccVertexPart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccVertexPartIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCountryCoastlineCoordinateRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CountryCoastlineCoordinates", resetFKFields, new int[] { (int)CountryCoastlineCoordinateFieldIndex.CntId } );
			// The field is cleared after the base call, because that call still needs the old
			// reference to unhook its handler.
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Assigning the same country again does nothing. A different one first detaches the
			// old country, signalling it and resetting CntId, before the new one is linked.
			if(_country!=relatedEntity)
			{
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCountryCoastlineCoordinateRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _country</summary>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


				/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this CountryCoastlineCoordinateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as given. Otherwise a fresh, empty field set
			// is created, marking the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty																																											
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPostInit																																											
			// __LLBLGENPRO_USER_CODE_REGION_END





			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom  Event Logic
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Property to identify whether an entity is in an Invalid or Valid state
		/// </summary>
		public bool IsValidEntity { 
			get { return _isValid; } 
			set 
			{
				// The event fires only on a real change, so repeated validations that give the
				// same result raise no event.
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
		/// Validates the sourced Entity. Logic is executed within.
		/// </summary>
		/// <returns></returns>
		public Boolean ValidateThis()
		{
			//# Preset the validations using the methods defined in the partial classes            
            foreach (var pair in _validationRules)
			{
			    // Each rule returns an error message, and a null or empty string means the field
			    // passed. A failing rule records its message against the field named by its key
			    // and raises a property change, so bound views can show the message.
			    var result = pair.Value();
			    if (!string.IsNullOrEmpty(result))
                {
					//There were errors so set up error per field and trigger property change.
                    SetEntityFieldError(pair.Key, result, false);
                    // The property change is raised after the error is set, so a listener that
                    // reads the field error sees the new message.
                    OnPropertyChanged(pair.Key);
                }
            }

			//# Reset the overall validation state variable.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Automatically sets audit fields for entities on save
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once for each save. If no implementation is registered
			// with the service locator, the call throws and the save is stopped.
			var instance = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach(string item in Fields.GetFieldNames())
			{
				// Creation fields are set only while the entity is new. An update keeps the stored
				// creator and creation time and refreshes only the Updated fields.
				if (IsNew)
				{				
					if(item.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than writing null, so
						// an existing or preset value survives. The user is fetched again for the
						// assignment.
						if(instance.GetCurrentUser().UserId != null) 
							Fields[item].CurrentValue = instance.GetCurrentUser().UserId;
					}

					// This uses the local time of the server, not UTC, and it is read separately
					// for each field. CreatedOn and UpdatedOn can therefore differ by a few ticks.
					if(item.EndsWith("CreatedOn"))
						Fields[item].CurrentValue = DateTime.Now;					
				}

				if(item.EndsWith("UpdatedBy"))
				{
					if(instance.GetCurrentUser().UserId != null)						 
						Fields[item].CurrentValue = instance.GetCurrentUser().UserId;
				}

				if(item.EndsWith("UpdatedOn"))
					Fields[item].CurrentValue = DateTime.Now;
			}

		}

		/// <summary>
		/// When false, the created/updated by/on fields are filled with the current user id and time before saving.
		/// Set to true to disable the automatic auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Called prior to saving the entity: sets the audit fields, validates the entity and generates the primary key if needed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
            // The base hook runs first, so base processing happens before any audit values are
            // stamped.
            base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the audit fields keep whatever the caller set, and
			// validation still runs.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
								
			// Validation runs after the audit fields are filled, so rules that read CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be written. Throwing here
			// stops the save; no key is generated for an entity that fails validation.
			if (!ValidateThis())
			{
				// The message lists each field error on its own line. The field names are not
				// included, only the message text.
				StringBuilder errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(item.Value);
					}
				}

                // The entity is passed to the exception, so the handler can read the errors for
                // each field.
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorMessages.ToString()}", this);
			}
			
		   //# Is the entity new? If so, we have a couple of checks to complete.
		   if (IsNew)
		   {
               // A key is generated only when there is exactly one primary key field and it is a
               // string. Composite keys and non-string keys are left to the caller.
               if ((PrimaryKeyFields.Count == 1) && (PrimaryKeyFields[0].DataType == typeof (string)))
               {
                   // Is the value of the identifier field empty, so the code can set it, or does it have some value?
                   if (PrimaryKeyFields[0].CurrentValue == null)
                   {
                       var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                       // The generator decides whether this entity uses the standard identifier
                       // scheme. When it does not, the key stays null and the save goes ahead with
                       // no key value.
                       if (gen.IsEvraToStandardIdentifier(this))
                       {
                           var pkValue = gen.GeneratePrimaryKey(this);
                       	   PrimaryKeyFields[0].CurrentValue = pkValue;						
                       }
                   }
               }
		   }
		}

		#endregion

		#endregion

		/// <summary>Names of the members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Country = "Country";
		}

	}
}
