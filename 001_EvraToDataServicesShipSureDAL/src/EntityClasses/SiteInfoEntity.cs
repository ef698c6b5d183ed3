using System.ComponentModel;
using System.Xml.Serialization;

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
    /// Entity class which represents the entity 'SiteInfo'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SiteInfoEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static SiteInfoEntity()
		{
			// This runs once per AppDomain, before the first instance or static member access, so
			// the custom property tables are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public SiteInfoEntity() : base("SiteInfoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SiteInfoEntity(IEntityFields2 fields) : base("SiteInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SiteInfoEntity</param>
		public SiteInfoEntity(IValidator validator) : base("SiteInfoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="sitLocCode">PK value for SiteInfo which data should be fetched into this SiteInfo object</param>
		public SiteInfoEntity(string sitLocCode) : base("SiteInfoEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value on an empty, new entity. Loading the row is left to
			// the adapter fetch, and if the entity is saved as is, the key is kept rather than
			// generated.
			this.SitLocCode = sitLocCode;
		}

		/// <summary>CTor</summary>
		/// <param name="sitLocCode">PK value for SiteInfo which data should be fetched into this SiteInfo object</param>
		/// <param name="validator">The custom validator object for this SiteInfoEntity</param>
		public SiteInfoEntity(string sitLocCode, IValidator validator) : base("SiteInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.SitLocCode = sitLocCode;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SiteInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast serialization option, the base constructor already restores field
			// info, so the fixup against the field-info provider is needed only for the other
			// modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// SiteInfo has no mapped relations, so every field lookup returns an empty collection.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relation objects which represent the relations this entity has with other entities.</summary>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SiteInfoRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory instance is cached by type and shared by all SiteInfo entities.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SiteInfoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection must happen before OnInitClassMembersComplete so partial-class hooks can
			// use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.SiteInfoRelations Relations
		{
			// A new relations object is built on every access. Cache it locally when it is used in
			// a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SiteInfoRelations(); }
		}

		/// <summary>The SitAccountsOmnidocs property of the Entity SiteInfo<br/><br/></summary>
        public virtual System.Nullable<System.Byte> SitAccountsOmnidocs
        {
			// The false flag returns null for an unset value, which the nullable Byte cast
			// accepts.
			get { return (System.Nullable<System.Byte>)GetValue((int)SiteInfoFieldIndex.SitAccountsOmnidocs, false); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitAccountsOmnidocs, value); }
		}

		/// <summary>The SitAdag property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitAdag
        {
			// The true flag asks for the type's default when the stored value is null. For the
			// Byte and DateTime properties, this keeps the unboxing cast from throwing.
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitAdag, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitAdag, value); }
		}

		/// <summary>The SitCaseSetting property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitCaseSetting
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitCaseSetting, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitCaseSetting, value); }
		}

		/// <summary>The SitCentralbankid property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitCentralbankid
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitCentralbankid, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitCentralbankid, value); }
		}

		/// <summary>The SitCloudServer property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitCloudServer
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitCloudServer, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitCloudServer, value); }
		}

		/// <summary>The SitDevEnviron property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitDevEnviron
        {
			// The value is a non-nullable Byte, so a null column reads back as 0, not null.
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitDevEnviron, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitDevEnviron, value); }
		}

		/// <summary>The SitDirectLogon property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitDirectLogon
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitDirectLogon, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitDirectLogon, value); }
		}

		/// <summary>The SitDomain property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitDomain
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitDomain, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitDomain, value); }
		}

		/// <summary>The SitExpire property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.DateTime SitExpire
        {
			// A null value reads back as DateTime's default, so a missing expiry looks like a very
			// old date, not an absent one.
			get { return (System.DateTime)GetValue((int)SiteInfoFieldIndex.SitExpire, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitExpire, value); }
		}

		/// <summary>The SitId property of the Entity SiteInfo<br/><br/></summary>
			public virtual string SitId
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitId, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitId, value); }
		}
		
		/// <summary>The SitLocCode property of the Entity SiteInfo<br/><br/></summary>
			public virtual string SitLocCode
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitLocCode, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitLocCode, value); }
		}
		
		/// <summary>The SitLogo property of the Entity SiteInfo<br/><br/></summary>
            public virtual byte[] SitLogo
        {
			// The array is returned as stored. Changing its contents in place does not go through
			// SetValue, so the field is not marked changed.
			get { return (byte[])GetValue((int)SiteInfoFieldIndex.SitLogo, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitLogo, value); }
		}

		/// <summary>The SitManAgreem property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitManAgreem
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitManAgreem, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitManAgreem, value); }
		}

		/// <summary>The SitModAlert property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModAlert
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModAlert, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModAlert, value); }
		}

		/// <summary>The SitModBud property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModBud
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModBud, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModBud, value); }
		}

		/// <summary>The SitModChart property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModChart
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModChart, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModChart, value); }
		}

		/// <summary>The SitModCmpAcc property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModCmpAcc
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModCmpAcc, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModCmpAcc, value); }
		}

		/// <summary>The SitModCrew property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModCrew
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModCrew, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModCrew, value); }
		}

		/// <summary>The SitModInvStock property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModInvStock
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModInvStock, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModInvStock, value); }
		}

		/// <summary>The SitModMca property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModMca
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModMca, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModMca, value); }
		}

		/// <summary>The SitModPlanMaint property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModPlanMaint
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModPlanMaint, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModPlanMaint, value); }
		}

		/// <summary>The SitModPo property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModPo
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModPo, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModPo, value); }
		}

		/// <summary>The SitModShipMan property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModShipMan
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModShipMan, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModShipMan, value); }
		}

		/// <summary>The SitModVessAcc property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Byte SitModVessAcc
        {
			get { return (System.Byte)GetValue((int)SiteInfoFieldIndex.SitModVessAcc, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitModVessAcc, value); }
		}

		/// <summary>The SitName property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitName
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitName, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitName, value); }
		}

		/// <summary>The SitRemoteUpdateDir property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitRemoteUpdateDir
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitRemoteUpdateDir, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitRemoteUpdateDir, value); }
		}

		/// <summary>The SitReplicatorPassword property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitReplicatorPassword
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitReplicatorPassword, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitReplicatorPassword, value); }
		}

		/// <summary>The SitRepLocation property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitRepLocation
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitRepLocation, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitRepLocation, value); }
		}

		/// <summary>The SitSerialNo property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitSerialNo
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitSerialNo, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitSerialNo, value); }
		}

		/// <summary>The SitServerName property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitServerName
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitServerName, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitServerName, value); }
		}

		/// <summary>The SitShipsure2RepLocation property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitShipsure2RepLocation
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitShipsure2RepLocation, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitShipsure2RepLocation, value); }
		}

		/// <summary>The SitShortCode property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitShortCode
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitShortCode, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitShortCode, value); }
		}

		/// <summary>The SitSsrepVer property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitSsrepVer
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitSsrepVer, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitSsrepVer, value); }
		}

		/// <summary>The SitSsver property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitSsver
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitSsver, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitSsver, value); }
		}

		/// <summary>The SitType property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitType
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitType, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitType, value); }
		}

		/// <summary>The SitUpdatedBy property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitUpdatedBy
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitUpdatedBy, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitUpdatedBy, value); }
		}

		/// <summary>The SitUpdatedOn property of the Entity SiteInfo<br/><br/></summary>
            public virtual System.Nullable<System.DateTime> SitUpdatedOn
        {
			// Unlike SitExpire, this stays nullable. An unsaved or unstamped record reads null
			// here.
			get { return (System.Nullable<System.DateTime>)GetValue((int)SiteInfoFieldIndex.SitUpdatedOn, false); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitUpdatedOn, value); }
		}

		/// <summary>The SitValKey property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitValKey
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitValKey, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitValKey, value); }
		}

		/// <summary>The SitVesselUserDefaultPassword property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitVesselUserDefaultPassword
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitVesselUserDefaultPassword, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitVesselUserDefaultPassword, value); }
		}

		/// <summary>The SitVsburl property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitVsburl
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitVsburl, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitVsburl, value); }
		}

		/// <summary>The SitVshp property of the Entity SiteInfo<br/><br/></summary>
            public virtual string SitVshp
        {
			get { return (string)GetValue((int)SiteInfoFieldIndex.SitVshp, true); }
			set	{ SetValue((int)SiteInfoFieldIndex.SitVshp, value); }
		}

		/// <summary> Gets a value indicating whether the entity is involved in a Type-Subtype hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		#region Class Property Declarations
		/// <summary>Returns the hashtable with the custom properties for this entity, which are custom properties applied to the fields by using the custom field command.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary>Returns the hashtable with the custom properties of the fields for this entity. the returned hashtable is 2 dimensional. First key is fieldname, second key is property name, value is property value. Both fieldname key and property name key are not case sensitive.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> Gets the custom properties hashtable of this entity instance</summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return SiteInfoEntity.CustomProperties;} }
		/// <summary> Gets the fields custom properties hashtable of this entity instance</summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SiteInfoEntity.FieldsCustomProperties; } }

		/// <summary> The entity type of this instance. This is used to discern entity types in hierarchies.</summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SiteInfoEntity; } }
		#endregion
		
        
		#region Custom Property Hashtable Setup


		/// <summary> Inits the custom properties hashtables for this instance </summary>
		/// <remarks>This method will be demanded from other classes in this inheritance hierarchy which have their own custom properties</remarks>
		private static void SetupCustomPropertyHashtables() 
		{
			// The per-field keys must match the property names exactly. Lookups by field name fail
			// for any field left out here.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitAccountsOmnidocs", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitAdag", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitCaseSetting", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitCentralbankid", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitCloudServer", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitDevEnviron", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitDirectLogon", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitDomain", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitExpire", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitLocCode", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitLogo", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitManAgreem", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModAlert", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModBud", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModChart", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModCmpAcc", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModCrew", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModInvStock", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModMca", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModPlanMaint", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModPo", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModShipMan", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitModVessAcc", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitName", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitRemoteUpdateDir", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitReplicatorPassword", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitRepLocation", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitSerialNo", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitServerName", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitShipsure2RepLocation", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitShortCode", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitSsrepVer", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitSsver", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitType", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitUpdatedBy", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitUpdatedOn", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitValKey", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitVesselUserDefaultPassword", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitVsburl", fieldHashtable);

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitVshp", fieldHashtable);

		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this SiteInfoEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order is fixed: fields must exist before the validator is assigned and before
			// dependency injection and the member hooks run, because those may read fields.
			// OnInitialized comes last so overrides see a fully built entity.
			OnInitializing();
			// When no fields object is passed, a fresh set is created from the factory, and the
			// entity behaves as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
            InitClassMembers();
					

			OnInitialized();
		}
		
		#region Custom Methods

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// This starts false, so a new entity reads as invalid until ValidateThis runs.
        /// </summary>
        private bool _isValid = false;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only on an actual change, so repeated validations with
                // the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is read twice. A subscriber that unsubscribes on another thread
                    // between the check and the call could make the call see null.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }


        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

        /// <summary>
        /// Each rule returns null or empty when it passes, and otherwise returns an error message
        /// that is attached to the field named by its key. A passing rule does not clear an error
        /// recorded earlier for that field. With no rules registered, the result depends only on
        /// errors already present.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var ruleResult = rule.Value();
                if (!string.IsNullOrEmpty(ruleResult))
                {
                    SetEntityFieldError(rule.Key, ruleResult, false);
                    // A property change is raised for the field so bound UI controls reread their
                    // error text.
                    OnPropertyChanged(rule.Key);
                }
            }
            // The entity counts as valid only when the per-field error dictionary is null or
            // empty. Setting IsValidEntity here fires ValidationChanged when the state flips.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        

        /// <summary>
        /// Fields are matched by name suffix, not by explicit field, so any field whose name ends
        /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. In this entity that means
        /// SitUpdatedBy and SitUpdatedOn. No field here ends in Created*, so the new-entity branch
        /// sets nothing for SiteInfo.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved from the global ServiceLocator on every save. A locator must
            // be configured before any save, or this call fails.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created* values are written only while the entity is new, so later saves keep
                // the original creator and time.
                if (IsNew)
                {
                    // set default value here for: new entity only
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        //database won't take blank user id so dont set here
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local server time, not UTC. Rows saved from machines in
                    // different time zones are not directly comparable.
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Updated* fields are stamped on inserts as well as updates. A brand-new row
                // therefore carries the same user and time in its Created and Updated fields.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    //database won't take blank user id so dont set here
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                // The time is stamped whenever auditing runs, even if the user id was null and
                // UpdatedBy was left unchanged.
                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }


        /// <summary>
        /// Typically only used by db migration jobs to ensure static data e.g. code lookups are correctly inserted. Do Not Use under usual circumstances.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// Order matters here. Audit stamping runs before validation so rules see the final
        /// UpdatedBy/UpdatedOn values. Validation then runs before key generation, so a rejected
        /// entity never takes a generated key. Throwing from here stops the save, and the adapter
        /// rolls back the surrounding transaction.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Set ByPassAutoAuditing when the caller supplies the audit values itself. Without it,
            // SetAuditFields would overwrite them with the current user and time.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }
            // if validation doesn't succeed throw an exception to stop the save and rollback any transaction
            if (!ValidateThis())
            {
                System.Text.StringBuilder output = new System.Text.StringBuilder();
                // Each field's error is added on its own line after the fixed prefix, in the order
                // the dictionary returns them. If the error dictionary is null, only the prefix is
                // thrown.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        output.Append(Environment.NewLine);
                        output.Append(item.Value);
                    }

                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + output.ToString(), this);
            }
            // Keys are generated only for new rows. An update never replaces an existing key.
            if (IsNew)
            {
                // Generation applies only to a single-column string key that is still null. A
                // composite key, a non-string key or a key the caller already set, such as
                // SitLocCode from the key constructors, is left alone.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // The check is for null only. An empty string counts as a caller-supplied
                        // key and is kept.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether it builds the key. If it
                            // declines, the key stays null and the insert goes ahead with no key
                            // value.
                            if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))        
                            {
                                //NOT using globally unique identifier (GUID) because the primary key used by this entity is a string / varchar field
                                string nextPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = nextPrimaryKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error for a field from outside the entity, such as a check against
        /// related data, and notifies bindings. The error then makes the next ValidateThis, and so
        /// the next save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion
    }

}
