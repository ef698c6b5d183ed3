using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENTPurchOrder'.<br/><br/></summary>
	public partial class ENTPurchOrderEntity : CommonEntityBase
	{
		#region Class Property Declarations

			/// <summary>Gets / sets related entity of type 'ENTOrderStageEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
			[Browsable(false)]
			public virtual ENTOrderStageEntity ENTOrderStage
			{
				get { return _eNTOrderStage; }
				set
				{
					// While deserializing, the reference is wired directly instead of going
					// through the navigator, which would otherwise update the related entity's
					// collection during rebuild.
					if(IsDeserializing)
					{
						SetupSyncENTOrderStage(value);
					}
					else
					{
						// The navigator keeps both ends consistent: it detaches this order from
						// the previous stage's ENTPurchOrders collection and adds it to the new
						// one.
						base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "ENTOrderStage", (IEntityCore)_eNTOrderStage, true);
					}
				}
			}
			/// <summary>Gets / sets related entity of type 'EntPurchManualDeliveryDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
			[Browsable(false)]
			public virtual EntPurchManualDeliveryDetailEntity EntPurchManualDeliveryDetail
			{
				get { return _entPurchManualDeliveryDetail; }
				set
				{
					// Same deserialization rule as ENTOrderStage: sync directly while rebuilding
					// the object graph.
					if(IsDeserializing)
					{
						SetupSyncEntPurchManualDeliveryDetail(value);
					}
					else
					{
						// Moves this order between the ENTPurchOrders collections of the old and
						// new manual delivery detail.
						base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "EntPurchManualDeliveryDetail", (IEntityCore)_entPurchManualDeliveryDetail, true);
					}
				}
			}
			/// <summary>Gets / sets related entity of type 'ENTPURCHPARTICULAREntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
			[Browsable(false)]
			public virtual ENTPURCHPARTICULAREntity ENTPURCHPARTICULAR
			{
				get { return _eNTPURCHPARTICULAR; }
				set
				{
					// Same deserialization rule as ENTOrderStage: sync directly while rebuilding
					// the object graph.
					if(IsDeserializing)
					{
						SetupSyncENTPURCHPARTICULAR(value);
					}
					else
					{
						// Moves this order between the ENTPurchOrders collections of the old and
						// new particular.
						base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "ENTPURCHPARTICULAR", (IEntityCore)_eNTPURCHPARTICULAR, true);
					}
				}
			}
			/// <summary>Gets / sets related entity of type 'ProjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
			[Browsable(false)]
			public virtual ProjectEntity Project
			{
				get { return _project; }
				set
				{
					// Same deserialization rule as ENTOrderStage: sync directly while rebuilding
					// the object graph.
					if(IsDeserializing)
					{
						SetupSyncProject(value);
					}
					else
					{
						// Moves this order between the ENTPurchOrders collections of the old and
						// new project.
						base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "Project", (IEntityCore)_project, true);
					}
				}
			}
			/// <summary>Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
			[Browsable(false)]
			public virtual PurchAttributeLookupEntity PurchAttributeLookup
			{
				get { return _purchAttributeLookup; }
				set
				{
					// Same deserialization rule as ENTOrderStage: sync directly while rebuilding
					// the object graph.
					if(IsDeserializing)
					{
						SetupSyncPurchAttributeLookup(value);
					}
					else
					{
						// This lookup relation uses the ENTPurchOrders collection on the lookup
						// side.
						base.SetSingleRelatedEntityNavigator(value, "ENTPurchOrders", "PurchAttributeLookup", (IEntityCore)_purchAttributeLookup, true);
					}
				}
			}
			/// <summary>Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
			[Browsable(false)]
			public virtual PurchAttributeLookupEntity PurchAttributeLookup1
			{
				get { return _purchAttributeLookup1; }
				set
				{
					// Same deserialization rule as ENTOrderStage: sync directly while rebuilding
					// the object graph.
					if(IsDeserializing)
					{
						SetupSyncPurchAttributeLookup1(value);
					}
					else
					{
						// The second relation to the same lookup type uses the separate
						// EntpurchOrders1 collection, so the two lookups are tracked independently
						// on the lookup side.
						base.SetSingleRelatedEntityNavigator(value, "EntpurchOrders1", "PurchAttributeLookup1", (IEntityCore)_purchAttributeLookup1, true);
					}
				}
			}
		#endregion
		

		/// <summary>This property is used by the LLBLGen Framework and should not be used on its own. It specifies the inheritance hierarchy type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>This property is used by the LLBLGen Framework and should not be used on its own. It specifies if the entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>This property is used by the LLBLGen Framework and should not be used on its own. It returns the expected entitytype for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity; } }

		/// <summary>Handles when this entity gets initialized (after the entity is constructed, for example fetched)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


        /// <summary>
        /// This event would help the UI know that the validation Status for the object has changed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// This is a wrapper property on top of the IsValid flag, which would raise event whenever the IsValid flag value changes
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change of the flag, so repeated validation
                // with the same outcome raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;

                    // Raise the event whenever the validation flag is changed
                    if (null != ValidationChanged)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }

                }
            }
        }


        /// <summary>
        /// Whenever the validation is changed from valid to invalid, event is raised on the type level which can be subscribed by consumers of these entities
        /// An extended implementation of Validate function on each entity is created, which would iterate through the Validation Rules dictionary and 
        /// check for the validation result of each entity
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field passes; a
            // non-empty result is recorded against the field named by the rule key.
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged for the field lets bound UI pick up the new error
                    // text.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validation Status is valid only when there is no error
            IsValidEntity = (null == DataErrorInfoErrorsPerField || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;

        }

        /// <summary>Set common audit fields on the entity.</summary>
        private void SetAuditFields()
        {
            // Get the Current UserContextInfo Service by DI.
            var userContextInfo = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped, including prefixed names.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so a later save of an
                // existing row never overwrites who created it or when.
                if (this.IsNew)
                {
                    // CreatedBy property field
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing CreatedBy value is kept
                        // rather than cleared.
                        if (userContextInfo.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userContextInfo.GetCurrentUser().UserId;
                        }
                    }

                    // CreatedOn property field 
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // UpdatedBy property field
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null user id leaves UpdatedBy unchanged.
                    if (userContextInfo.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userContextInfo.GetCurrentUser().UserId;
                    }
                }

                // UpdatedOn property field 
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }

        }

		/// <summary>Gets / sets whether the automatic setting of audit fields is skipped on save.</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// This function is called by the LLBLGen framework, before the object is saved to the database
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			// With the bypass set, audit fields keep whatever values the caller assigned, but
			// validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
                // Audit fields are set here.
                SetAuditFields();
            }
            

            // Validation runs after the audit stamps, so rules that check the audit fields see the
            // values about to be saved; any failure throws and aborts the save before a primary
            // key is generated.
            if (!ValidateThis())
            {
                // Determine the cause of the failure and the properties which have been impacted
                StringBuilder sb = new StringBuilder();
                // A null error map is skipped so the message is still built, with an empty error
                // list.
                if (null != DataErrorInfoErrorsPerField)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        // Each error is put on its own line beneath the heading text of the
                        // message.
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                string message = "An attempt to save invalid data was identified."
                               + " Please review the following errors - " + Environment.NewLine
                               + sb.ToString();

                // Throwing from the before-save hook stops this entity from being written.
                throw new ORMEntityValidationException(message, this);
            }

            // Set the primary key on the entity using the API
            if (this.IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field of
                // type string whose value is still null; composite keys, non-string keys and keys
                // already set by the caller are left untouched.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if ((this.PrimaryKeyFields[0].DataType == typeof(string)))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Get the primary key generator service by DI.
                            var primaryKeyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator is asked first whether this entity uses the standard
                            // identifier, so entities outside that scheme keep a null key here.
                            if (primaryKeyGen.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKeyValue = primaryKeyGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }

        }



        /// <summary>
        /// This method allows the related entity field to be manually set from outside of the Entity, and eliminate the property not 
        /// found error on individual entities
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets callers record an error under a related-entity name that no validation rule
            // covers; it stays in the error map and makes the next ValidateThis return false.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        /// <summary>Member name declarations, for fast, type-safe and refactoring-friendly member binding by using code, especially in Databinding scenarios</summary>
        public static partial class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name CompanyRejectionReason</summary>
			public static readonly string CompanyRejectionReason = "CompanyRejectionReason";
			/// <summary>Member name EntOrderDelivery</summary>
			public static readonly string EntOrderDelivery = "EntOrderDelivery";
			/// <summary>Member name ENTOrderStage</summary>
			public static readonly string ENTOrderStage = "ENTOrderStage";
			/// <summary>Member name EntPurchManualDeliveryDetail</summary>
			public static readonly string EntPurchManualDeliveryDetail = "EntPurchManualDeliveryDetail";
			/// <summary>Member name ENTPURCHPARTICULAR</summary>
			public static readonly string ENTPURCHPARTICULAR = "ENTPURCHPARTICULAR";
			/// <summary>Member name Project</summary>
			public static readonly string Project = "Project";
			/// <summary>Member name PurchAttributeLookup</summary>
			public static readonly string PurchAttributeLookup = "PurchAttributeLookup";
			/// <summary>Member name PurchAttributeLookup1</summary>
			public static readonly string PurchAttributeLookup1 = "PurchAttributeLookup1";
			/// <summary>Member name InvoiceHeader</summary>
			public static readonly string InvoiceHeader = "InvoiceHeader";
			/// <summary>Member name EntPurchOrderReceiptFeedbackRatings</summary>
			public static readonly string EntPurchOrderReceiptFeedbackRatings = "EntPurchOrderReceiptFeedbackRatings";
			/// <summary>Member name EntInvoiceComparator</summary>
			public static readonly string EntInvoiceComparator = "EntInvoiceComparator";
			/// <summary>Member name EntorderAuditLogs</summary>
			public static readonly string EntorderAuditLogs = "EntorderAuditLogs";
			/// <summary>Member name EntOrderDeliveries</summary>
			public static readonly string EntOrderDeliveries = "EntOrderDeliveries";
			/// <summary>Member name ENTOrderLines</summary>
			public static readonly string ENTOrderLines = "ENTOrderLines";
			/// <summary>Member name ENTOrderNotes</summary>
			public static readonly string ENTOrderNotes = "ENTOrderNotes";
			/// <summary>Member name EntPurchManualDeliveryDetails</summary>
			public static readonly string EntPurchManualDeliveryDetails = "EntPurchManualDeliveryDetails";
			/// <summary>Member name ENTPurchOrderTrackings</summary>
			public static readonly string ENTPurchOrderTrackings = "ENTPurchOrderTrackings";
			/// <summary>Member name ENTSupOrders</summary>
			public static readonly string ENTSupOrders = "ENTSupOrders";
			/// <summary>Member name ENTTechDocuments</summary>
			public static readonly string ENTTechDocuments = "ENTTechDocuments";
		}
	}
}
