using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ClientChartDetail'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class ClientChartDetailEntity : CommonEntityBase	{
		private ClientChartHeaderEntity _clientChartHeader;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules
							= new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ClientChartHeader</summary>
			public static readonly string ClientChartHeader = "ClientChartHeader";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or
		/// any of the derived entity class is instantiated.
		/// </summary>
		static ClientChartDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ClientChartDetailEntity():base("ClientChartDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientChartDetailEntity(IEntityFields2 fields):base("ClientChartDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ClientChartDetailEntity</param>
		public ClientChartDetailEntity(IValidator validator):base("ClientChartDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="cldId">PK value for ClientChartDetail which data should be fetched into this ClientChartDetail object</param>
		public ClientChartDetailEntity(System.String cldId):base("ClientChartDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting CldId on a new entity only assigns the key. It does not fetch the row.
			this.CldId = cldId;
		}

		/// <summary> CTor</summary>
		/// <param name="cldId">PK value for ClientChartDetail which data should be fetched into this ClientChartDetail object</param>
		/// <param name="validator">The custom validator object for this ClientChartDetailEntity</param>
		public ClientChartDetailEntity(System.String cldId, IValidator validator):base("ClientChartDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CldId = cldId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ClientChartDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run on the deserialization path, so the rules
			// dictionary is created here. Any rules registered before serialization are not
			// carried over.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

			// With fast serialization the header reference is neither written nor read here. The
			// base class is left to handle that case.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_clientChartHeader = (ClientChartHeaderEntity)info.GetValue("_clientChartHeader", typeof(ClientChartHeaderEntity));
				if(_clientChartHeader!=null)
				{
					// The header's AfterSave event is rewired by hand, because event subscriptions
					// do not survive serialization.
					_clientChartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field component of this entity is changed.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the setup.</param>
		override protected void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ClientChartDetailFieldIndex)fieldIndex)
			{
				case ClientChartDetailFieldIndex.ClhId:
					// Changing ClhId by hand breaks the link to the in-memory header object, but
					// the header is not told and the FK field is not reset. This keeps the new
					// ClhId value.
					DesetupSyncClientChartHeader(true, false);
					break;

				default:
					break;
			}

			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMSetupViolationException">Thrown when the entity passed isn't of the type expected, or the name passed isn't a valid navigator property.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ClientChartHeader":
					this.ClientChartHeader = (ClientChartHeaderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which will be traversed when navigating from this entity to the foreign key field specified</summary>
		/// <param name="fieldName">Name of the 'foreign key' field to get the relations for which need to be navigated to get from this entity to the related entity.</param>
		/// <returns>A relation collection containing all the relations to navigate from this entity to the target entity field passed in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ClientChartHeader":
					toReturn.Add(Relations.ClientChartHeaderEntityUsingClhId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks for one-way relations during a remove action</summary>
		/// <param name="propertyName">Property identifying the relatedentity's name</param>
		/// <returns>true if there are valid (!= null) one-way relations which would row-fks</returns>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfOneWayRelations = 0;
			
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations of its own, so the count stays zero
					// and the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which should be used to set a relation to the related entity</param>
		/// <exception cref="ORMSetupViolationException">Thrown when the entity passed isn't of the type expected, or the name passed isn't a valid navigator property.</exception>
		/// <exception cref="ORMQueryConstructionException">Thrown when no relation was found using the name passed in.</exception>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ClientChartHeader":
					SetupSyncClientChartHeader(relatedEntity);
					break;
				default:
					break;        
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">the related entity to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the property which should be used to unset a relation to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <exception cref="ORMQueryConstructionException">Thrown when no relation was found using the name passed in.</exception>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ClientChartHeader":
					// Unsetting from the header side resets ClhId, but does not signal the header
					// back, which avoids a loop.
					DesetupSyncClientChartHeader(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references. (entities of which this entity is a depedent of). </summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity (entities which reference this entity). </summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The header is the entity this line references, so it is returned here as the related
			// entity for save ordering.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_clientChartHeader!=null)
			{
				toReturn.Add(_clientChartHeader);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections which are referenced by this entity.</summary>
		/// <returns>List of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		#region Custom Serialization logic	
		/// <summary>GetObjectData implementation</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null header, so the related header is
				// not sent along with a row being deleted.
				info.AddValue("_clientChartHeader", (!this.MarkedForDeletion?_clientChartHeader:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary> Gets a list of all the relations defined for ClientChartDetailEntity</summary>
		/// <returns>A List of all the relations which have been defined in this class. (more are defined in the DAO classes)</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ClientChartDetailRelations().GetAllRelations();
		}

		/// <summary>Returns the relation information for the related entity ClientChartHeaderEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoClientChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses this line's current ClhId. A null ClhId gives an equality test
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ClientChartHeaderFields.ClhId, null, ComparisonOperator.Equal, this.ClhId));
			return bucket;
		}
		
		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ClientChartDetailEntityFactory));
		}
		/// <summary>
		/// Adds the member entity collections to the collections queue, for recursive saving.
		/// It also sets the ActiveContext for the member collections to the one queued, so the recursive save will save using the transaction of the current entity.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Gets the member entity collections from collections queue, for recursive saving.
		/// It also sets the ActiveContext for the member collections to the one queued, 
		/// so the recursive save will save using the transaction of the current entity.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Determines whether this entity has populated any member entity collections, and optionally returns one.
		/// Internally recursively calls itself.
		/// </summary>
		/// <returns>true if this entity has any entity collection which is instantiated as well as populated with entities</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>
		/// Creates the member entity collections queue for recursive saving.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
				
		/// <summary>
		/// Gets all related data objects, stored in related entities, if there are any. Used by the entity fetchers. 
		/// </summary>
		/// <returns>Hashtable with name of the member variable / property as the key and the related data object as the value, or an empty Hashtable</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The header entry is added even when it is null, so fetchers always see the key.
			toReturn.Add("ClientChartHeader", _clientChartHeader);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The per-field dictionaries are all empty. They exist so that lookups by field name
			// find an entry.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldAccOrder", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldAccReportLevel", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldAccReportSeq", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldBudgetSuff", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldClientAccNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldDesc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldLevel", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldParent", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldPosting", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldReversecheck", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldSeq", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CldUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

				
		#region Custom Property Hashtable Setup
		/// <summary>Returns the custom properties defined for this entity's type, so field custom properties for the entity's fields and entity custom properties for this entity's entity type.</summary>
		public static new global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets all the custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets all the custom properties for the fields of this entity type.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

					
		/// <summary>Removes the sync logic for member _clientChartHeader</summary>
		private void DesetupSyncClientChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _clientChartHeader, new PropertyChangedEventHandler( OnClientChartHeaderPropertyChanged ), "ClientChartHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticClientChartDetailRelations.ClientChartHeaderEntityUsingClhIdStatic, true, signalRelatedEntity, "ClientChartDetails", resetFKFields, new int[] { (int)ClientChartDetailFieldIndex.ClhId } );		
			// The reference is cleared after the base call, because that call needs the old header
			// to unhook its handler.
			_clientChartHeader = null;
		}
		
		/// <summary>setups the sync logic for member _clientChartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncClientChartHeader(IEntityCore relatedEntity)
		{
			// Assigning the same header again returns early, so the old sync is not torn down and
			// then rebuilt with duplicate handlers.
			if(_clientChartHeader==relatedEntity)
			{
				return;
			}		
			// The old header is detached first, with signalling and FK reset, before the new one
			// is linked. The order prevents the line from staying in two headers' collections at
			// once.
			DesetupSyncClientChartHeader(true, true);
			_clientChartHeader = (ClientChartHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _clientChartHeader, new PropertyChangedEventHandler( OnClientChartHeaderPropertyChanged ), "ClientChartHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticClientChartDetailRelations.ClientChartHeaderEntityUsingClhIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for property changed events in _clientChartHeader.</summary>
		private void OnClientChartHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ClientChartDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are. Otherwise a fresh empty
			// field set is created, which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}



		/// <summary>Returns the value of the CldAccOrder property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldAccOrder".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Int32> CldAccOrder
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClientChartDetailFieldIndex.CldAccOrder, false); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldAccOrder, value); }
		}

		/// <summary>Returns the value of the CldAccReportLevel property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldAccReportLevel".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Int32> CldAccReportLevel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClientChartDetailFieldIndex.CldAccReportLevel, false); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldAccReportLevel, value); }
		}

		/// <summary>Returns the value of the CldAccReportSeq property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldAccReportSeq".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Int32> CldAccReportSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClientChartDetailFieldIndex.CldAccReportSeq, false); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldAccReportSeq, value); }
		}

		/// <summary>Returns the value of the CldBudgetSuff property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldBudgetSuff".<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Byte CldBudgetSuff
		{
			// This field is not nullable, so reading it on a new entity before it is set can
			// throw.
			get { return (System.Byte)GetValue((int)ClientChartDetailFieldIndex.CldBudgetSuff, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldBudgetSuff, value); }
		}

		/// <summary>Returns the value of the CldClientAccNo property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldClientAccNo".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CldClientAccNo
		{
			get { return (System.String)GetValue((int)ClientChartDetailFieldIndex.CldClientAccNo, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldClientAccNo, value); }
		}

		/// <summary>Returns the value of the CldDesc property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 127.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CldDesc
		{
			get { return (System.String)GetValue((int)ClientChartDetailFieldIndex.CldDesc, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldDesc, value); }
		}

		/// <summary>Returns the value of the CldId property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String CldId
		{
			get { return (System.String)GetValue((int)ClientChartDetailFieldIndex.CldId, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldId, value); }
		}

		/// <summary>Returns the value of the CldLevel property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldLevel".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Int32> CldLevel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClientChartDetailFieldIndex.CldLevel, false); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldLevel, value); }
		}

		/// <summary>Returns the value of the CldParent property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldParent".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CldParent
		{
			get { return (System.String)GetValue((int)ClientChartDetailFieldIndex.CldParent, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldParent, value); }
		}

		/// <summary>Returns the value of the CldPosting property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldPosting".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CldPosting
		{
			get { return (System.String)GetValue((int)ClientChartDetailFieldIndex.CldPosting, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldPosting, value); }
		}

		/// <summary>Returns the value of the CldReversecheck property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldReversecheck".<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Byte> CldReversecheck
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ClientChartDetailFieldIndex.CldReversecheck, false); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldReversecheck, value); }
		}

		/// <summary>Returns the value of the CldSeq property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldSeq".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Int32> CldSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClientChartDetailFieldIndex.CldSeq, false); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldSeq, value); }
		}

		/// <summary>Returns the value of the CldType property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CldType
		{
			get { return (System.String)GetValue((int)ClientChartDetailFieldIndex.CldType, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldType, value); }
		}

		/// <summary>Returns the value of the CldUpdatedBy property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CldUpdatedBy
		{
			get { return (System.String)GetValue((int)ClientChartDetailFieldIndex.CldUpdatedBy, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldUpdatedBy, value); }
		}

		/// <summary>Returns the value of the CldUpdatedOn property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."CldUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime CldUpdatedOn
		{
			// This field is not nullable. On every save it is overwritten by the audit step unless
			// auditing is bypassed.
			get { return (System.DateTime)GetValue((int)ClientChartDetailFieldIndex.CldUpdatedOn, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.CldUpdatedOn, value); }
		}

		/// <summary>Returns the value of the ClhId property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."ClhId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String ClhId
		{
			get { return (System.String)GetValue((int)ClientChartDetailFieldIndex.ClhId, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.ClhId, value); }
		}

		/// <summary>Returns the value of the Rowguid property of this entity. If the entity is new (<see cref="CommonEntityBase.IsNew"/> returns true) this can throw a NullValueNotAllowedException </summary>
		/// <remarks>Mapped on database table field "ClientChartDetail"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ClientChartDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ClientChartDetailFieldIndex.Rowguid, value); }
		}




		/// <summary> Gets / sets related entity of type 'ClientChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ClientChartHeaderEntity ClientChartHeader
		{
			get { return _clientChartHeader; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would signal the header's ClientChartDetails collection mid-graph.
				if(this.IsDeserializing)
				{
					SetupSyncClientChartHeader(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps ClhId and the header's
					// ClientChartDetails collection in step with the new value. Null detaches this
					// line from its header.
					SetSingleRelatedEntityNavigator(value, "ClientChartDetails", "ClientChartHeader", _clientChartHeader, true); 
				}
			}
		}




		/// <summary>Checks if this entity is a subtype of another entity.</summary>
		/// <returns>False, this entity is never a subtype.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the hierarchy type this instance is in.</summary>
		/// <returns>None, this entity is never in a hierarchy.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}



		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartDetailEntity; }
		}
		





		/// <summary>Performs the initialization of all the required fields of this entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>Event which gets raised when the <see cref="P:IsValidEntity"/> property changes value.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates if this entity has obeyed all the business validation rules.<br/>
		/// Additional value of this is that you can bind the UI Save button to test this when you're using MVVM.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The guard stops the event from firing when the value is unchanged. A bound Save
				// button is refreshed only on a real change.
				if(_isValid != value) 
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}

			}
		}
			/// <summary>
		/// Validates the entities own rules, executed in ValidateThis, which goes off the _validationRules dictonary. 
		/// </summary>
		/// <returns>True if we are valid for our own rules, otherwise false</returns>
		public bool ValidateThis()
		{		
			
			// Goes through each rule, calls its delegate method, and adds the result to the entity's DataErrorInfoErrorsPerField dictionary of its 
			// base class.
			// This method is fired in OnBeforeEntitySave.
			foreach(var kvp in _validationRules) 
			{
				var errTest = kvp.Value(); // fire off the delegate
				if(!string.IsNullOrEmpty(errTest)) 
				{
					this.SetEntityFieldError(kvp.Key, errTest, false); // this sets the generic message, then
					OnPropertyChanged(kvp.Key); // set the specific message
				}
			}
	
			/* 
			SetEntityFieldError has a check which makes sure uncommitted values are removed from the DataErrorInfoErrorsPerField dictionary.
			Thus we don't have to remove others from it, ONLY those on that field if they fail.
			Thus repeated call of this, which is called in OnBeforeEntitySave and the UI, correctly sets the entity as invalid
			*/
	
			// we are valid if the dictionary doesn't contain any entries (only committed field validation fails get added to this.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			// Setting IsValidEntity raises ValidationChanged only when the value actually flips,
			// so repeated calls with no change do not fire the event.
			return IsValidEntity;		
		}
		
		
		/// <summary>
		/// Automatically sets audit fields: the created fields on new entities and the updated fields on every save.
		/// 
		/// Basically this works off convention over configuration, so no stored procedures or triggers are needed.
		/// </summary>
		private void SetAuditFields() 
		{
			// The user service is resolved once per save from the service locator. If no
			// IContextUserService is registered, the save fails here before any field is touched.
			var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		   

				// Audit columns are found by name suffix, not by a fixed list. Any field ending in
				// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that is
				// CldUpdatedBy and CldUpdatedOn.
				foreach (var field in this.Fields.GetFieldNames()) 
				{
					// Created fields are set only while the entity is new. Updated fields are set
					// on every save, so a new row gets both.
					if (this.IsNew) 
					{
						if (field.EndsWith("CreatedBy")) 
						{
							// A null user id leaves the field at its previous value rather than
							// overwriting it with null. CldUpdatedBy is not nullable, so a new row
							// saved with no user may be rejected by the database.
							if (ctx.GetCurrentUser().UserId != null) 
							{
								this.Fields[field].CurrentValue = ctx.GetCurrentUser().UserId;
							}

						}

						if (field.EndsWith("CreatedOn")) 
						{
							// DateTime.Now is local server time, not UTC.
							this.Fields[field].CurrentValue = DateTime.Now;
						}
					}

					// Updates - SHOULD ALWAYS happen as this runs only if they are dirty!

					if (field.EndsWith("UpdatedBy")) 
						{
							// The current user is fetched again for each matching field. Each call
							// must return the same user for the audit values to agree.
							if (ctx.GetCurrentUser().UserId != null) 
							{
								this.Fields[field].CurrentValue = ctx.GetCurrentUser().UserId;
							}
						}

						if (field.EndsWith("UpdatedOn")) 
						{
							this.Fields[field].CurrentValue = DateTime.Now;
						}
				}
		}
		/// <summary>
		/// Property allows the object's setting of audit fields to be defeated.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Save hook, in this order: audit fields, then validation, then key generation. Audit
		/// values are stamped before validation runs, so rules see the final user and time. A
		/// validation failure throws before a key is generated, so an invalid new row never takes a
		/// key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

				// Does make this operation totally transparent and avoids a trip to the DB for nothing and then back here again
				if(!ByPassAutoAuditing)
				{
					SetAuditFields();
				}

				// hook validity inspection when saving
				if (!ValidateThis()) 
				{
					var sb = new System.Text.StringBuilder();

					// The errors dictionary may be null even when ValidateThis returned false, so
					// it is checked before being walked. A null dictionary gives an empty error
					// list in the message.
					if(DataErrorInfoErrorsPerField != null)
					{
						foreach(var err in DataErrorInfoErrorsPerField)
						{
							sb.Append(Environment.NewLine);
							sb.Append(err.Value);
						}
					}

					// Every collected field error goes into one message, each on its own line, and
					// the save is aborted with this exception. An invalid entity never reaches the
					// database through this path.
					throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
						$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
				}
				
				// primary key autokey generation
				if(this.IsNew)
				{
					// A key is generated only for a single-column string key that is still null on
					// a new entity. A caller-supplied CldId, including an empty string, is kept as
					// it is, because only null triggers generation.
					if(this.PrimaryKeyFields.Count == 1)
					{
						if(this.PrimaryKeyFields[0].DataType == typeof(string))
						{
							if(this.PrimaryKeyFields[0].CurrentValue == null)
							{						
								var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

								// The generator decides whether this entity follows the standard
								// identifier scheme. If it does not, the key stays null and the
								// save continues without one.
								if(pkgen.IsEvraToStandardIdentifier(this))
								{
									var pk = pkgen.GeneratePrimaryKey(this);
									// The key is written into the primary key field directly,
									// after validation has already run, so no validation rule sees
									// the generated value.
									this.PrimaryKeyFields[0].CurrentValue = pk;
								}
							}
						}
					}
				}
		}

		// Allows us to set a field-level error on a child collection item, and it will bubble up to the parent it contains.  Effectively extended DataErrorInfo validation
		// helps the UI provide a nice message to the user
		public void SetRelatedEntityFieldError(string fieldname, string result) 
		{
			// The error is recorded against the named field, and the property change notification
			// lets data-bound UI show it. The next ValidateThis call counts it toward invalidity.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);		
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ClientChartDetailRelations Relations
		{
			// A new relations object is built on every access, so callers get no shared instance.
			get	{ return new ClientChartDetailRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains an IEntityCollection object with all ClientChartHeaderEntity objects which are related to this entity, by a relation of type 'm:1'.</summary>
		/// <returns>A new IPrefetchPathElement instance</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathClientChartHeader
		{
			// The single relation returned for "ClientChartHeader" is used to build a many-to-one
			// prefetch from detail to header.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ClientChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity, 0, null, null, null, null, "ClientChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	}
}
