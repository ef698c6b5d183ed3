using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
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
	/// <summary>
	/// Entity class which represents the entity 'ApiCallStatistic'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApiCallStatisticEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// The static constructor builds the property tables once, before first use. Every instance
		/// shares them.
		/// </summary>
		static ApiCallStatisticEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ApiCallStatisticEntity():base("ApiCallStatisticEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set on this entity.</param>
		public ApiCallStatisticEntity(IEntityFields2 fields):base("ApiCallStatisticEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApiCallStatisticEntity</param>
		public ApiCallStatisticEntity(IValidator validator):base("ApiCallStatisticEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="acsId">PK value for ApiCallStatistic which data should be fetched into this ApiCallStatistic object</param>
		public ApiCallStatisticEntity(System.Int64 acsId):base("ApiCallStatisticEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty because that call replaces Fields. Setting the
			// key first would lose it.
			this.AcsId = acsId;
		}

		/// <summary> CTor</summary>
		/// <param name="acsId">PK value for ApiCallStatistic which data should be fetched into this ApiCallStatistic object</param>
		/// <param name="validator">The custom validator object for this ApiCallStatisticEntity</param>
		public ApiCallStatisticEntity(System.Int64 acsId, IValidator validator):base("ApiCallStatisticEntity")
		{
			InitClassEmpty(validator, null);
			// Same ordering as above: the fields must exist before the key is assigned.
			this.AcsId = acsId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApiCallStatisticEntity(SerializationInfo info, StreamingContext context) : base(info, context)		{

			// With Fast serialization optimization the fixup step is skipped, because base
			// deserialization already handles it.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data access logic, please don't use directly.</remarks>
		/// <param name="propertyName">Name of the property..</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{

			switch(propertyName)
			{
				default:

					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END

					break;
			}
			// The base hook is called even though this entity has no relations of its own, so
			// extensions still see the call.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations collection for the specified field of type. Used for prefetch path logic.</summary>
		/// <param name="fieldName">Actually field name, not used.</param>
		/// <returns>The relation for the fieldname specified, or the entire set of relations if fieldname is empty. Returns empty relation collection if not found</returns>
		/// <remarks>Don't use this method directly, only used by generated code.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations of this entity for the field mentioned. </summary>
		/// <param name="fieldName">The fieldname.</param>
		/// <returns>RelationCollection containing the found relations for the specified fieldName, if not found, an empty relationCollection is returned</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An empty collection comes back for every field name, never null, so callers can
			// enumerate it without a check.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:

					// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			return toReturn;
		}


		/// <summary>
		/// Determines whether the entity has one-way relations set for the property specified.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// True if there are one-way relations set for the property, otherwise false.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity defines no one-way relations of its own, so the answer comes from the
			// base alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by DataAccessAdapter.FetchNewRelatedEntityUsingConstraints to efficiently set already fetched related entities.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field related to the entity to set. This parameter is used in the InRelationForeignKeyFieldChangeRequiresEntityUpdate() so
		/// it can determine whether for the change in relationship an entity actually has to be refetched or not.</param>
		/// <remarks>Used by data access logic, please don't use.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Unsets the related entity property if it is set to the current entity, otherwise it willl be ignored.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field related to the entity to unset. This parameter is used in the InRelationForeignKeyFieldChangeRequiresEntityUpdate() so
		/// it can determine whether for the change in relationship the related entity has to be refetched or not.</param>
		/// <param name="signalRelatedEntityManyToOne">Mostly obsolete, only for backward compatibility left. Will signal the 1:n side to fetch its data again.</param>
		/// <remarks>Used by data access logic, please don't use.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets a list of all directly related entities and removes the entity from itself. Used by DataAccessAdapter.FetchEntity to prepare recursive save actions downwards the graph</summary>
		/// <returns>List of related entities</returns>
		/// <remarks>Used by data access logic, please don't use.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{

			// The list is always empty, so recursive saves stop at this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all directly related entities and removes the entity from itself. Used by DataAccessAdapter.FetchEntity to prepare recursive delete actions upwards the graph</summary>
		/// <returns>List of related entities</returns>
		/// <remarks>Used by data access logic, please don't use.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{

			// The list is always empty unless user code adds to it, so recursive deletes stop
			// here.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are a container of this entity directly or serve this entity in a deeper nested form.  Used by DataAccessAdapter.FetchEntity to prepare recursive save actions downwards the graph</summary>
		/// <returns>List of IEntityCollection objects which are updated and called with SaveMulti to persist them into the persistent storage</returns>
		/// <remarks>Used by data access logic, please don't use.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{

			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Required for Binary Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// Serialization is left entirely to the base class, since this entity keeps no related
			// members of its own.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of the entity represented by this instance</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApiCallStatisticRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFactory2 object which is bound to this entity.</summary>
		/// <returns>The EntityFactory for ApiCallStatisticEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls return the same factory
			// instead of building a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(ApiCallStatisticEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue from which the collections are going to be retrieved.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance contains populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			
			// Nothing of its own is ever populated, so the result comes from the base.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the related data.
		/// </summary>
		/// <returns>
		/// Yet not provided data populated in generated methods
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedDataMethod

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Gets an instance of the RelationClasses.StaticApiCallStatisticRelations relations factory.</summary>
		public static RelationClasses.ApiCallStatisticRelations Relations
		{
			// Each access builds a new relations object, so callers holding one do not share
			// state.
			get { return new RelationClasses.ApiCallStatisticRelations(); }
		}
		
		/// <summary>Returns the custom properties hashtable which applies to this EntityType. Is ReadOnly, static and is read at construction time of an entity.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{ 
			// This returns the shared static dictionary, not a copy. A change made through it
			// affects every instance.
			get { return _customProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable which applies to this EntityType.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return ApiCallStatisticEntity.CustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable which contains per fieldname a hashtable of custom properties for that field. Is ReadOnly, static and is read at construction time of an entity.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable which contains per fieldname a hashtable of custom properties for that field.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return ApiCallStatisticEntity.FieldsCustomProperties;}
		}

		/// <summary> The AcsId property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ACS_Id".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int64 AcsId
		{ 
			get { return (System.Int64)GetValue((int)ApiCallStatisticFieldIndex.AcsId, true); }
			// AcsId is the identity primary key, so the database assigns its value on insert.
			set { SetValue((int)ApiCallStatisticFieldIndex.AcsId, value); }
		}

		/// <summary> The Action property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ActionName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Action
		{ 
			// Action is limited to 255 characters at the column.
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.Action, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.Action, value); }
		}

		/// <summary> The AdditionalInfo property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."AdditionalInfo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AdditionalInfo
		{ 
			// AdditionalInfo is stored in a column with no practical length limit.
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.AdditionalInfo, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.AdditionalInfo, value); }
		}

		/// <summary> The ApiName property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ApiName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ApiName
		{ 
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.ApiName, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.ApiName, value); }
		}

		/// <summary> The Controller property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ControllerName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Controller
		{ 
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.Controller, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.Controller, value); }
		}

		/// <summary> The DateRecordedUtc property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."DateRecordedUTC".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DateRecordedUtc
		{ 
			// DateRecordedUtc is a required column, so it must hold a value before a save.
			get { return (System.DateTime)GetValue((int)ApiCallStatisticFieldIndex.DateRecordedUtc, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.DateRecordedUtc, value); }
		}

		/// <summary> The Duration property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."Duration".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Double Duration
		{ 
			// The column is held as a decimal with no decimal places, while the property is a
			// double.
			get { return (System.Double)GetValue((int)ApiCallStatisticFieldIndex.Duration, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.Duration, value); }
		}

		/// <summary> The ExceptionCategory property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ExceptionCategory".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ExceptionCategory
		{ 
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.ExceptionCategory, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.ExceptionCategory, value); }
		}

		/// <summary> The ExceptionMessage property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ExceptionMessage".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ExceptionMessage
		{ 
			// ExceptionMessage has no practical length limit, so full messages can be kept.
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.ExceptionMessage, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.ExceptionMessage, value); }
		}

		/// <summary> The ExecutionEndTime property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ExecutionEndTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExecutionEndTime
		{ 
			// ExecutionEndTime is the only one, together with ExecutionStartTime, of the date
			// columns that may be null, so readers must handle a missing value.
			get { return (System.Nullable<System.DateTime>)GetValue((int)ApiCallStatisticFieldIndex.ExecutionEndTime, false); }
			set { SetValue((int)ApiCallStatisticFieldIndex.ExecutionEndTime, value); }
		}

		/// <summary> The ExecutionStartTime property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ExecutionStartTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExecutionStartTime
		{ 
			// This may be null, so any duration worked out from it must handle a missing value.
			get { return (System.Nullable<System.DateTime>)GetValue((int)ApiCallStatisticFieldIndex.ExecutionStartTime, false); }
			set { SetValue((int)ApiCallStatisticFieldIndex.ExecutionStartTime, value); }
		}

		/// <summary> The Host property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."Host".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Host
		{ 
			// Host is stored as text of up to 255 characters.
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.Host, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.Host, value); }
		}

		/// <summary> The Identifier property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."Identifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Identifier
		{ 
			// Identifier is limited to 100 characters at the column.
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.Identifier, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.Identifier, value); }
		}

		/// <summary> The InnerException property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."InnerException".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String InnerException
		{ 
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.InnerException, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.InnerException, value); }
		}

		/// <summary> The MethodParameters property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."MethodParameters".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MethodParameters
		{ 
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.MethodParameters, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.MethodParameters, value); }
		}

		/// <summary> The Port property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."Port".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Port
		{ 
			// Port is stored as text of up to 50 characters, not as a number.
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.Port, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.Port, value); }
		}

		/// <summary> The SitId property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."SIT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SitId
		{ 
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.SitId, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.SitId, value); }
		}

		/// <summary> The StackTrace property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."StackTrace".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StackTrace
		{ 
			// StackTrace has no practical length limit, so full traces can be kept.
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.StackTrace, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.StackTrace, value); }
		}

		/// <summary> The UllId property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ULL_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UllId
		{ 
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.UllId, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.UllId, value); }
		}

		/// <summary> The UserId property of the Entity ApiCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCallStatistic"."ET_UserId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UserId
		{ 
			// UserId is the one nullable text column, so a call with no known user can still be
			// stored.
			get { return (System.String)GetValue((int)ApiCallStatisticFieldIndex.UserId, true); }
			set { SetValue((int)ApiCallStatisticFieldIndex.UserId, value); }
		}

		/// <summary>Gets the inheritance hierarchy type for the class represented by this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (bool)false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiCallStatisticEntity;}
		}

		#endregion

		
		#region Custom Entity code
		/// <summary>
		/// Callback called from within constructors to initialize member objects.
		/// </summary>
		/// <remarks>CD:OnInitClassMembersComplete</remarks> 
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that callback can
			// already use the injected members.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Sets up the custom properties hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. Keys must match the property names
			// exactly. Add throws on a duplicate name, which would make the type fail to load.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Action", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApiName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Controller", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateRecordedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Duration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptionCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptionMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExecutionEndTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExecutionStartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Host", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Identifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnerException", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MethodParameters", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Port", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StackTrace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApiCallStatisticEntity</param>
		/// <param name="fields">Fields of this entity</param>
		/// <remarks>CD:InitClassEmpty</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here. Fields must exist before the validator is attached and before
			// InitClassMembers runs. OnInitialized comes last, so its handlers see a fully set-up
			// entity.
			OnInitializing();
			// When no fields object is passed, a fresh, empty set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised when the validity of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether the entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes. Setting the same value
				// twice raises it once.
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
		/// Performs a check if the object is valid in the given data context.
		/// </summary>
		/// <returns>True if valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// With no rules registered the loop does nothing, and the result then depends only on
			// errors already stored on the entity.
			foreach (var rule in _validationRules)
			{
				// A rule returns an error text, or null or empty when the field passes. The
				// dictionary key must be the field name, because it is used as the field the error
				// is stored on.
				string error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(rule.Key, error, false);
					// Raised so that anything bound to the field re-reads its error text.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on every field error the entity holds, not only on those found in
			// this pass. Errors set earlier through SetRelatedEntityFieldError also count, so an
			// error that is never cleared keeps the entity invalid on every later save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fills the created and updated audit fields with the current user and time.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved once per save. A service locator must already be configured
			// by the time any save runs.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are written only on the first insert. UpdatedBy and
				// UpdatedOn are written on every save, including that insert.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends with the
					// suffix is filled, whatever its prefix.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps its existing value and
						// is not cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local time (DateTime.Now), unlike the UTC value kept in
						// DateRecordedUtc.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the audit fields are left untouched on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and generates a primary key before it is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Turning on ByPassAutoAuditing only skips the audit fields. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so the audit values are already
			// in place when the errors are collected. Any field error stops the save with an
			// exception, and nothing after this point runs.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The error collection may be null, so it is checked before it is enumerated.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// Each field error is put on its own line after the fixed heading. For example,
				// two errors "A" and "B" give the heading, a line break, then a line with "A" and
				// a line with "B".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, it has no value yet, and the
			// generator accepts the entity. Composite, numeric or preset keys are left as they
			// are.
			if (this.IsNew)
			{
				IEntity2 entity = this;
				if (entity.PrimaryKeyFields.Count == 1)
				{
					if (entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller has already set is kept and never overwritten.
						if (entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is needed, so entities
							// that skip this branch never need it registered.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error on the field specified and signals the change.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This does not recompute IsValidEntity. The flag keeps its old value until
			// ValidateThis runs again.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
