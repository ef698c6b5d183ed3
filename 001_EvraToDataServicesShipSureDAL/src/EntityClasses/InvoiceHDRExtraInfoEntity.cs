using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceHDRExtraInfo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvoiceHDRExtraInfoEntity : CommonEntityBase
	{
		private InvoiceHeaderEntity _invoiceHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Gets or sets ProjectDescription
		/// </summary>
		public string	ProjectDescription		{ get; set; }

		/// <summary>
		/// Gets or sets ATCCode
		/// </summary>
		public string ATCCode{ get; set; }
		#region Class Constructors

		/// <summary>
		/// Initializes the <see cref="InvoiceHDRExtraInfoEntity"/> class.
		/// </summary>
		static InvoiceHDRExtraInfoEntity()
		{
			// Runs once per type, before any instance exists, so the shared custom property tables
			// are ready for every entity.
			SetupCustomPropertyHashtables();
		}

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="InvoiceHDRExtraInfoEntity"/> class.</summary>
		public InvoiceHDRExtraInfoEntity():base("InvoiceHDRExtraInfoEntity")
		{
			// Parameterless constructor used for new rows; no key is set, so OnBeforeEntitySave
			// may generate one.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceHDRExtraInfoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceHDRExtraInfoEntity(IEntityFields2 fields):base("InvoiceHDRExtraInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceHDRExtraInfoEntity"/> class with the validator specified.</summary>
		/// <param name="validator">The custom validator object for this InvoiceHDRExtraInfoEntity</param>
		public InvoiceHDRExtraInfoEntity(IValidator validator):base("InvoiceHDRExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceHDRExtraInfoEntity"/> class.</summary>
		/// <param name="iheId">PK value for InvoiceHDRExtraInfo which data should be fetched into this InvoiceHDRExtraInfo object</param>
		public InvoiceHDRExtraInfoEntity(System.String iheId):base("InvoiceHDRExtraInfoEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation so it lands in the freshly created fields rather
			// than being replaced by them.
			this.IheId = iheId;
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceHDRExtraInfoEntity"/> class.</summary>
		/// <param name="iheId">PK value for InvoiceHDRExtraInfo which data should be fetched into this InvoiceHDRExtraInfo object</param>
		/// <param name="validator">The custom validator object for this InvoiceHDRExtraInfoEntity</param>
		public InvoiceHDRExtraInfoEntity(System.String iheId, IValidator validator):base("InvoiceHDRExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.IheId = iheId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceHDRExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initialiser is not run on this path, so the rule dictionary is
			// recreated here; without it ValidateThis would hit a null dictionary after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// In Fast serialization mode the related header is not part of the stream, so it is
			// neither read nor rewired here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeader = (InvoiceHeaderEntity)info.GetValue("_invoiceHeader", typeof(InvoiceHeaderEntity));
				if(_invoiceHeader!=null)
				{
					// Re-hooks the save notification that is lost with the event handlers during
					// serialization.
					_invoiceHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The entity will conjure up the correct Entity objects to sync with. If the field isn't a FK field, it will simply call the base.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// IheCoyId and IheVoucher together form the foreign key to the header; changing either
			// one detaches the loaded header, since it no longer matches.
			switch((InvoiceHDRExtraInfoFieldIndex)fieldIndex)
			{
				case InvoiceHDRExtraInfoFieldIndex.IheCoyId:
					DesetupSyncInvoiceHeader(true, false);
					break;
				case InvoiceHDRExtraInfoFieldIndex.IheVoucher:
					DesetupSyncInvoiceHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a single related Entity to this entity, using a relation which represents its role in the relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "InvoiceHeader":
					this.InvoiceHeader = (InvoiceHeaderEntity)(entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for field of type entity that are defined in this entity.</summary>
		/// <param name="fieldName">Name of the field for which the property relations are requested for</param> 
		/// <returns>RelationCollection with instances for which the field has a reference to</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{	
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for field of type entity that are defined in this entity.</summary>
		/// <param name="fieldName">Name of the field for which the property relations are requested for</param> 
		/// <returns>RelationCollection with instances for which the field has a reference to</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch (fieldName)
			{
				case "InvoiceHeader":
					toReturn.Add(Relations.InvoiceHeaderEntityUsingIheCoyIdIheVoucher);
					break;
			}
			
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is not a property
		/// which represents a relation, the method will return false as well</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the propertyname specified represents a relation which is one way / single sided</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No field index is ever assigned, so the result always comes from the base class.
			int fieldIndex = -1;
			switch(propertyName)
			{
				default:
					return (fieldIndex > -1) || base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation (Not Set is not allowed), the opposite relation
		/// (so the relation 'other side') is set to this entity as well (where applicable).</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the entity is to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeader":
					SetupSyncInvoiceHeader(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation, the opposite relation
		/// (so the relation 'other side') is set to null as well (where applicable)</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the entity is to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeader":
					DesetupSyncInvoiceHeader(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities that depend (with the referential constraint held by the other entity) on this entity.
		/// The returned list contains entities of the following types: </summary>
		/// <returns>List with all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that are depended on by this entity (so the entities required to save this entity).
		/// The returned list contains entities of the following types:<br/> </summary>
		/// <returns>List with all entities this entity depens on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header must be saved first because this row's key includes its company id and
			// voucher.
			if(_invoiceHeader!=null)
			{
				toReturn.Add(_invoiceHeader);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list with all the member entity collections (so direct related entity collections) which are currently available
		/// for this entity. The returned list contains all the entity collections of the following types: </summary>		
		/// <returns>List with member entity collections, can be empty.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its header, so the deserialized
				// copy carries no link to it.
				info.AddValue("_invoiceHeader", (!this.MarkedForDeletion?_invoiceHeader:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the relations of this entity as a collection. Usable for generic traversal of the graph</summary>
		/// <returns>Collection with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceHDRExtraInfoRelations().GetAllRelations();
		}		

		/// <summary> Retrieves the related entity of type 'InvoiceHeaderEntity' which has to be
		/// added to the RelationPredicateBucket packaging.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The header is found by company id and voucher, the same two fields as the relation;
			// the two predicates are ANDed.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.CoyId, null, ComparisonOperator.Equal, this.IheCoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.InhVoucher, null, ComparisonOperator.Equal, this.IheVoucher));

			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity. </summary>
		/// <returns> </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHDRExtraInfoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used for recursive graph hierarchy fetches.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue. Used for recursive graph hierarchy fetches.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary><see cref="IEntityCore.HasPopulatedMemberEntityCollections"/>.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the entity member queue with the collections filled which were set to non-empty. Used for recursive graph hierarchy fetches.</summary>
		/// <param name="collectionsQueue">The entity queue.</param>
		/// <param name="requiredQueue">The 'requiredness' queue: if true, item is a required prefetch relation, otherwise it's optional</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with as value the related entity of this entity and as key the name of the field in this entity which represents the related entity.
		/// </summary>
		/// <returns>Dictionary with the above specified elements</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceHeader", _invoiceHeader);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty table; a field missing from this list has no
			// entry in FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheInhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheIsMatched", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheNetValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhePromisedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheSrvPeriodFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheSrvPeriodTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheUnallocatedCash", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IheVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrjId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TravelPnrcode", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _invoiceHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_invoiceHeader, new PropertyChangedEventHandler( OnInvoiceHeaderPropertyChanged ), "InvoiceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHDRExtraInfoRelations.InvoiceHeaderEntityUsingIheCoyIdIheVoucherStatic, true, signalRelatedEntity, "InvoiceHDRExtraInfos", resetFKFields, new int[] { (int)InvoiceHDRExtraInfoFieldIndex.IheCoyId, (int)InvoiceHDRExtraInfoFieldIndex.IheVoucher } );		
			// Cleared after the base call, which still needs the old reference to unhook it.
			_invoiceHeader = null;
		}

		/// <summary>setups the sync logic for member _invoiceHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeader(IEntityCore relatedEntity)
		{
			// Setting the same header again does nothing, so handlers are not hooked twice.
			if(_invoiceHeader!=relatedEntity)
			{		
				// The old header is unhooked and its FK fields reset before the new one is
				// attached, so a header is never left subscribed to this entity.
				DesetupSyncInvoiceHeader(true, true);
				_invoiceHeader = (InvoiceHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_invoiceHeader, new PropertyChangedEventHandler( OnInvoiceHeaderPropertyChanged ), "InvoiceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHDRExtraInfoRelations.InvoiceHeaderEntityUsingIheCoyIdIheVoucherStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity _invoiceHeader</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnInvoiceHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceHDRExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A passed-in fields object is used as is; only when it is null are fresh fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary> Gets the Relations collection which represent relations this entity has with other entities. </summary>
		public static InvoiceHDRExtraInfoRelations Relations
		{
			// A new relations object is built on every read.
			get	{ return new InvoiceHDRExtraInfoRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion


		#region Custom Entity Collection Accessor wrapper
		/// <summary> Gets an instance of the PrefetchPathElement2 object to use for a prefetch path element when fetching data for this entity.
		/// This Prefetch path element will fetch the related 'InvoiceHeader' entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeader
		{
			// Index 0 is the single relation returned for "InvoiceHeader"; the path fetches the
			// header side of a many-to-one link.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHDRExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#endregion

		#region Custom Entity Custom Properties Hashtable getters
		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}
		#endregion


		/// <summary> The AtcId property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."AtcId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 6<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AtcId
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.AtcId, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.AtcId, value); }
		}

		/// <summary> The IheCoyId property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheCoyId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String IheCoyId
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheCoyId, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheCoyId, value); }
		}

		/// <summary> The IheCreatedBy property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String IheCreatedBy
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheCreatedBy, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheCreatedBy, value); }
		}

		/// <summary> The IheCreatedOn property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> IheCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheCreatedOn, false); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheCreatedOn, value); }
		}

		/// <summary> The IheId property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 13<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String IheId
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheId, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheId, value); }
		}

		/// <summary> The IheInhId property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheInhId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 13<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String IheInhId
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheInhId, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheInhId, value); }
		}

		/// <summary> The IheIsMatched property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheIsMatched"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> IheIsMatched
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheIsMatched, false); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheIsMatched, value); }
		}

		/// <summary> The IheNetValue property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheNetValue"<br/>
		/// Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> IheNetValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheNetValue, false); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheNetValue, value); }
		}

		/// <summary> The IhePromisedDate property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IhePromisedDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> IhePromisedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IhePromisedDate, false); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IhePromisedDate, value); }
		}

		/// <summary> The IheSrvPeriodFrom property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheSrvPeriodFrom"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> IheSrvPeriodFrom
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheSrvPeriodFrom, false); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheSrvPeriodFrom, value); }
		}

		/// <summary> The IheSrvPeriodTo property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheSrvPeriodTo"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> IheSrvPeriodTo
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheSrvPeriodTo, false); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheSrvPeriodTo, value); }
		}

		/// <summary> The IheUnallocatedCash property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheUnallocatedCash"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> IheUnallocatedCash
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheUnallocatedCash, false); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheUnallocatedCash, value); }
		}

		/// <summary> The IheUpdatedBy property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String IheUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheUpdatedBy, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheUpdatedBy, value); }
		}

		/// <summary> The IheUpdatedOn property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> IheUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheUpdatedOn, false); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheUpdatedOn, value); }
		}

		/// <summary> The IheVoucher property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."IheVoucher"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String IheVoucher
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.IheVoucher, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.IheVoucher, value); }
		}

		/// <summary> The PrjId property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."PrjId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 7<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String PrjId
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.PrjId, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.PrjId, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable, so reading it before a value is set depends on what
			// GetValue returns for a missing value type.
			get { return (System.Guid)GetValue((int)InvoiceHDRExtraInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.Rowguid, value); }
		}

		/// <summary> The TravelPnrcode property of the Entity InvoiceHDRExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHDRExtraInfo"."TravelPNRCode"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String TravelPnrcode
		{
			get { return (System.String)GetValue((int)InvoiceHDRExtraInfoFieldIndex.TravelPnrcode, true); }
			set	{ SetValue((int)InvoiceHDRExtraInfoFieldIndex.TravelPnrcode, value); }
		}

		/// <summary> Gets / sets related entity of type 'InvoiceHeaderEntity' which has a relation to this entity, via the relation 'InvoiceHDRExtraInfo_.InvoiceHeaderEntityUsingIheCoyIdIheVoucher'.<br/>
		/// If this entity is saved the related entity will be saved as well, if the update is required.</summary>
		[Browsable(false)]
		public virtual InvoiceHeaderEntity InvoiceHeader
		{
			get
			{
				return _invoiceHeader;
			}
			set
			{
				// During deserialization the header is attached directly, skipping the navigator
				// logic that would touch the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeader(value);
				}
				else
				{
					// Goes through the navigator so the header's "InvoiceHDRExtraInfos" collection
					// stays in step with this reference.
					SetSingleRelatedEntityNavigator(value, "InvoiceHDRExtraInfos", "InvoiceHeader", _invoiceHeader, true);
				}
			}
		}

		/// <summary>The InheritanceHierarchyType value which indicates which entity is in a inheritance hierarchy.</summary>
		/// <remarks>This property is used by LLBLGen Pro runtime to determine which inheritance type hierarchy this entity instance is in.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Returns true if this is object is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHDRExtraInfoEntity; }
		}
		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity Methods

		/// <summary>Triggered when a Validation attribute's certain result has changed.</summary>
		public event EventHandler ValidationChanged;

		
		/// <summary>Check whether the object is valid overall.</summary>
		bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of the flag, so repeated validation with
				// the same outcome raises nothing.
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



		public bool ValidateThis()
		{
			// With no rules registered, only errors already held on the entity decide the result.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// Errors are only added, never cleared here; a rule that now passes does not
					// remove its earlier message.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all errors recorded on the entity, not only those set by
			// this loop, so errors left from earlier calls or from SetRelatedEntityFieldError also
			// make it invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on each save through the service locator, so a locator
			// with no IContextUserService registered makes every audited save fail.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped; here that is IheCreatedBy,
			// IheCreatedOn, IheUpdatedBy and IheUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				//Only set auditing fields during new entities.
				if (IsNew)
				{
					// A null user id leaves the field as it was rather than overwriting it with
					// null.
					if (fieldName.EndsWith("CreatedBy") && contextService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;  
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is written, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;  
					}
				}

				// Update fields are stamped on every save, new or not, so a new row gets matching
				// created and updated values.
				if (fieldName.EndsWith("UpdatedBy") && contextService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;  
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;  
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in, for
			// instance when copying rows that must keep their first creator and dates.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules that look at CreatedBy, UpdatedOn
			// and the like see the values about to be written.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(field.Value);
					}
				}

				// Throwing here aborts the save; the message lists each field error on its own
				// line after the fixed heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +  sb.ToString(), this);
			}

			if (IsNew)
			{
				// A generated key is assigned only when the key is a single string field, the row
				// is new and no key was set; composite keys such as IheCoyId plus IheVoucher plus
				// IheId fall outside this branch and must be filled by the caller.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						// The generator decides whether this entity uses the standard identifier
						// scheme; when it says no, the key stays null and the save goes on without
						// one.
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var key = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Lets outside code attach an error to a field of this entity and notify bound views,
		/// feeding the same error set ValidateThis checks.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			/// <summary>Member name InvoiceHeader</summary>
			public static readonly string InvoiceHeader = "InvoiceHeader";
		}
	}
}
