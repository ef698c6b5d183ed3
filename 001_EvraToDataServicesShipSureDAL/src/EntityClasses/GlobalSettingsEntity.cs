using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GlobalSettings'.<br/><br/></summary>
	[Serializable]
	public class GlobalSettingsEntity : CommonEntityBase
	{
		#region Static Entity-level custom property hashtable methods

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static GlobalSettingsEntity()
		{
			// Runs once per type before first use, so the static dictionaries are never null when
			// read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Sets up the custom properties hashtables.<br/><br/>Called from static CTor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The keys must match the entity's field
			// names exactly, or lookups by field name miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblAccCurrApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblAccVesApoverdueThereshold", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblAccVesLedgerApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblAccVesLedgerExcelUpload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblAccVesRecharges", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblAccVesRecoveries", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblAccVesTransacionDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblPrchB2BUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblSettings", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GblUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}
		#endregion

		/// <summary> Field dictionary for the validation rules defined in the business rules for this type.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary>Initializes a new instance of the <see cref="GlobalSettingsEntity"/> class.</summary>
		/// <remarks>The default schema for this entity is "dbo".<br/><br/></remarks>
		public GlobalSettingsEntity():base("GlobalSettingsEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="GlobalSettingsEntity"/> class.</summary>
		/// <param name="fields">Fields object which is to be used for initialization. If the fields are associated with an existing database row, the entity will be marked as not new.</param>
		/// <remarks>The default schema for this entity is "dbo".<br/><br/></remarks>
		public GlobalSettingsEntity(IEntityFields2 fields):base("GlobalSettingsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="GlobalSettingsEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this GlobalSettingsEntity</param>
		/// <remarks>The default schema for this entity is "dbo".<br/><br/></remarks>
		public GlobalSettingsEntity(IValidator validator):base("GlobalSettingsEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="GlobalSettingsEntity"/> class for a new GlobalSettings setting/reading data into it.</summary>
		/// <param name="gblId">PK value for GlobalSettings which data should be fetched into this GlobalSettings object</param>
		/// <remarks>The default schema for this entity is "dbo".<br/><br/></remarks>
		public GlobalSettingsEntity(System.String gblId):base("GlobalSettingsEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched here. The entity stays new until an
			// adapter fetches into it.
			this.GblId = gblId;
		}

		/// <summary>Initializes a new instance of the <see cref="GlobalSettingsEntity"/> class for a new GlobalSettings setting/reading data into it.</summary>
		/// <param name="gblId">PK value for GlobalSettings which data should be fetched into this GlobalSettings object</param>
		/// <param name="validator">The custom validator object for this GlobalSettingsEntity</param>
		/// <remarks>The default schema for this entity is "dbo".<br/><br/></remarks>
		public GlobalSettingsEntity(System.String gblId, IValidator validator):base("GlobalSettingsEntity")
		{
			InitClassEmpty(validator, null);
			this.GblId = gblId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GlobalSettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization, fields are not rebuilt from field info here. Any other
			// mode needs the fixup so field metadata is restored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}


		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up Bi-Directional, it will set the opposite relation property (if applicable) to this entity as well, otherwise it will re-fetch the related entity (if the back reference is a m:1 or 1:1 it will set the related property in the opposite entity to point to the passed in entity</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property binding to the relation which should be set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary>Gets a list of all RelationCollection instances which are relevant for this entity for re-fetching the related entities of this entity. Only produces entity-mapped relations, no 'core'-relations</summary>
		/// <param name="fieldName">Fieldname which references the field for which you want to have the relevant relations.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets a list of all RelationCollection instances which are relevant for this entity for re-fetching the related entities of this entity. Only produces entity-mapped relations, no 'core'-relations</summary>
		/// <param name="fieldName">Fieldname which references the field for which you want to have the relevant relations.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			string relationsToCheck = fieldName;
			switch(relationsToCheck)
			{
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Gets a value indicating whether any of the relations for the entity have ObjectLimits defined.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int amountOfRelationsWithActiveLimitedObjectFetch = 0;
			switch(propertyName)
			{
				case "":
					break;
				default:
					break;
			}
			// This entity has no relations, so the count stays 0 and the answer comes from the
			// base class.
			return ((amountOfRelationsWithActiveLimitedObjectFetch > 0) || base.CheckOneWayRelations(propertyName));
		}


		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be set</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Unsets the internal member variable for the property propertyName, which has to be one of the 1:1 related propertynames. Nulling out member variables of entities which have been already serialized causes infinite loops during serialization (as they get serialized again), that's why this routine doesn't null it out.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity</param>
		/// <param name="fieldName">Field name on which this entity (this.LLBLGenProEntityName) is dependent upon.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which is used to signal if the current object has to signal the related entity in a v305 manner or via the new relationFactory way</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Returns a List with all related entities of this entity, including those by back-reference by calling the GetDependingRelatedEntities and the GetDependentRelatedEntities methods</summary>
		/// <returns>A list with all entities related to this Entity instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Returns a List with all related entities of this entity which are depending on this entity, meaning this entity is a PK or FK target in that relation. </summary>
		/// <returns>A list with all entities related to this Entity instance which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Returns a List with all related entity collections which are set as member variables, but do not belong to this entity, e.g. a 1:n relation from the opposite direction.</summary>
		/// <returns>A list with all related entity collections which are referenced by member variables of this entity but don't have this entity as their owner.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}



		#region Custom Property Hashtable Setup
		/// <summary> Serializes the entity data. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This optimization checks if we're serializing for the fast remoting format. This means we can omit a lot of admin
			// like serializing the proeprty hashtable, the WasDeserialized property, etc. These properties aren't used remotely.
			// The if statement is constructed in such a way that regular serialization, that is if fast remoting isn't active
			// that all logic works like it used to. This means that if in the future a different remoting format is supported, it should
			// be placed inside the if statement. 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		#endregion


		/// <summary>Gets a list with all relations the entities of this type have.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, and none is cached.
			return new GlobalSettingsRelations().GetAllRelations();
		}


		
		#region Custom Entity code

		#endregion
		#region Included Code

		#endregion

		/// <summary>Creates a new IEntityFactory2 object which is used to create entity instances. It will use the static factory instance in the related factory class.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GlobalSettingsEntityFactory));
		}


		/// <summary> Adds the member entity collections to queue to preform queued fetches in the back-end. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets and executes the member entity collections queue to perform queued fetches in the back-end.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines if there are entity collections which will have been populated with entities. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// No member collections of its own, so only the base class can report populated
			// collections.
			result |= base.HasPopulatedMemberEntityCollections();
			return result;
		}

		/// <summary> Creates the member entity collections queue for use in preforming queued fetches in the back-end.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>
		/// Fetches all related data and returns it in a Dictionary. Uses GetRelatedData() as a base.
		/// Overridden type specific method to be able to additionally fetch 'CustomProperty' data for the passed in field name.
		/// </summary>
		/// <returns>
		/// Empty Dictionary if IEntity2.GetRelatedData() returns null, otherwise the Dictionary
		/// filled with the related data.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Method which initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GlobalSettingsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Null fields mean a new empty field set, marking the entity new. Passed fields keep
			// their state from an existing row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator exist, so injected code can rely on
			// both.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets the relations object with the relations of this type. Convenience method for when only a GlobalSettingsEntity object is available, and not the derived type. Usable for various inspection purposes.</summary>
		/// <returns>All relations of this entity as a relationcollection object</returns>
		public new static GlobalSettingsRelations Relations
		{
			get	{ return new GlobalSettingsRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
	
		/// <summary>The custom properties for the type of this entity instance.<br/><br/></summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GlobalSettingsEntity.CustomProperties;}
		}
	
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance.<br/><br/></summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GlobalSettingsEntity.FieldsCustomProperties;}
		}
	
		/// <summary>Gets / sets value of field 'GblAccCurrApproval'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblAccCurrApproval".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></remarks>
		public virtual Nullable<System.Boolean> GblAccCurrApproval
		{
			// The column is an int but is read as a nullable bool. A stored null comes back as
			// null, not false.
			get { return (Nullable<System.Boolean>)GetValue((int)GlobalSettingsFieldIndex.GblAccCurrApproval, false); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblAccCurrApproval, value); }
		}
		/// <summary>Gets / sets value of field 'GblAccVesApoverdueThereshold'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: True</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblAccVesApoverdueThereshold".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: True</li><li>Max length: 0</li></ul></remarks>
		public virtual Nullable<System.Int32> GblAccVesApoverdueThereshold
		{
			get { return (Nullable<System.Int32>)GetValue((int)GlobalSettingsFieldIndex.GblAccVesApoverdueThereshold, false); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblAccVesApoverdueThereshold, value); }
		}
		/// <summary>Gets / sets value of field 'GblAccVesLedgerApproval'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblAccVesLedgerApproval".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></remarks>
		public virtual Nullable<System.Boolean> GblAccVesLedgerApproval
		{
			get { return (Nullable<System.Boolean>)GetValue((int)GlobalSettingsFieldIndex.GblAccVesLedgerApproval, false); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblAccVesLedgerApproval, value); }
		}
		/// <summary>Gets / sets value of field 'GblAccVesLedgerExcelUpload'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblAccVesLedgerExcelUpload".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></remarks>
		public virtual Nullable<System.Boolean> GblAccVesLedgerExcelUpload
		{
			get { return (Nullable<System.Boolean>)GetValue((int)GlobalSettingsFieldIndex.GblAccVesLedgerExcelUpload, false); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblAccVesLedgerExcelUpload, value); }
		}
		/// <summary>Gets / sets value of field 'GblAccVesRecharges'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblAccVesRecharges".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></remarks>
		public virtual Nullable<System.Boolean> GblAccVesRecharges
		{
			get { return (Nullable<System.Boolean>)GetValue((int)GlobalSettingsFieldIndex.GblAccVesRecharges, false); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblAccVesRecharges, value); }
		}
		/// <summary>Gets / sets value of field 'GblAccVesRecoveries'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblAccVesRecoveries".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: 0</li><li>Nullable: True</li><li>Max length: 0</li></ul></remarks>
		public virtual Nullable<System.Boolean> GblAccVesRecoveries
		{
			get { return (Nullable<System.Boolean>)GetValue((int)GlobalSettingsFieldIndex.GblAccVesRecoveries, false); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblAccVesRecoveries, value); }
		}
		/// <summary>Gets / sets value of field 'GblAccVesTransacionDays'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: True</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblAccVesTransacionDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: True</li><li>Max length: 0</li></ul></remarks>
		public virtual Nullable<System.Int32> GblAccVesTransacionDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)GlobalSettingsFieldIndex.GblAccVesTransacionDays, false); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblAccVesTransacionDays, value); }
		}
		/// <summary>Gets / sets value of field 'GblId'.<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 3</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 3</li></ul></remarks>
		public virtual System.String GblId
		{
			// Key is at most 3 characters. A generated key longer than that cannot be stored in
			// this column.
			get { return (System.String)GetValue((int)GlobalSettingsFieldIndex.GblId, true); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblId, value); }
		}
		/// <summary>Gets / sets value of field 'GblPrchB2BUrl'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: True</li><li>Max length: 500</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblPrchB2BUrl".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: True</li><li>Max length: 500</li></ul></remarks>
		public virtual System.String GblPrchB2BUrl
		{
			get { return (System.String)GetValue((int)GlobalSettingsFieldIndex.GblPrchB2BUrl, true); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblPrchB2BUrl, value); }
		}
		/// <summary>Gets / sets value of field 'GblSettings'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: True</li><li>Max length: 300</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblSettings".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: True</li><li>Max length: 300</li></ul></remarks>
		public virtual System.String GblSettings
		{
			get { return (System.String)GetValue((int)GlobalSettingsFieldIndex.GblSettings, true); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblSettings, value); }
		}
		/// <summary>Gets / sets value of field 'GblUpdatedBy'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 20</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 20</li></ul></remarks>
		public virtual System.String GblUpdatedBy
		{
			get { return (System.String)GetValue((int)GlobalSettingsFieldIndex.GblUpdatedBy, true); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblUpdatedBy, value); }
		}
		/// <summary>Gets / sets value of field 'GblUpdatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."GblUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 0</li></ul></remarks>
		public virtual System.DateTime GblUpdatedOn
		{
			// Not nullable in the table. On a new record, auto-auditing fills it on save unless it
			// is bypassed.
			get { return (System.DateTime)GetValue((int)GlobalSettingsFieldIndex.GblUpdatedOn, true); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.GblUpdatedOn, value); }
		}
		/// <summary>Gets / sets value of field 'Rowguid'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 0</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 0</li></ul></remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable, and no code here assigns it. A new record depends on a
			// value set elsewhere.
			get { return (System.Guid)GetValue((int)GlobalSettingsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets value of field 'SitId'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 3</li></ul></summary>
		/// <remarks>Mapped on table field: "GlobalSettings"."SitId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table Field info:<ul><li>Default value: (null)</li><li>Nullable: False</li><li>Max length: 3</li></ul></remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)GlobalSettingsFieldIndex.SitId, true); }
			set	{ SetValue((int)GlobalSettingsFieldIndex.SitId, value); }
		}

		/// <summary> Returns the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the enum /int corresponding to the Entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Type value identifying this entity to the framework. It must stay unique across the
			// generated entity types.
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GlobalSettingsEntity; }
		}

		#endregion


		#region Custom Entity code

		/// <summary>Occurs when a validation status changed</summary>
		public event EventHandler ValidationChanged;


		private bool _isValid;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips, so repeated validation with
				// the same outcome stays silent.
				if (_isValid == value) return; 
				_isValid = value;

				// Fire event
				var handler = ValidationChanged;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		/// <summary>Validates the entire entity</summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A rule that returns null or empty counts as passed. A
			// failing rule records its message under its key and raises a property change, so
			// bound UI shows the error.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				// If this business rule is violated
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity comes from all recorded field errors, not just the rules run here. With no
			// rules registered, the result depends only on earlier errors.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}


		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed field, so the same code works
		/// for any entity's field names. For this entity only GblUpdatedBy and GblUpdatedOn match.
		/// No field ends in CreatedBy or CreatedOn, so the creation branch changes nothing here.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every call. Saving therefore needs a
			// registered IContextUserService, or the resolution throws before validation runs.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if(IsNew)
				{
					// Creation
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place. GblUpdatedBy is not
						// nullable, so a new record saved without a user has no value in that
						// column.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC, is written to the audit timestamps.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Modification
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// GetCurrentUser is called twice per field, once for the check and once for
					// the value. Both calls are expected to return the same user.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// Modification
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// UpdatedOn is set on every audited save, new or existing, even when no other
					// field changed.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Bypas flag for auto auditing.</summary>
		public bool ByPassAutoAuditing { get; set;}


		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before they are saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Base hook runs first. Auditing then has to come before validation, so rules see the
			// stamped UpdatedBy/UpdatedOn values. The key is generated last, so a record that
			// fails validation never takes a key.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set to true, the caller must supply GblUpdatedBy and
			// GblUpdatedOn, which are both non-nullable. Validation and key generation still run.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// On failure the save is cancelled by throwing. Every field error collected so far,
			// including errors set earlier through SetRelatedEntityFieldError, goes into one
			// message. Errors are never cleared here, so a fixed field still blocks the save until
			// its error is removed elsewhere.
			if (ValidateThis() == false)
			{
				StringBuilder fullmessage = new StringBuilder();

				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in this.DataErrorInfoErrorsPerField)
					{
						fullmessage.Append(Environment.NewLine);
						fullmessage.Append(pair.Value);
					}
				}

				// Message is the fixed header, a newline, then one newline-prefixed line per field
				// error. For two errors that gives the header followed by a blank line and then
				// the two messages, each on its own line.
				var ex = new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + fullmessage.ToString(), this);
				throw ex;
			}

			// Key generation applies only to new records with exactly one string key column that
			// is still null. A key set by the caller is never overwritten.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// Generate a unique ID value if the database does not support Id columns.
					// Do this only if the ID type is a System.String.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null counts as missing here. An empty string already in the key
						// field is kept as the key.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// Generator decides whether this entity follows its identifier scheme.
							// If it does not, the key stays null and the save goes on with it
							// unset.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string guid = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = guid;
							}
						}
					}
				}
			}
		}

		/// <summary> Method for setting error messages in a fieldname to data errors</summary>
		/// <param name="fieldname">fieldname on entity</param>
		/// <param name="result">validation message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets related code attach an error to a field of this entity. That error then fails
			// the next ValidateThis and blocks the save.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}



		#endregion


		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

	}
}
