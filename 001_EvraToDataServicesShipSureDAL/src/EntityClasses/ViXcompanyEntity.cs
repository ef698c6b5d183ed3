using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ViXcompany'.<br/><br/></summary>
	[Serializable]
	public class ViXcompanyEntity : CommonEntityBase
	{
		#region Statics

		/// <summary>
		/// Set once in the static constructor and only read after that. Callers receive the live
		/// dictionary, so any change they make is seen by every instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Maps each field name to its own custom-property dictionary. It holds one entry per
		/// mapped field, each empty here.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary> CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary> FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>
		/// The static constructor exists only to build the custom-property tables once per type,
		/// before any instance or static member is used.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("GlobalizationRules", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Performance is better compared to just static constructors")]
		static ViXcompanyEntity()
		{
			// Both static dictionaries are filled here. They are shared by every instance and
			// never rebuilt.
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		/// <summary>
		/// Rules checked by ValidateThis, keyed by the field name the error is attached to. Each
		/// value returns error text, or null or empty when the field is acceptable. Keys should be
		/// real field names so the error lands on a bindable property.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Defaults to false, so a fresh entity reports invalid until ValidateThis has run at least
		/// once.
		/// </summary>
		private bool _isValid;

		/// <summary> CTor</summary>
		public ViXcompanyEntity():base("ViXcompanyEntity")
		{
			// Builds an empty new entity with no validator. IsNew starts true, so saving it
			// triggers the creation stamps and key generation.
			InitClassEmpty(null, null);
		}
				

		/// <summary> CTor which accepts an IEntityFields implementation. This CTor is used during deserialization.</summary>
		public ViXcompanyEntity(IEntityFields2 fields):base("ViXcompanyEntity")
		{
			// Reuses the supplied fields as they are; nothing is reset or re-stamped here.
			InitClassEmpty(null, fields);
		}

				
		/// <summary> CTor</summary>
		/// <remarks>This CTor is also used for support of self-servicing</remarks>
		public ViXcompanyEntity(IValidator validator):base("ViXcompanyEntity")
		{
			// The validator is attached during initialisation, before any value is set, so it sees
			// every later assignment.
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		public ViXcompanyEntity(System.String vixId):base("ViXcompanyEntity")
		{
			InitClassEmpty(null, null);
			// VixId is assigned only after InitClassEmpty has created the field set; SetValue
			// needs the fields in place.
			VixId = vixId;
		}

				
		/// <summary> CTor</summary>
		public ViXcompanyEntity(System.String vixId, IValidator validator):base("ViXcompanyEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the single-argument key constructor, with the caller's validator
			// attached before the key is set.
			VixId = vixId;
		}
				
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ViXcompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the framework restores fields through its own path. The
			// field-info fixup is needed only for the standard format.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Reattaches shared field metadata from the singleton provider after standard
				// deserialization, so field lookups by index work again.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The entity has no navigators, so every name goes to the partial hook. Unknown names
			// are not rejected here.
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		
		/// <summary>Gets the relations for a field of the type entity type. Used by prefetch path logic.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ViXcompanyEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field of the type entity type. Used by prefetch path logic.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// No relations are defined for any field, so an empty collection is always returned,
			// never null.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations, which are not visible in code from this entity, but have to be examined.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Zero one-way relations exist, so the null case relies entirely on the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property (or collection) with name fieldName. It will replace the current property with the one specified</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// No related entities exist, so setting one by name has no effect.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property (or collection) with name propertyName.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No related entities exist, so unsetting one has no effect.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets all related entities of type 'IEntity' which depend (FK dependents) on this entity. Is recursive (the related entities can have sub entities as well).</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty list: nothing depends on this entity, so graph saves have nothing further to
			// persist after it.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets all related entities of type 'IEntity' which this entity depends on (this entity has FK's to those entities). Is recursive (the related entities can have sub entities as well).</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty list: this entity depends on no other, so graph saves have nothing to persist
			// before it.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets all related one-to-one entities of this entity. Used by the DataAcessAdapter to persist an object graph.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No member collections; the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary> Fills the serialization info with the data of this entity</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This block is intentionally empty. All data is written by the base call, whichever
			// optimization setting is active.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{}

			// The base writes the field data. The validation rules, validity flag and bypass flag
			// are not written here, so a deserialized copy starts with no rules and IsValidEntity
			// false.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related entities of this entity which are of type 'IEntity', recursively and filtered so it returns only a top-down list.</summary>
		/// <returns>List with all entities of type 'IEntity' related to this entity in a top-down manner</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; nothing is cached.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ViXcompanyRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so repeated calls return the same factory
			// type instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(ViXcompanyEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (EntityCollections which aren't referenced by RelatedEntityCollections).</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member collections from the queue (EntityCollections which aren't referenced by RelatedEntityCollections).</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if there are populated member entity collections, false otherwise.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Having no collections of its own, the result depends only on the base.
			return (false || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary> Adds the required collections to the collections queue (EntityCollections which aren't referenced by RelatedEntityCollections).</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data array with data related to this entity</summary>
		/// <returns>Dictionary containing Key/Value pairs. Keys are either names of relations or names of fields. Values are either List{IEntity} or IEntity instances</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override Dictionary<string, object> GetRelatedData()
		{
			// No related data exists; an empty dictionary is returned rather than null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			return toReturn;
		}
					
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom entity code

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("GlobalizationRules", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Performance is better compared to just static constructors")]
		private static void SetupCustomPropertyHashtables()
		{
			// Type-level custom properties; none are defined, so the dictionary stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets its own empty dictionary. Reusing one instance across fields would
			// make a property added to one field appear on all of them.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the entity's field names exactly. Dictionary.Add throws on a
			// duplicate key, which would make the type initializer fail and the class unusable.
			_fieldsCustomProperties.Add("CmpAddr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAlternateCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAuxcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAuxiliaryCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpCurrent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpDateActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpDateExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpFax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpHeadOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpHoldingCoy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpImonumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpInvoiceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpInvTravelType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIso9000", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLocaloffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLocCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLogoName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpBelvito", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpMgmtType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpMobile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpPreferredCom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRatingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRegno", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpShortname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpSuptype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTaxnumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTelephone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTelex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpVesselCostCentre", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpWww", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtraDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FinancialDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupCompanyDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsOneTimeSupplier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NonMarine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PriorityOfRequest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupportInformation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXapproverId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXB2Baccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXB2Bcatering", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXB2Bfreight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXB2Binvoice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXB2Bquotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXcompServType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXdateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXfriendlyUserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VixId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXnewRequest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXnotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXRfqreference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXsanctionsChecked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXsanctionsPassed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXstatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXuser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXuserEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXuserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXuserTelephone", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ViXcompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing a fields object, as in deserialization, reuses it instead of building an
			// empty set. Otherwise a fresh field set is created for a new entity.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can rely on both.
			InitClassMembers();

			// OnInitialized runs last, once fields, validator and injected members are all
			// present.
			OnInitialized();
		}

		/// <summary> Represents the navigator which is mapped onto this entity object.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ViXcompanyRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ViXcompanyRelations(); } }
		#endregion
		#region Custom Properties
		#region Custom Attributes

		/// <summary>
		/// Hidden from designers and XML serialization; this only exposes the static table to the
		/// framework.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the shared static table, not a copy.
			get { return ViXcompanyEntity.CustomProperties; }
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>>FieldsCustomPropertiesOfType
		{
			// Returns the shared per-field table, not a copy.
			get { return ViXcompanyEntity.FieldsCustomProperties; }
		}

		#endregion


		/// <summary> The CmpAddr property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpAddr".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpAddr
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpAddr, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpAddr, value); }
		}

		/// <summary> The CmpAlternateCode property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpAlternateCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpAlternateCode
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpAlternateCode, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpAlternateCode, value); }
		}

		/// <summary> The CmpAuxcode property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpAuxcode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpAuxcode
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpAuxcode, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpAuxcode, value); }
		}

		/// <summary> The CmpAuxiliaryCode property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpAuxiliaryCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpAuxiliaryCode
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpAuxiliaryCode, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpAuxiliaryCode, value); }
		}

		/// <summary> The CmpCoyId property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpCoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpCoyId
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpCoyId, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpCoyId, value); }
		}

		/// <summary> The CmpCurrent property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpCurrent".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Byte> CmpCurrent
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ViXcompanyFieldIndex.CmpCurrent, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpCurrent, value); }
		}

		/// <summary> The CmpDateActive property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpDateActive".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CmpDateActive
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ViXcompanyFieldIndex.CmpDateActive, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpDateActive, value); }
		}

		/// <summary> The CmpDateExpiry property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpDateExpiry".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CmpDateExpiry
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ViXcompanyFieldIndex.CmpDateExpiry, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpDateExpiry, value); }
		}

		/// <summary> The CmpDeleted property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CmpDeleted
		{
			// Non-nullable bit column. A new entity must have it set before saving, or the insert
			// will be rejected.
			get { return (System.Boolean)GetValue((int)ViXcompanyFieldIndex.CmpDeleted, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpDeleted, value); }
		}

		/// <summary> The CmpEmail property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpEmail".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpEmail
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpEmail, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpEmail, value); }
		}

		/// <summary> The CmpFax property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpFax".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpFax
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpFax, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpFax, value); }
		}

		/// <summary> The CmpHeadOffice property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpHeadOffice".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpHeadOffice
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpHeadOffice, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpHeadOffice, value); }
		}

		/// <summary> The CmpHoldingCoy property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpHoldingCoy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpHoldingCoy
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpHoldingCoy, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpHoldingCoy, value); }
		}

		/// <summary> The CmpId property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CmpId
		{
			// One of two primary-key fields, together with VixId. Key generation in
			// OnBeforeEntitySave runs only when there is exactly one key field.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpId, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpId, value); }
		}

		/// <summary> The CmpImonumber property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpIMONumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpImonumber
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpImonumber, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpImonumber, value); }
		}

		/// <summary> The CmpInvoiceNo property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpInvoiceNo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpInvoiceNo
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpInvoiceNo, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpInvoiceNo, value); }
		}

		/// <summary> The CmpInvTravelType property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpInvTravelType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpInvTravelType
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpInvTravelType, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpInvTravelType, value); }
		}

		/// <summary> The CmpIso9000 property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpIso9000".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte CmpIso9000
		{
			get { return (System.Byte)GetValue((int)ViXcompanyFieldIndex.CmpIso9000, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpIso9000, value); }
		}

		/// <summary> The CmpLocaloffice property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpLocaloffice".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpLocaloffice
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpLocaloffice, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpLocaloffice, value); }
		}

		/// <summary> The CmpLocCode property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpLocCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpLocCode
		{
			// Non-nullable column of at most three characters. Longer values are rejected by the
			// database.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpLocCode, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpLocCode, value); }
		}

		/// <summary> The CmpLogoName property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpLogoName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpLogoName
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpLogoName, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpLogoName, value); }
		}

		/// <summary> The CmpBelvito property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpBelvito".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CmpBelvito
		{
			get { return (System.Boolean)GetValue((int)ViXcompanyFieldIndex.CmpBelvito, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpBelvito, value); }
		}

		/// <summary> The CmpMgmtType property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpMgmtType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpMgmtType
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpMgmtType, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpMgmtType, value); }
		}

		/// <summary> The CmpMobile property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpMobile".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpMobile
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpMobile, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpMobile, value); }
		}

		/// <summary> The CmpName property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpName, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpName, value); }
		}

		/// <summary> The CmpNote property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpNote".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpNote
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpNote, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpNote, value); }
		}

		/// <summary> The CmpParentId property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpParentId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpParentId
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpParentId, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpParentId, value); }
		}

		/// <summary> The CmpPostCode property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpPostCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpPostCode
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpPostCode, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpPostCode, value); }
		}

		/// <summary> The CmpPreferredCom property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpPreferredCom".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpPreferredCom
		{
			// Non-nullable, at most ten characters.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpPreferredCom, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpPreferredCom, value); }
		}

		/// <summary> The CmpRatingId property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpRatingId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpRatingId
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpRatingId, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpRatingId, value); }
		}

		/// <summary> The CmpRegno property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpRegno".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpRegno
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpRegno, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpRegno, value); }
		}

		/// <summary> The CmpShortname property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpShortname".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpShortname
		{
			// Non-nullable, at most ten characters.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpShortname, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpShortname, value); }
		}

		/// <summary> The CmpState property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpState".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpState
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpState, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpState, value); }
		}

		/// <summary> The CmpSuptype property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpSuptype".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpSuptype
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpSuptype, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpSuptype, value); }
		}

		/// <summary> The CmpTaxnumber property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpTaxnumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpTaxnumber
		{
			// Required: the column is non-nullable, so a new record must carry a value.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpTaxnumber, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpTaxnumber, value); }
		}

		/// <summary> The CmpTelephone property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpTelephone".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpTelephone
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpTelephone, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpTelephone, value); }
		}

		/// <summary> The CmpTelex property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpTelex".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpTelex
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpTelex, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpTelex, value); }
		}

		/// <summary> The CmpTitle property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpTitle".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpTitle
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpTitle, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpTitle, value); }
		}

		/// <summary> The CmpTown property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpTown".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpTown
		{
			// Non-nullable, at most 32 characters.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpTown, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpTown, value); }
		}

		/// <summary> The CmpUpdatedBy property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpUpdatedBy
		{
			// Written automatically on save when ByPassAutoAuditing is false, because the name
			// ends in UpdatedBy. It is non-nullable, so with auditing bypassed the caller must
			// supply it.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpUpdatedBy, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpUpdatedBy, value); }
		}

		/// <summary> The CmpUpdatedOn property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CmpUpdatedOn
		{
			// Written automatically on save with local time when auditing is not bypassed. Values
			// set by the caller are overwritten.
			get { return (System.DateTime)GetValue((int)ViXcompanyFieldIndex.CmpUpdatedOn, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpUpdatedOn, value); }
		}

		/// <summary> The CmpVesselCostCentre property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpVesselCostCentre".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpVesselCostCentre
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpVesselCostCentre, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpVesselCostCentre, value); }
		}

		/// <summary> The CmpWww property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cmpWWW".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpWww
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CmpWww, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CmpWww, value); }
		}

		/// <summary> The CntId property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."cntId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.CntId, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.CntId, value); }
		}

		/// <summary> The DocumentDetails property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."DocumentDetails".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DocumentDetails
		{
			// Non-nullable, up to 500 characters. The same rule applies to ExtraDetails,
			// FinancialDetails, GroupCompanyDetails and SupportInformation.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.DocumentDetails, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.DocumentDetails, value); }
		}

		/// <summary> The ExtraDetails property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."ExtraDetails".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ExtraDetails
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ExtraDetails, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ExtraDetails, value); }
		}

		/// <summary> The FinancialDetails property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."FinancialDetails".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FinancialDetails
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.FinancialDetails, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.FinancialDetails, value); }
		}

		/// <summary> The GroupCompanyDetails property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."GroupCompanyDetails".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String GroupCompanyDetails
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.GroupCompanyDetails, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.GroupCompanyDetails, value); }
		}

		/// <summary> The IsOneTimeSupplier property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."IsOneTimeSupplier".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> IsOneTimeSupplier
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.IsOneTimeSupplier, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.IsOneTimeSupplier, value); }
		}

		/// <summary> The NonMarine property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."NonMarine".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> NonMarine
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.NonMarine, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.NonMarine, value); }
		}

		/// <summary> The PriorityOfRequest property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."PriorityOfRequest".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> PriorityOfRequest
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ViXcompanyFieldIndex.PriorityOfRequest, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.PriorityOfRequest, value); }
		}

		/// <summary> The Rowguid property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Non-nullable uniqueidentifier that this class never fills. A new entity keeps
			// Guid.Empty unless the caller or the database supplies a value.
			get { return (System.Guid)GetValue((int)ViXcompanyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.Rowguid, value); }
		}

		/// <summary> The SupportInformation property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."SupportInformation".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SupportInformation
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.SupportInformation, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.SupportInformation, value); }
		}

		/// <summary> The VcId property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."vcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VcId
		{
			// Non-nullable, at most 64 characters.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.VcId, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.VcId, value); }
		}

		/// <summary> The ViXapproverId property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXApproverId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXapproverId
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXapproverId, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXapproverId, value); }
		}

		/// <summary> The ViXB2Baccess property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXB2BAccess".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ViXB2Baccess
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.ViXB2Baccess, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXB2Baccess, value); }
		}

		/// <summary> The ViXB2Bcatering property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXB2BCatering".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ViXB2Bcatering
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.ViXB2Bcatering, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXB2Bcatering, value); }
		}

		/// <summary> The ViXB2Bfreight property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXB2BFreight".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ViXB2Bfreight
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.ViXB2Bfreight, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXB2Bfreight, value); }
		}

		/// <summary> The ViXB2Binvoice property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXB2BInvoice".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ViXB2Binvoice
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.ViXB2Binvoice, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXB2Binvoice, value); }
		}

		/// <summary> The ViXB2Bquotes property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXB2BQuotes".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ViXB2Bquotes
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.ViXB2Bquotes, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXB2Bquotes, value); }
		}

		/// <summary> The ViXcompServType property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXCompServType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXcompServType
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXcompServType, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXcompServType, value); }
		}

		/// <summary> The ViXdateTime property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXdateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ViXdateTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ViXcompanyFieldIndex.ViXdateTime, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXdateTime, value); }
		}

		/// <summary> The ViXfriendlyUserName property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXfriendlyUserName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXfriendlyUserName
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXfriendlyUserName, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXfriendlyUserName, value); }
		}

		/// <summary> The VixId property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VixId
		{
			// Primary-key field, at most 32 characters. The key constructors set it after the
			// field set has been created.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.VixId, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.VixId, value); }
		}

		/// <summary> The ViXnewRequest property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXNewRequest".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ViXnewRequest
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.ViXnewRequest, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXnewRequest, value); }
		}

		/// <summary> The ViXnotes property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXNotes".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXnotes
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXnotes, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXnotes, value); }
		}

		/// <summary> The ViXReason property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXReason".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXReason
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXReason, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXReason, value); }
		}

		/// <summary> The ViXRfqreference property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXRFQReference".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXRfqreference
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXRfqreference, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXRfqreference, value); }
		}

		/// <summary> The ViXsanctionsChecked property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXSanctionsChecked".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ViXsanctionsChecked
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.ViXsanctionsChecked, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXsanctionsChecked, value); }
		}

		/// <summary> The ViXsanctionsPassed property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXSanctionsPassed".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ViXsanctionsPassed
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXcompanyFieldIndex.ViXsanctionsPassed, false); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXsanctionsPassed, value); }
		}

		/// <summary> The ViXstatus property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ViXstatus
		{
			// Non-nullable integer. A new entity must have it set explicitly before saving.
			get { return (System.Int32)GetValue((int)ViXcompanyFieldIndex.ViXstatus, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXstatus, value); }
		}

		/// <summary> The ViXuser property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXUser".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ViXuser
		{
			// Non-nullable, at most 128 characters.
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXuser, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXuser, value); }
		}

		/// <summary> The ViXuserEmail property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXUserEmail".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXuserEmail
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXuserEmail, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXuserEmail, value); }
		}

		/// <summary> The ViXuserName property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXUserName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXuserName
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXuserName, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXuserName, value); }
		}

		/// <summary> The ViXuserTelephone property of the Entity ViXcompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ViXcompany"."viXUserTelephone".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ViXuserTelephone
		{
			get { return (System.String)GetValue((int)ViXcompanyFieldIndex.ViXuserTelephone, true); }
			set	{ SetValue((int)ViXcompanyFieldIndex.ViXuserTelephone, value); }
		}

		/// <summary>Returns the type of the InheritanceHierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of an inheritance hierarchy, so no subtype discrimination applies on fetch.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns if this is a subtype or not, in other words, if it has a supertype (IsInHierarchy=true) and it's not the root type (IsRootTypeOfHierarchy(false))</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Must stay false while the hierarchy type is None.
			get { return false; }
		}

		/// <summary>The corresponding ENUM value to this entity's type (if any)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match this entity's value in the framework's entity type enum; changing it
			// alone breaks factory and type lookups.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ViXcompanyEntity; }
		}

		#endregion

		/// <summary>
		/// Override that only defers to the base. It is the place for post-initialisation work such
		/// as registering entries in _validationRules.
		/// </summary>
		protected override void OnInitialized()
		{
			// The base call must stay; it completes the framework's initialisation sequence.
			base.OnInitialized();
		}

        /// <summary>
        /// Raised whenever IsValidEntity flips between true and false.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Stored validity flag. It is recomputed by ValidateThis and can also be set directly by
        /// callers.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only on a real change. Setting the same value twice
                // raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;

                    // The null check skips the raise when there are no subscribers; raising a null
                    // delegate would throw.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every rule in _validationRules. A rule passes by returning null or an empty string;
        /// any other text is the error message for the field named by the rule's key. With no rules
        /// registered, the result depends only on errors already recorded on the entity.
        /// </summary>
        public bool ValidateThis()
        {
            // iterate through the validation rules attempt to resolve false on every one
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                // Rules are invoked in dictionary order. A rule that throws stops validation and
                // propagates out of the save.
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Print Error on the Fields property but without changing the entity
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged for the failing field lets bound views pick up the
                    // new error text, since the error is set without altering the field value.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity covers every error currently recorded on the entity, not only those from
            // this run. That includes errors set through SetRelatedEntityFieldError and errors
            // left from earlier calls. A null error dictionary counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            // Returns the stored flag, so callers and ValidationChanged subscribers always see the
            // same answer.
            return IsValidEntity;
        }

        #region Auto audit properties
        /// <summary>
        /// Stamps audit columns by matching field-name suffixes, not fixed names. For this entity,
        /// CmpUpdatedBy and CmpUpdatedOn match the update branch. The creation branch acts only on
        /// fields ending in CreatedBy or CreatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the global service locator. A container without
            // an IContextUserService registration makes every non-bypassed save fail at this
            // point.
            var service = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Every field name is checked against every suffix. A field whose name ends in one of
            // these words is overwritten on each save, whatever value the caller put in it.
            foreach (var field in Fields.GetFieldNames())
            {
                // If it's a new record we can atuo-set the inserted by and inserted on fields
                if (IsNew)
                {
                    // Creation stamps are applied only while IsNew is true, so they are written
                    // once on insert and never changed by later updates.
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field as it was rather than writing null.
                        // CmpUpdatedBy is a non-nullable column, so on a new record it must
                        // already hold a value for the insert to succeed.
                        if (service.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Comparing these stamps with
                        // UTC values from elsewhere will be off by the server's offset.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // if it's an existing record it will have those two populated  We also want to set the updated by and update on
                if (field.EndsWith("UpdatedBy"))
                {
                    // Update stamps are written on every non-bypassed save, both inserts and
                    // updates. A new record therefore gets both creation and update stamps.
                    if (service.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    // Uses the same local clock as the creation stamp. The two are read
                    // separately, so on an insert they can differ slightly.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// In normal cirumastances this will be set as false unless defining a spefic situation where you wish to set thise
        /// values manually
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        /// <summary>
        /// Runs just before the adapter writes this entity. The order is fixed: audit stamps first,
        /// then validation, then key generation. Validation therefore sees the stamped values, and
        /// a new key is only requested for a record that passed validation.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Base hook runs first so its work is in place before this entity's audit, validation
            // and key steps.
            base.OnBeforeEntitySave();

            // Set the audit fields
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // Perform final validation before the system saves the entity
            if (ValidateThis() == false)
            {
                StringBuilder sb = new StringBuilder();
                // The per-field error dictionary can be null when no error was ever recorded. The
                // loop is skipped in that case and the exception carries only the leading
                // sentence.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kvp.Value);
                    }
                }
                // Any validation failure aborts the save here. The message lists every recorded
                // field error, each on its own line, so one exception reports all problems at once
                // rather than only the first.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // Key generation applies only to new records. Existing rows keep the key they were
            // loaded with.
            if (IsNew)
            {
                // Set the bespoke Id property (Guid, string or Char) if necessary - single part keys set only - so not HologramId or SatelliteId
                if (PrimaryKeyFields.Count == 1)
                {
                    // Can it handle supplying a unique value at this level?
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        // Do we have an existing ID?
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Do we have a bespoke Id generation facility in place?
                            var service = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. When it says no, the key stays null and must be supplied
                            // by the caller before saving.
                            if (service.IsEvraToStandardIdentifier(this))
                            {
                                string id = service.GeneratePrimaryKey(this);
                                // Writing the key here, after validation, means an invalid record
                                // never consumes a generated identifier.
                                PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error against a field from outside the rule set, for example from a related
        /// entity's checks. The field value and its changed state stay untouched. The error keeps
        /// ValidateThis returning false until it is cleared elsewhere.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            // Notifies bindings so the new error shows without a value change.
            OnPropertyChanged(fieldname);
        }

	}
}
