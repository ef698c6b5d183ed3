using System;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'InvoiceHeaderTemporary'.<br/><br/>
	/// </summary>
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInheritInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Constants
		/// <summary>
		/// Holds the constants for the member names of both the Fields and the NavigatorProperties. These constants can both
		/// be used in the Get() / Set() methods as well as in the SortExpressions.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
		
			/// <summary>Member name AcccompanyDestinationCoy</summary>
			public static readonly string AcccompanyDestinationCoy = "AcccompanyDestinationCoy";

			/// <summary>Member name AcccompanySourceCoy</summary>
			public static readonly string AcccompanySourceCoy = "AcccompanySourceCoy";

			/// <summary>Member name BankDetail</summary>
			public static readonly string BankDetail = "BankDetail";

			/// <summary>Member name InvoiceCreditNoteReason</summary>
			public static readonly string InvoiceCreditNoteReason = "InvoiceCreditNoteReason";

			/// <summary>Member name InvoiceDocument</summary>
			public static readonly string InvoiceDocument = "InvoiceDocument";
			/// <summary>Member name TaxCode</summary>
			public static readonly string TaxCode = "TaxCode";
		
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
		
			/// <summary>Member name CompanyDestinationCompany</summary>
			public static readonly string CompanyDestinationCompany = "CompanyDestinationCompany";

			/// <summary>Member name CompanySourceCompany</summary>
			public static readonly string CompanySourceCompany = "CompanySourceCompany";

			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";

			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";

			/// <summary>Member name FNRechargeRecoverySupportingDocs</summary>
			public static readonly string FNRechargeRecoverySupportingDocs = "FNRechargeRecoverySupportingDocs";

			/// <summary>Member name InvoiceCurrencyOverrides</summary>
			public static readonly string InvoiceCurrencyOverrides = "InvoiceCurrencyOverrides";

			/// <summary>Member name InvoiceDetailTemporaries</summary>
			public static readonly string InvoiceDetailTemporaries = "InvoiceDetailTemporaries";

			/// <summary>Member name InvoiceHeaderTemporaryAuditLogs</summary>
			public static readonly string InvoiceHeaderTemporaryAuditLogs = "InvoiceHeaderTemporaryAuditLogs";

			/// <summary>Member name InvoiceMappings</summary>
			public static readonly string InvoiceMappings = "InvoiceMappings";

			/// <summary>Member name InvoiceMappings1</summary>
			public static readonly string InvoiceMappings1 = "InvoiceMappings1";

			/// <summary>Member name InvoicePreCodeGroupMembers</summary>
			public static readonly string InvoicePreCodeGroupMembers = "InvoicePreCodeGroupMembers";

			/// <summary>Member name InvoiceSupportingDocuments</summary>
			public static readonly string InvoiceSupportingDocuments = "InvoiceSupportingDocuments";

			/// <summary>Member name InvoiceTemporaryAuditLogs</summary>
			public static readonly string InvoiceTemporaryAuditLogs = "InvoiceTemporaryAuditLogs";

			/// <summary>Member name InvoiceAddressPreamble</summary>
			public static readonly string InvoiceAddressPreamble = "InvoiceAddressPreamble";
			/// <summary>Member name ReversedInvoiceHeaderTemporary</summary>
			public static readonly string ReversedInvoiceHeaderTemporary = "ReversedInvoiceHeaderTemporary";
		
			/// <summary>Member name InvoiceHeaderTemporary1</summary>
			public static readonly string InvoiceHeaderTemporary1 = "InvoiceHeaderTemporary1";
		
			/// <summary>Member name InvoiceNote</summary>
			public static readonly string InvoiceNote = "InvoiceNote";
		
			/// <summary>Member name InvoiceTemporaryCreditNoteReasonMapping</summary>
			public static readonly string InvoiceTemporaryCreditNoteReasonMapping = "InvoiceTemporaryCreditNoteReasonMapping";
		
			/// <summary>Member name InvoiceTemporaryCreditNoteReasonMapping1</summary>
			public static readonly string InvoiceTemporaryCreditNoteReasonMapping1 = "InvoiceTemporaryCreditNoteReasonMapping1";
		
			/// <summary>Member name InvoiceTemporaryOrigin</summary>
			public static readonly string InvoiceTemporaryOrigin = "InvoiceTemporaryOrigin";
		
			/// <summary>Member name InvoiceTemporaryVoidReason</summary>
			public static readonly string InvoiceTemporaryVoidReason = "InvoiceTemporaryVoidReason";
		}
		#endregion
		
		/// <summary> Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity ReversedInvoiceHeaderTemporary
		{
			get	{ return _reversedInvoiceHeaderTemporary; }
			set
			{
				// During deserialization, the back-reference is set through the base class on the
				// named navigator of the related entity, without events or change tracking. The
				// other sync path would raise notifications while the graph is only partly built.
				if (base.IsDeserializing)
				{
					// Code base is trying to recreate an entity graph during deserialization. Set the related entity field directly to avoid additional events/syncs.
					SetupSyncReversedInvoiceHeaderTemporary(value);
					// ReversedInvoiceHeaderTemporary and InvoiceHeaderTemporary1 are the two ends
					// of one self-relation on this entity type. Each setter names the opposite
					// end, so changing one string without the other breaks the pairing.
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceHeaderTemporary1");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when a related entity was actually
						// detached. Setting null twice raises no second notification.
						bool foundAHandler = (_reversedInvoiceHeaderTemporary != null);
						DesetupSyncReversedInvoiceHeaderTemporary(true, true);
					
						if(foundAHandler)
						{
							// Notify that the property changed so that the designer picks up on the change.
							this.OnPropertyChanged("ReversedInvoiceHeaderTemporary");
						}
					}
					else
					{
						// Assigning the entity already held does nothing, which avoids
						// re-registering sync handlers and raising duplicate notifications.
						if(_reversedInvoiceHeaderTemporary!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceHeaderTemporary1");
							SetupSyncReversedInvoiceHeaderTemporary(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary1
		{
			get	{ return _invoiceHeaderTemporary1; }
			set
			{
				if (base.IsDeserializing)
				{
					// Code base is trying to recreate an entity graph during deserialization. Set the related entity field directly to avoid additional events/syncs.
					SetupSyncInvoiceHeaderTemporary1(value);
					// Mirror of ReversedInvoiceHeaderTemporary: this end points back to it through
					// the same self-relation.
					base.CallSetRelatedEntityDuringDeserialization(value, "ReversedInvoiceHeaderTemporary");
				}
				else
				{
					if(value==null)
					{
						bool foundAHandler = (_invoiceHeaderTemporary1 != null);
						DesetupSyncInvoiceHeaderTemporary1(true, true);
					
						if(foundAHandler)
						{
							// Notify that the property changed so that the designer picks up on the change.
							this.OnPropertyChanged("InvoiceHeaderTemporary1");
						}
					}
					else
					{
						if(_invoiceHeaderTemporary1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ReversedInvoiceHeaderTemporary");
							SetupSyncInvoiceHeaderTemporary1(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceNoteEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceNoteEntity InvoiceNote
		{
			get	{ return _invoiceNote; }
			set
			{
				if (base.IsDeserializing)
				{
					// Code base is trying to recreate an entity graph during deserialization. Set the related entity field directly to avoid additional events/syncs.
					SetupSyncInvoiceNote(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceHeaderTemporary");
				}
				else
				{
					if(value==null)
					{
						bool foundAHandler = (_invoiceNote != null);
						DesetupSyncInvoiceNote(true, true);
					
						if(foundAHandler)
						{
							// Notify that the property changed so that the designer picks up on the change.
							this.OnPropertyChanged("InvoiceNote");
						}
					}
					else
					{
						if(_invoiceNote!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceHeaderTemporary");
							SetupSyncInvoiceNote(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceTemporaryCreditNoteReasonMappingEntity InvoiceTemporaryCreditNoteReasonMapping
		{
			get	{ return _invoiceTemporaryCreditNoteReasonMapping; }
			set
			{
				if (base.IsDeserializing)
				{
					// Code base is trying to recreate an entity graph during deserialization. Set the related entity field directly to avoid additional events/syncs.
					SetupSyncInvoiceTemporaryCreditNoteReasonMapping(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceHeaderTemporary");
				}
				else
				{
					if(value==null)
					{
						bool foundAHandler = (_invoiceTemporaryCreditNoteReasonMapping != null);
						DesetupSyncInvoiceTemporaryCreditNoteReasonMapping(true, true);
					
						if(foundAHandler)
						{
							// Notify that the property changed so that the designer picks up on the change.
							this.OnPropertyChanged("InvoiceTemporaryCreditNoteReasonMapping");
						}
					}
					else
					{
						if(_invoiceTemporaryCreditNoteReasonMapping!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceHeaderTemporary");
							SetupSyncInvoiceTemporaryCreditNoteReasonMapping(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceTemporaryCreditNoteReasonMappingEntity InvoiceTemporaryCreditNoteReasonMapping1
		{
			get	{ return _invoiceTemporaryCreditNoteReasonMapping1; }
			set
			{
				if (base.IsDeserializing)
				{
					// Code base is trying to recreate an entity graph during deserialization. Set the related entity field directly to avoid additional events/syncs.
					SetupSyncInvoiceTemporaryCreditNoteReasonMapping1(value);
					// The "1" mapping navigator pairs with InvoiceHeaderTemporary1 on the mapping
					// entity, which keeps it apart from the
					// InvoiceTemporaryCreditNoteReasonMapping relation.
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceHeaderTemporary1");
				}
				else
				{
					if(value==null)
					{
						bool foundAHandler = (_invoiceTemporaryCreditNoteReasonMapping1 != null);
						DesetupSyncInvoiceTemporaryCreditNoteReasonMapping1(true, true);
					
						if(foundAHandler)
						{
							// Notify that the property changed so that the designer picks up on the change.
							this.OnPropertyChanged("InvoiceTemporaryCreditNoteReasonMapping1");
						}
					}
					else
					{
						if(_invoiceTemporaryCreditNoteReasonMapping1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceHeaderTemporary1");
							SetupSyncInvoiceTemporaryCreditNoteReasonMapping1(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceTemporaryOriginEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceTemporaryOriginEntity InvoiceTemporaryOrigin
		{
			get	{ return _invoiceTemporaryOrigin; }
			set
			{
				if (base.IsDeserializing)
				{
					// Code base is trying to recreate an entity graph during deserialization. Set the related entity field directly to avoid additional events/syncs.
					SetupSyncInvoiceTemporaryOrigin(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceHeaderTemporary");
				}
				else
				{
					if(value==null)
					{
						bool foundAHandler = (_invoiceTemporaryOrigin != null);
						DesetupSyncInvoiceTemporaryOrigin(true, true);
					
						if(foundAHandler)
						{
							// Notify that the property changed so that the designer picks up on the change.
							this.OnPropertyChanged("InvoiceTemporaryOrigin");
						}
					}
					else
					{
						if(_invoiceTemporaryOrigin!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceHeaderTemporary");
							SetupSyncInvoiceTemporaryOrigin(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceTemporaryVoidReasonEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceTemporaryVoidReasonEntity InvoiceTemporaryVoidReason
		{
			get	{ return _invoiceTemporaryVoidReason; }
			set
			{
				if (base.IsDeserializing)
				{
					// Code base is trying to recreate an entity graph during deserialization. Set the related entity field directly to avoid additional events/syncs.
					SetupSyncInvoiceTemporaryVoidReason(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceHeaderTemporary");
				}
				else
				{
					if(value==null)
					{
						bool foundAHandler = (_invoiceTemporaryVoidReason != null);
						DesetupSyncInvoiceTemporaryVoidReason(true, true);
					
						if(foundAHandler)
						{
							// Notify that the property changed so that the designer picks up on the change.
							this.OnPropertyChanged("InvoiceTemporaryVoidReason");
						}
					}
					else
					{
						if(_invoiceTemporaryVoidReason!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceHeaderTemporary");
							SetupSyncInvoiceTemporaryVoidReason(value);
						}
					}
				}
			}
		}

		/// <summary>Returns true if this type (the type this instance is based on) is part of an hierarchy, or false if not.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns true if this instance is a subtype, or false if not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
	
		/// <summary>Gets the type of the hierarchy this entity is in. It will return the same value as LLBLGenProIsInHierarchyOfType if this entity
		///	isn't in a hierarchy.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity; } }

		/// <summary>Method which will be called when the entity is initialized as the result of a constructor call.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Notifies listeners when the IsValidEntity state is changed after calling ValidateThis</summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise no ValidationChanged event.
				bool stateChanged = _isValid != value;
				_isValid = value;

				if (stateChanged)
					ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Performs all validations defined - Call PerformValidation for a single rule directly, with throwException false
		/// </summary>
		/// <returns>Returns if the object is valid or not, does not throw exception.</returns>
		// Does not throw an exception, just checks and sets the field error reason will be called in PerformValidator - don't call this function yourself.
		public bool ValidateThis()
		{
			// Each rule maps a field name to a check that returns an error message, or null/empty
			// when the field is valid. Passing rules never clear an earlier error for their field,
			// so stale errors remain until removed elsewhere.
			foreach (var rule in _validationRules)
			{
				var res = rule.Value();
				if (!string.IsNullOrEmpty(res))
				{
					SetEntityFieldError(rule.Key, res, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity comes from the whole per-field error collection, not only from the rules
			// run here. An error set through SetRelatedEntityFieldError therefore also makes the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in "CreatedBy", "CreatedOn",
		/// "UpdatedBy" or "UpdatedOn" is set, whatever its prefix. Created fields are set only on
		/// new entities, and updated fields are set on every save that does not bypass auditing.
		/// </summary>
		private void SetAuditFields()
		{

			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fieldNames = Fields.GetFieldNames();

			foreach (var fieldName in fieldNames)
			{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value untouched and does not overwrite it
					// with null. GetCurrentUser is called twice, so both calls must return the
					// same user.
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				// Uses local server time, not UTC. Created and updated stamps come from separate
				// DateTime.Now calls, so on one save they can differ by a few ticks.
				if (IsNew && fieldName.EndsWith("CreatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;

			}

		}

		private bool _byPassAutoAuditing = false;

		public bool ByPassAutoAuditing
		{
			get { return _byPassAutoAuditing; }
			set { _byPassAutoAuditing = value; }
		}

		/// <summary>
		/// Runs the save steps in a fixed order: audit stamping, then validation, then key
		/// generation. A failed validation throws before any key is assigned, so a rejected new
		/// entity keeps a null key and can be saved again later.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When set, the audit fields are saved exactly as the caller left them, and validation
			// still runs.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				// Puts each field error on its own line after the header text. When the error
				// collection is null, the exception carries only the header.
				StringBuilder messages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						messages.Append(Environment.NewLine).Append(fieldError.Value);
					}
				}

				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{messages.ToString()}",
					this);
			}

			// A key is generated only for a new entity with exactly one string key field that is
			// still null. A caller-supplied key is kept, and composite or non-string keys are left
			// alone.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idgenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// applies. When it returns false, the key stays null and the save goes
							// ahead without a generated key.
							if (idgenerator.IsEvraToStandardIdentifier(this))
							{
								string id = idgenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error for a field from outside the rule set, typically for a related entity.
		/// It is included in the next ValidateThis result and blocks a save. PropertyChanged is
		/// raised so that bound views refresh.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
