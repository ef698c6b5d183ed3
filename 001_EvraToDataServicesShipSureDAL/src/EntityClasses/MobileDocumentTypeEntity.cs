using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MobileDocumentType'.<br/><br/></summary>
	[global::System.Serializable]
	public class MobileDocumentTypeEntity : CommonEntityBase
	{
		/// <summary>
		/// Maps a field name to a rule. The rule returns error text, or null or empty when the
		/// field passes. Because it is a dictionary, each field holds at most one rule.
		/// </summary>
		private Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Member Declarations

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so a new entity counts as invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		#endregion

		/// <summary>
		/// Runs once per type before any instance exists, so the static property tables are ready
		/// when the first entity is built.
		/// </summary>
		static MobileDocumentTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="MobileDocumentTypeEntity"/> class.</summary>
		public MobileDocumentTypeEntity():base("MobileDocumentTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="MobileDocumentTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set in the new object</param>
		public MobileDocumentTypeEntity(IEntityFields2 fields):base("MobileDocumentTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MobileDocumentTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MobileDocumentTypeEntity</param>
		public MobileDocumentTypeEntity(IValidator validator):base("MobileDocumentTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MobileDocumentTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base constructor has already restored the fields, so the
			// fixup runs only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no relations of its own, so every name falls through to the partial
			// hook.
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Every field name yields an empty collection because the entity maps no fields onto
		/// relations.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Returns true if the relation isn't a many-to-one relation. Overriden by MobileDocumentTypeEntity</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here. The answer comes from the base class, and
			// otherwise the count stays zero and the result is false.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(base.CheckOneWayRelations(propertyName)==true)
					{
						return true;
					}
					return (numberOfOneWayRelations > 0);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to</param>
		/// <param name="fieldName">Name of the field which will be set to this entity as a 'related entity' </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is settable using reflection, that will be used otherwise the private property
		/// will be set using reflection.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Collects all related entities, which are entities related to this entity which depend on this entity, meaning entities for which this entity is the 'principal'.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities, which are entities related to this entity which this entity depends on, meaning entities for which that entity is the 'principal'.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects member entity collections which are related to this entity.</summary>
		/// <returns>List with member entity collections which are related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes this entity. For (de)serialization only.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// No extra data is written in any mode. Only the base state is serialized.
			base.GetObjectData(info, context);
		}
	
		/// <summary>Gets all relations of this entity. Useful for seeing if this entity is in any relationship</summary>
		/// <returns>List of IEntityRelation objects which relate to this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MobileDocumentTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory2 object which is meant for this entity type.</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MobileDocumentTypeEntityFactory));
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
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so anything the hook uses is
			// already injected.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table. A lookup by any of these field names finds an
			// entry rather than throwing, while the type-level table starts empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocMultipleAllowed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocMultipleCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocNumberCheck", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocShortName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocValidPrimary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Guidelines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxImages", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequiresCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequiresIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequiresIssuedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequiresIssueExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequiresName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequiresNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequiresPlace", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MobileDocumentTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields must exist before the members are initialized, and
			// OnInitialized runs last so its overrides see a fully built entity.
			OnInitializing();

			// A null fields argument means a fresh, empty field set is created, as the
			// parameterless constructor expects.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.MobileDocumentTypeRelations Relations
		{
			// A new relations object is built on every read, so callers should not expect the same
			// instance twice.
			get	{ return new RelationClasses.MobileDocumentTypeRelations(); }
		}

		/// <summary>Hashtable containing custom field properties regarding the field mentioned</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <inheritdoc />
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Hashtable containing custom field properties of all field of this entity</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Hashtable containing custom field properties of all field of this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties;}
		}

		/// <summary>The CdtId property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."CdtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 6, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CdtId
		{
			// The true flag makes a null stored value come back as the type default instead of
			// null. The nullable properties below pass false, so their nulls come through
			// unchanged.
			get { return (System.String)GetValue((int)MobileDocumentTypeFieldIndex.CdtId, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.CdtId, value); }
		}

		/// <summary>The DocActive property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DocActive
		{
			get { return (System.Boolean)GetValue((int)MobileDocumentTypeFieldIndex.DocActive, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocActive, value); }
		}

		/// <summary>The DocDesc property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DocDesc
		{
			get { return (System.String)GetValue((int)MobileDocumentTypeFieldIndex.DocDesc, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocDesc, value); }
		}

		/// <summary>The DocId property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 15, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)MobileDocumentTypeFieldIndex.DocId, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocId, value); }
		}

		/// <summary>The DocMultipleAllowed property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocMultipleAllowed".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DocMultipleAllowed
		{
			get { return (System.Boolean)GetValue((int)MobileDocumentTypeFieldIndex.DocMultipleAllowed, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocMultipleAllowed, value); }
		}

		/// <summary>The DocMultipleCountry property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocMultipleCountry".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DocMultipleCountry
		{
			get { return (System.Boolean)GetValue((int)MobileDocumentTypeFieldIndex.DocMultipleCountry, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocMultipleCountry, value); }
		}

		/// <summary>The DocNumberCheck property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocNumberCheck".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DocNumberCheck
		{
			get { return (System.Boolean)GetValue((int)MobileDocumentTypeFieldIndex.DocNumberCheck, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocNumberCheck, value); }
		}

		/// <summary>The DocRef property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocRef".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DocRef
		{
			get { return (System.String)GetValue((int)MobileDocumentTypeFieldIndex.DocRef, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocRef, value); }
		}

		/// <summary>The DocSeq property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocSeq".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> DocSeq
		{
			get { return (Nullable<System.Int32>)GetValue((int)MobileDocumentTypeFieldIndex.DocSeq, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.DocSeq, value); }
		}

		/// <summary>The DocShortName property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocShortName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DocShortName
		{
			get { return (System.String)GetValue((int)MobileDocumentTypeFieldIndex.DocShortName, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocShortName, value); }
		}

		/// <summary>The DocValidPrimary property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."DocValidPrimary".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DocValidPrimary
		{
			get { return (System.Boolean)GetValue((int)MobileDocumentTypeFieldIndex.DocValidPrimary, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.DocValidPrimary, value); }
		}

		/// <summary>The Guidelines property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."Guidelines".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Guidelines
		{
			get { return (System.String)GetValue((int)MobileDocumentTypeFieldIndex.Guidelines, true); }
			set { SetValue((int)MobileDocumentTypeFieldIndex.Guidelines, value); }
		}

		/// <summary>The MaxImages property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."MaxImages".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> MaxImages
		{
			get { return (Nullable<System.Int32>)GetValue((int)MobileDocumentTypeFieldIndex.MaxImages, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.MaxImages, value); }
		}

		/// <summary>The RequiresCountry property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."RequiresCountry".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RequiresCountry
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MobileDocumentTypeFieldIndex.RequiresCountry, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.RequiresCountry, value); }
		}

		/// <summary>The RequiresIssueDate property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."RequiresIssueDate".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RequiresIssueDate
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MobileDocumentTypeFieldIndex.RequiresIssueDate, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.RequiresIssueDate, value); }
		}

		/// <summary>The RequiresIssuedBy property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."RequiresIssuedBy".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RequiresIssuedBy
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MobileDocumentTypeFieldIndex.RequiresIssuedBy, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.RequiresIssuedBy, value); }
		}

		/// <summary>The RequiresIssueExpiry property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."RequiresIssueExpiry".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RequiresIssueExpiry
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MobileDocumentTypeFieldIndex.RequiresIssueExpiry, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.RequiresIssueExpiry, value); }
		}

		/// <summary>The RequiresName property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."RequiresName".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RequiresName
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MobileDocumentTypeFieldIndex.RequiresName, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.RequiresName, value); }
		}

		/// <summary>The RequiresNumber property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."RequiresNumber".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> RequiresNumber
		{
			// Unlike the other Requires flags, this one is a byte, not a boolean, and it can be
			// null.
			get { return (Nullable<System.Byte>)GetValue((int)MobileDocumentTypeFieldIndex.RequiresNumber, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.RequiresNumber, value); }
		}

		/// <summary>The RequiresPlace property of the Entity MobileDocumentType</summary>
		/// <remarks>Mapped on  table field: "MobileDocumentType"."RequiresPlace".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RequiresPlace
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MobileDocumentTypeFieldIndex.RequiresPlace, false); }
			set	{ SetValue((int)MobileDocumentTypeFieldIndex.RequiresPlace, value); }
		}
		
		/// <inheritdoc />
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <inheritdoc />
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the LLBLGenProEntityTypeValue field, if there is one. If there is none, Null is returned</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MobileDocumentTypeEntity; }
		}

		#endregion
		#region Custom Entity code

		/// <summary>
		///  called when the entity is initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// event raised whenever the validation state is changed.
		/// </summary>
		/// <remarks>Available for custom code</remarks>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// flag to determine if the entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event fires only when the flag actually flips. Validating twice with the
				// same outcome raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Validates this entity against its validation rules
		/// </summary>
		public bool ValidateThis()
		{
			// A rule returns null or empty to pass. Any other text becomes the error for the field
			// named by the rule's key.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// This method only adds errors and never clears them. A field that failed
					// before keeps its error until something else removes it.
					SetEntityFieldError(rule.Key, result, false);
					// Raising the change for the field lets bound UI pick up the new error text.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged by every stored field error, not only those added by the loop
			// above. Errors set earlier through SetRelatedEntityFieldError, and not cleared since,
			// also make this false. With no rules registered, the result depends only on those
			// stored errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// Sets the system fields if applicable
		/// </summary>
		private void SetAuditFields()
		{
		   //  Read the current user service
            var userInfo = ServiceLocator.Current.GetInstance<IContextUserService>();

            //Loop over the fields applicable to check and update accordingly.
            foreach (var field in Fields.GetFieldNames())
            {
                //check if its a new entity if so set created fields if from context is set
                if (IsNew)
                {
                    // Fields are matched by name suffix, so any field whose name ends this way is
                    // stamped, whatever its prefix. CreatedBy and CreatedOn are written only on
                    // the first save.
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already holds and is not cleared.
                        if (userInfo.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = userInfo.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                //check if we have a from context value - if we do then set it
                if (field.EndsWith("UpdatedBy"))
                {
                    // UpdatedBy is written on every save, new or existing. A new entity therefore
                    // gets both the created and the updated stamps.
                    if (userInfo.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = userInfo.GetCurrentUser().UserId;
                    }
                }

                //always update these columns regardless.
                if (field.EndsWith("UpdatedOn"))
                {
                    // UpdatedOn is written on every save even when no user is known, so it can
                    // move while UpdatedBy stays unchanged.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
		}

		/// <summary>
		/// Additional public properties which we can set to determine if the call should by pass default auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before this entity is saved. General hook for low level save over-ride
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so it sees the entity before the audit stamps and any
			// generated key are applied.
			base.OnBeforeEntitySave();

			// Audit fields are filled before validation so that rules checking them see the values
			// about to be saved. Setting ByPassAutoAuditing skips only this step: validation and
			// key generation below still run.
			if (!ByPassAutoAuditing)
			{
				//set the audit fields
				SetAuditFields();
			}

			// If the we don't validate - we throw a specific validation exception
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// Each stored field error goes on its own line after the fixed message. This
				// covers errors set by ValidateThis and any set earlier through
				// SetRelatedEntityFieldError.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			//check if this is a new entity and then we need to generate the PK
			if(this.IsNew)
			{
				//if we only have one PK field then possible candidate - if its a string then possibly - if its above blank then good.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Only a null value triggers generation, so a key the caller already assigned
					// is kept as it is.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// If it does not, the key stays null and the save goes ahead with that
						// value.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							var pk = pkGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = pk;
						}
					}							
				}
			}
		}

		/// <summary>
		/// Internal method to call onpropertychanged and setentityfielderror based on a validation result
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here persist and count against IsValidEntity on the next ValidateThis.
			// That includes the check in OnBeforeEntitySave, which will then block the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
