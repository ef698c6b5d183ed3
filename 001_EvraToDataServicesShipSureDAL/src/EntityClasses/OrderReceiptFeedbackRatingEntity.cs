using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderReceiptFeedbackRating'.<br/><br/></summary>
	[Serializable]
	public class OrderReceiptFeedbackRatingEntity : CommonEntityBase
	{
		private GoodsReceiptFeedbackEntity _goodsReceiptFeedback;
		private PurchorderEntity _purchorder;

		/// <summary>Sets the Order receipt feedback properties.</summary>
		public void SetOrderReceiptFeedbackProperties(EvraTo.Contracts.Custom.PlannedMaintenance.GoodReceiptsFeedback receiptsFeedback, string orderNo, string coyId)
		{
			// OrrId is not set here, so a new record gets its key from the generator on save. The
			// purchase order link is resolved through CoyId and OrdOrderNo, while OrdId is stored
			// only as a plain value.
			this.OrdId = receiptsFeedback.OrderId;
			this.GrtId = receiptsFeedback.FeedbackTypeId;
			this.OrrRating = receiptsFeedback.OrderRating;
			this.OrrComment = receiptsFeedback.OrderComment;
			this.OrdOrderNo = orderNo;
			this.CoyId = coyId;
		}
		#region Class Code

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name GoodsReceiptFeedback</summary>
			public static readonly string GoodsReceiptFeedback = "GoodsReceiptFeedback";
			/// <summary>Member name Purchorder</summary>
			public static readonly string Purchorder = "Purchorder";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static OrderReceiptFeedbackRatingEntity()
		{
			// Runs once per type before any instance exists, so the static property tables are
			// ready for every constructor.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public OrderReceiptFeedbackRatingEntity():base("OrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderReceiptFeedbackRatingEntity(IEntityFields2 fields):base("OrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OrderReceiptFeedbackRatingEntity</param>
		public OrderReceiptFeedbackRatingEntity(IValidator validator):base("OrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="orrId">PK value for OrderReceiptFeedbackRating which data should be fetched into this OrderReceiptFeedbackRating object</param>
		/// <remarks>The entity is not fetched by this constructor. Use a DataAccessAdapter for that.</remarks>
		public OrderReceiptFeedbackRatingEntity(System.String orrId):base("OrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization on an empty entity. Nothing is loaded from the
			// database until an adapter fetches it.
			this.OrrId = orrId;
		}

		/// <summary> CTor</summary>
		/// <param name="orrId">PK value for OrderReceiptFeedbackRating which data should be fetched into this OrderReceiptFeedbackRating object</param>
		/// <param name="validator">The custom validator object for this OrderReceiptFeedbackRatingEntity</param>
		/// <remarks>The entity is not fetched by this constructor. Use a DataAccessAdapter for that.</remarks>
		public OrderReceiptFeedbackRatingEntity(System.String orrId, IValidator validator):base("OrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(validator, null);
			this.OrrId = orrId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderReceiptFeedbackRatingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not written by GetObjectData, so
			// they must not be read here either. Both methods have to test the same condition or
			// the stream will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_goodsReceiptFeedback = (GoodsReceiptFeedbackEntity)info.GetValue("_goodsReceiptFeedback", typeof(GoodsReceiptFeedbackEntity));
				if(_goodsReceiptFeedback!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on the
					// related entities are attached again after they are read back.
					_goodsReceiptFeedback.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					_purchorder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Rebuilds field metadata that is not carried in the stream, using the same
				// provider the entity was created with.
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderReceiptFeedbackRatingRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderReceiptFeedbackRatingRelations(); } }

		/// <summary> Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> Gets the custom properties hashtable per field for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Returns the prefetch path element which can be used for eager loading the related EntityCollection reference.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGoodsReceiptFeedback { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GoodsReceiptFeedbackEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("GoodsReceiptFeedback")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderReceiptFeedbackRatingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GoodsReceiptFeedbackEntity, 0, null, null, null, null, "GoodsReceiptFeedback", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns the prefetch path element which can be used for eager loading the related EntityCollection reference.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPurchorder { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderReceiptFeedbackRatingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties hashtable for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		
		/// <summary> Gets the custom properties hashtable per field for the type of this entity instance</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
	
		/// <summary>The CoyId property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."CoyId".<br/></remarks>
		public virtual string CoyId
		{
			// Fields are read through the framework by index, so the enum order must match the
			// field definitions.
			get { return (string)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.CoyId, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.CoyId, value); }
		}

		/// <summary>The GrtId property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."GrtId".<br/></remarks>
		public virtual string GrtId
		{
			get { return (string)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.GrtId, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.GrtId, value); }
		}

		/// <summary>The OrdId property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."OrdId".<br/></remarks>
		public virtual string OrdId
		{
			get { return (string)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrdId, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrdId, value); }
		}

		/// <summary>The OrdOrderNo property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."OrdOrderNo".<br/></remarks>
		public virtual string OrdOrderNo
		{
			get { return (string)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrdOrderNo, value); }
		}

		/// <summary>The OrrComment property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."OrrComment".<br/></remarks>
		public virtual string OrrComment
		{
			get { return (string)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrComment, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrComment, value); }
		}

		/// <summary>The OrrId property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."OrrId".<br/></remarks>
		public virtual string OrrId
		{
			get { return (string)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrId, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrId, value); }
		}

		/// <summary>The OrrRating property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."OrrRating".<br/></remarks>
		public virtual System.Nullable<System.Int32> OrrRating
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrRating, false); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrRating, value); }
		}

		/// <summary>The OrrUpdatedBy property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."OrrUpdatedBy".<br/></remarks>
		public virtual string OrrUpdatedBy
		{
			get { return (string)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrUpdatedBy, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrUpdatedBy, value); }
		}

		/// <summary>The OrrUpdatedOn property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."OrrUpdatedOn".<br/></remarks>
		public virtual System.DateTime OrrUpdatedOn
		{
			// The value is cast to a non-nullable DateTime, so it depends on the field holding a
			// value when it is read.
			get { return (System.DateTime)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrUpdatedOn, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.OrrUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity OrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderReceiptFeedbackRating"."Rowguid".<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderReceiptFeedbackRatingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderReceiptFeedbackRatingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'GoodsReceiptFeedbackEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual GoodsReceiptFeedbackEntity GoodsReceiptFeedback
		{
			get { return _goodsReceiptFeedback; }
			set 
			{ 
				// While deserializing, only the local sync is set up. The navigator path would
				// notify the other side and change FK fields that are being restored from the
				// stream.
				if(this.IsDeserializing)
				{
					SetupSyncGoodsReceiptFeedback(value);
				}
				else
				{
					// Outside deserialization the framework keeps both sides of the relation and
					// the FK fields in step.
					SetSingleRelatedEntityNavigator(value, "OrderReceiptFeedbackRatings", "GoodsReceiptFeedback", _goodsReceiptFeedback, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PurchorderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get { return _purchorder; }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncPurchorder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderReceiptFeedbackRatings", "Purchorder", _purchorder, true); 
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity subtype is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderReceiptFeedbackRatingEntity; }
		}

		#endregion


		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
        #region Validation

         public event EventHandler ValidationChanged;

         public bool IsValidEntity
         {
             get { return _isValid; }
             set
             {
                 // ValidationChanged fires only when the flag actually flips, not on every
                 // assignment.
                 if (_isValid == value) return;
                 _isValid = value;
                 if (null != ValidationChanged) ValidationChanged(this, System.EventArgs.Empty);
             }
         }
         private bool _isValid;

         public bool ValidateThis()
         {
             foreach (var rule in _validationRules)
             {
             
                 var rtn = rule.Value();
                 // A rule passes when it returns null or an empty string. Any other text becomes
                 // the error message for the field named by the rule's key.
                 if (string.IsNullOrEmpty(rtn)) continue;

                 SetEntityFieldError(rule.Key, rtn, false);
                 // Raising a property change lets bound views pick up the new error on that field.
                 OnPropertyChanged(rule.Key);
             }

             // Validity is read from the whole per-field error store, not only from the rules run
             // here. An error recorded earlier, for example through SetRelatedEntityFieldError,
             // also makes the entity invalid. A null store counts as no errors.
             IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
             return IsValidEntity;
         }

         private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

         #endregion


        /// <summary>
        /// Audit columns are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is filled, whatever its prefix. Here only OrrUpdatedBy and
        /// OrrUpdatedOn match. Timestamps come from DateTime.Now, which is local server time, not
        /// UTC.
        /// </summary>
        private void SetAuditFields()
        {
            var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so a later save never
                // overwrites them.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By field keeps whatever value it
                        // already had rather than being cleared.
                        if (ctx.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = (string)ctx.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }

                // Updated fields are written on every save of a new or existing entity, unless
                // ByPassAutoAuditing is set.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (ctx.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = (string)ctx.GetCurrentUser().UserId;

                }

                if (field.EndsWith("UpdatedOn")) Fields[field].CurrentValue = DateTime.Now;
            }

        }

        /// <summary>
        /// When true, the save keeps the audit values exactly as the caller set them.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Runs in a fixed order: audit fields first, then validation, then key assignment. Rules
        /// therefore see the audit values, and the key generator is never called for an entity that
        /// fails validation, because the throw comes first.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

           
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

           
            //validate entity before save
            //note - relation validation will not be applied
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                // The error store may be null even when validation failed, so it is checked before
                // it is enumerated.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kv in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kv.Value);
                    }
                }

                // The message lists each field error on its own line. For example, two errors "A"
                // and "B" give the fixed text, a newline, then a newline and "A", then a newline
                // and "B".
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, sb.ToString()), this);

            }


            //SET ID FOR SINGLE PK AS NEEDED, BEFORE SAVE
            if (this.IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field of
                // type string whose value is still null. Composite keys, non-string keys and keys
                // the caller already set are left as they are.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            
                            var idGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator itself decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (idGen.IsEvraToStandardIdentifier(this))
                            {
                                var newId = idGen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                       }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records an error against any field name, including relation names. The entity then
            // stays invalid on the next ValidateThis, because validity is read from the error
            // store.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        private static void SetupCustomPropertyHashtables()
        {
			// Every mapped field gets an empty table, so lookups by field name do not fail even
			// when no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrrComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrrRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _goodsReceiptFeedback</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGoodsReceiptFeedback(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching uses GrtId as the FK field, so that is the value reset when resetFKFields
			// is true.
			base.PerformDesetupSyncRelatedEntity(_goodsReceiptFeedback, new PropertyChangedEventHandler(OnGoodsReceiptFeedbackPropertyChanged), "GoodsReceiptFeedback", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderReceiptFeedbackRatingRelations.GoodsReceiptFeedbackEntityUsingGrtIdStatic, true, signalRelatedEntity, "OrderReceiptFeedbackRatings", resetFKFields, new int[] { (int)OrderReceiptFeedbackRatingFieldIndex.GrtId } );		
			_goodsReceiptFeedback = null;
		}

		/// <summary>setups the sync logic for member _goodsReceiptFeedback</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGoodsReceiptFeedback(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already set does nothing. Otherwise the old entity is
			// detached first, with its FK fields reset, before the new one is attached.
			if(_goodsReceiptFeedback!=relatedEntity) 
			{
				DesetupSyncGoodsReceiptFeedback(true, true);
				_goodsReceiptFeedback = (GoodsReceiptFeedbackEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _goodsReceiptFeedback, new PropertyChangedEventHandler( OnGoodsReceiptFeedbackPropertyChanged ), "GoodsReceiptFeedback", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderReceiptFeedbackRatingRelations.GoodsReceiptFeedbackEntityUsingGrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which occurred on the property with current related entity _goodsReceiptFeedback</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnGoodsReceiptFeedbackPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			// The Purchorder relation uses a two-part key, so both CoyId and OrdOrderNo are reset
			// together when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_purchorder, new PropertyChangedEventHandler(OnPurchorderPropertyChanged), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderReceiptFeedbackRatingRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, signalRelatedEntity, "OrderReceiptFeedbackRatings", resetFKFields, new int[] { (int)OrderReceiptFeedbackRatingFieldIndex.CoyId, (int)OrderReceiptFeedbackRatingFieldIndex.OrdOrderNo } );		
			_purchorder = null;
		}

		/// <summary>setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			// The same rule applies to the Purchorder link: the same instance is a no-op, and a
			// different one detaches the previous entity first.
			if(_purchorder!=relatedEntity) 
			{
				DesetupSyncPurchorder(true, true);
				_purchorder = (PurchorderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderReceiptFeedbackRatingRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which occurred on the property with current related entity _purchorder</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPurchorderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the desync setup when a FK field changed whose current value is equal to the passed entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field by hand breaks the link to the entity it pointed at. Passing
			// false for resetFKFields keeps the value just written. Changing either CoyId or
			// OrdOrderNo alone is enough to drop Purchorder.
			switch((OrderReceiptFeedbackRatingFieldIndex)fieldIndex)
			{
				case OrderReceiptFeedbackRatingFieldIndex.CoyId:
					DesetupSyncPurchorder(true, false);
					break;
				case OrderReceiptFeedbackRatingFieldIndex.GrtId:
					DesetupSyncGoodsReceiptFeedback(true, false);
					break;
				case OrderReceiptFeedbackRatingFieldIndex.OrdOrderNo:
					DesetupSyncPurchorder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GoodsReceiptFeedback":
					this.GoodsReceiptFeedback = (GoodsReceiptFeedbackEntity)entity;
					break;
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations of this entity for a particular fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the related entity</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations of this entity for a particular fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the related entity</returns>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "GoodsReceiptFeedback":
					// An unknown field name returns an empty collection rather than throwing.
					// PrefetchPath properties index element zero, so they rely on the names listed
					// here.
					toReturn.Add(Relations.GoodsReceiptFeedbackEntityUsingGrtId);
					break;
				case "Purchorder":
					toReturn.Add(Relations.PurchorderEntityUsingCoyIdOrdOrderNo);
					break;
				default: 
					break;
			}
			return toReturn;
		}
	
		/// <summary>Determines whether this entity has one way relations set which use the property specified. This method should only be called when the called property name does not raise
		/// the CheckOneWayRelations method. It is to be used in UnsetRelatedEntity and RemoveFromRelatedEntityCollection implementations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		///   <c>true</c> if [has one way relations set for property] [the specified property name]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations on this entity, so a null property name falls
					// through to the base result.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GoodsReceiptFeedback":
					SetupSyncGoodsReceiptFeedback(relatedEntity);
					break;
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GoodsReceiptFeedback":
					// Passing false for the signal flag means the related entity, which started
					// the unset, is not called back. Calling it back would recurse.
					DesetupSyncGoodsReceiptFeedback(false, true);
					break;
				case "Purchorder":
					DesetupSyncPurchorder(false, true);
					break;
				default:
					break;
			}
		}

	
		/// <summary>Gets the related entities of type 'ORDERRECEIPTFEEDBACKRATINGENTITY' which are represented in this entity as a List. This method is used for dependency traversal</summary>
		/// <returns>The related entities as IEntity2 instances</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
	
			return toReturn;
		}
	
		/// <summary>Gets the related entities of type 'GOODSRECEIPTFEEDBACK, PURCHORDER' which this entity has a relation to. This method is used for dependency traversal</summary>
		/// <returns>The related entities as IEntity2 instances</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			if(_goodsReceiptFeedback!=null)
			{
				toReturn.Add(_goodsReceiptFeedback);
			}
			if(_purchorder!=null)
			{
				toReturn.Add(_purchorder);
			}
	
			return toReturn;
		}

		/// <summary>Gets the entity collections of this entity. This method is used for dependency traversal</summary>
		/// <returns>The member entity collections as IEntityCollection2 instances</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion serializes its related entities as null, so
				// deleted graphs do not drag their related objects along.
				info.AddValue("_goodsReceiptFeedback", (!this.MarkedForDeletion?_goodsReceiptFeedback:null));
				info.AddValue("_purchorder", (!this.MarkedForDeletion?_purchorder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the OrderReceiptFeedbackRatingEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderReceiptFeedbackRatingRelations().GetAllRelations();
		}


		/// <summary> Gets a filter for the related entity of type 'GoodsReceiptFeedback'.</summary>
		/// <returns>Relationpredicatebucket with the requested filter in it.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGoodsReceiptFeedback()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current GrtId, so it reflects any unsaved change to that field.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GoodsReceiptFeedbackFields.GrtId, null, ComparisonOperator.Equal, this.GrtId));
			return toReturn;
		}

		/// <summary> Gets a filter for the related entity of type 'Purchorder'.</summary>
		/// <returns>Relationpredicatebucket with the requested filter in it.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Both key parts must match. A null CoyId or OrdOrderNo is compared as a value, so a
			// partly filled entity gives a filter that matches nothing useful.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));
			return toReturn;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderReceiptFeedbackRatingEntityFactory));
		}
		
		/// <summary>Adds this entity's related entity collections to the collectionsqueue, which is used in deep cloning</summary>
		/// <param name="collectionsQueue">Queue to add this entity's member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue form the queue passed in, which is used during deep cloning.</summary>
		/// <param name="collectionsQueue">Queue to get the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether there are entity collections (1:n-related) which are set in this entity, i.e. have populated objects.</summary>
		/// <returns>true if there are populated related 1:n entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		
		/// <summary>Creates a new Queue instance which is filled with the IEntityCollection references this entity has.</summary>
		/// <param name="collectionsQueue">A preallocated queue instance which has to be filled with element needed to fill it with the member collections of this entity.</param>
		/// <param name="requiredQueue">The required in use queue - if collections are required, they're added to this queue as well, along with the 'next' enums.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// no action required
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}	
	
		/// <summary>Gets the related data of this object. Only available after the entity was fetched with the MaxLevelProcessed set to a positive value and if the object
		/// has related entities.</summary>
		/// <returns>A dictionary with per field value in the form of an entity collection, an entity instance or a non-nullable value type, or null if no data is available</returns>
		/// <remarks>If the object was fetched with a max level processed larger than 0, related data is tried to be processed. This property provides this related data
		/// to the caller.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present and may hold null when the related entity was not
			// fetched.
			toReturn.Add("GoodsReceiptFeedback", (object)this.GoodsReceiptFeedback);
			toReturn.Add("Purchorder", (object)this.Purchorder);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();


			OnInitClassMembersComplete();
		}
		#region Custom Property Hashtable Setup
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderReceiptFeedbackRatingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing and OnInitialized bracket field creation and member setup, so
			// overrides see a fully built entity.
			OnInitializing();
			// Framework callers pass in existing fields, and every other constructor gets a fresh
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
	}
}
