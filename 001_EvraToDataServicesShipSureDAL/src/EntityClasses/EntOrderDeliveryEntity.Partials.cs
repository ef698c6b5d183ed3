using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class EntOrderDeliveryEntity
	{
		/// <summary>
		/// Each entry maps a field name to a rule that returns an error message, or null or empty
		/// when the field is valid. As shown, nothing adds entries, so the outcome depends on
		/// errors set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Event for broadcasting changes to the validation Outcome
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, so repeated validations with
		/// the same outcome raise no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				//update the meber variable but only if the value changed
				if (_isValid == value) return;
				_isValid = value;
				//fire the event if any listeners. Invoke using the sender = this object
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				// A rule that passes leaves any earlier error on that field in place, because
				// errors are only ever set here and never cleared.
				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(kvp.Key, result, false);
				OnPropertyChanged(kvp.Key);
			}

			// The entity is valid only when no field carries an error, including errors set
			// through SetRelatedEntityFieldError and not only through the rules above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			// The user service is resolved on every call, so a locator with no registration makes
			// the save throw.
			var ctxUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// The Created* fields are stamped only on insert. Updated* fields are stamped on
				// every save, including the first.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the existing CreatedBy value is
						// kept and not overwritten.
						if (ctxUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local time and not UTC, so a server in another timezone writes
						// different values.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ctxUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}


		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Callers that set ByPassAutoAuditing to true must supply the audit values themselves.
			// Required fields such as EodCreatedOn otherwise stay at their default.
			if (ByPassAutoAuditing == false)
			{
				// Auditing runs before validation so that rules checking audit fields see the
				// stamped values.
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				// The exception stops the save, so the key generation below never runs for invalid
				// data.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);

			}


			if (this.IsNew)
			{
				// A key is generated only for a new entity with a single string PK that is still
				// null. Keys set beforehand are never replaced.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// format. If it does not, the PK stays null and the save continues.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this) == true)
							{
								var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class EntOrderDeliveryEntity
	{
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch instances of ENTPurchOrderEntity objects, which are related to EntOrderDeliveryEntity objects of which fields are populated. This can be used in batch fetcher queries, or in fetching collections.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
		{
			// Each call builds a new element and a new collection, so a caller can change one
			// without affecting others.
			get { return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch instances of ComptypeEntity objects, which are related to EntOrderDeliveryEntity objects of which fields are populated. This can be used in batch fetcher queries, or in fetching collections.</summary>
		public static IPrefetchPathElement2 PrefetchPathComptype
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ComptypeEntityFactory))), (IEntityRelation)GetRelationsForField("Comptype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity, 0, null, null, null, null, "Comptype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch instances of DeliveryAddressEntity objects, which are related to EntOrderDeliveryEntity objects of which fields are populated. This can be used in batch fetcher queries, or in fetching collections.</summary>
		public static IPrefetchPathElement2 PrefetchPathDeliveryAddress
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryAddressEntityFactory))), (IEntityRelation)GetRelationsForField("DeliveryAddress")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity, 0, null, null, null, null, "DeliveryAddress", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch instances of ENTPurchOrderEntity objects, which are related to EntOrderDeliveryEntity objects of which fields are populated. This can be used in batch fetcher queries, or in fetching collections.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch instances of TransportModeEntity objects, which are related to EntOrderDeliveryEntity objects of which fields are populated. This can be used in batch fetcher queries, or in fetching collections.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransportMode
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TransportModeEntityFactory))), (IEntityRelation)GetRelationsForField("TransportMode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TransportModeEntity, 0, null, null, null, null, "TransportMode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class EntOrderDeliveryEntity
	{
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntOrderDeliveryRelations Relations
		{
			// A new relations object is created on every access, so cache it in hot loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntOrderDeliveryRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned is meant to be read-only. Do not modify the data, the object returned can be shared.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is meant to be read-only. Do not modify the data, the object returned can be shared.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties per field for this entity type.</summary>
		/// <remarks>The data returned is meant to be read-only. Do not modify the data, the object returned can be shared.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties per field for the type of this entity instance.</summary>
		/// <remarks>The data returned is meant to be read-only. Do not modify the data, the object returned can be shared.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Field CmtId. <br/><br/></summary>
		public virtual System.String CmtId
		{
			get { return (System.String)GetValue((int)EntOrderDeliveryFieldIndex.CmtId, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.CmtId, value);}
		}

		/// <summary> Field CoyId. <br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)EntOrderDeliveryFieldIndex.CoyId, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.CoyId, value);}
		}

		/// <summary> Field DeaId. <br/><br/></summary>
		public virtual System.String DeaId
		{
			get { return (System.String)GetValue((int)EntOrderDeliveryFieldIndex.DeaId, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.DeaId, value);}
		}

		/// <summary> Field EodCreatedBy. <br/><br/></summary>
		public virtual System.String EodCreatedBy
		{
			get { return (System.String)GetValue((int)EntOrderDeliveryFieldIndex.EodCreatedBy, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodCreatedBy, value);}
		}

		/// <summary> Field EodCreatedOn. <br/><br/></summary>
		public virtual System.DateTime EodCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntOrderDeliveryFieldIndex.EodCreatedOn, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodCreatedOn, value);}
		}

		/// <summary> Field EodDateExpected. <br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EodDateExpected
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntOrderDeliveryFieldIndex.EodDateExpected, false); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodDateExpected, value);}
		}

		/// <summary> Field EodDateReceived. <br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EodDateReceived
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntOrderDeliveryFieldIndex.EodDateReceived, false); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodDateReceived, value);}
		}

		/// <summary> Field EodDeleted. <br/><br/></summary>
		public virtual System.Boolean EodDeleted
		{
			get { return (System.Boolean)GetValue((int)EntOrderDeliveryFieldIndex.EodDeleted, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodDeleted, value);}
		}

		/// <summary> Field EodId. <br/><br/></summary>
		public virtual System.String EodId
		{
			get { return (System.String)GetValue((int)EntOrderDeliveryFieldIndex.EodId, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodId, value);}
		}

		/// <summary> Field EodIsDeliveryFrom. <br/><br/></summary>
		public virtual System.Boolean EodIsDeliveryFrom
		{
			get { return (System.Boolean)GetValue((int)EntOrderDeliveryFieldIndex.EodIsDeliveryFrom, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodIsDeliveryFrom, value);}
		}

		/// <summary> Field EodUpdatedBy. <br/><br/></summary>
		public virtual System.String EodUpdatedBy
		{
			get { return (System.String)GetValue((int)EntOrderDeliveryFieldIndex.EodUpdatedBy, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodUpdatedBy, value);}
		}

		/// <summary> Field EodUpdatedOn. <br/><br/></summary>
		public virtual System.DateTime EodUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntOrderDeliveryFieldIndex.EodUpdatedOn, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EodUpdatedOn, value);}
		}

		/// <summary> Field EpoOrderNo. <br/><br/></summary>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)EntOrderDeliveryFieldIndex.EpoOrderNo, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.EpoOrderNo, value);}
		}

		/// <summary> Field Rowguid. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntOrderDeliveryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.Rowguid, value);}
		}

		/// <summary> Field TmdId. <br/><br/></summary>
		public virtual System.String TmdId
		{
			get { return (System.String)GetValue((int)EntOrderDeliveryFieldIndex.TmdId, true); }
			set	{ SetValue((int)EntOrderDeliveryFieldIndex.TmdId, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ENTPurchOrderEntity'.</summary>
		[TypeContainedAttribute(typeof(ENTPurchOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> ENTPurchOrders
		{
            // The collection is created lazily on first access. This getter is used by
            // SetRelatedEntityProperty, so prefetch adds never see null.
            get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, ENTPurchOrderEntityFactory>("EntOrderDelivery", true, false, ref _eNTPurchOrders);	}
		}

		/// <summary> Gets / sets related entity of type 'ComptypeEntity' which has to be handled outside of the normal aggregatecollection/entitycollection system.</summary>
		[Browsable(false)]
		public virtual ComptypeEntity Comptype
		{
			get { return _comptype; }
			// While deserializing, sync setup is called directly, which skips the navigator logic
			// that would update the inverse side and fire change events.
			set { if(IsDeserializing) { SetupSyncComptype(value); } else { SetSingleRelatedEntityNavigator(value, "EntOrderDeliveries", "Comptype", _comptype, true); }}
		}

		/// <summary> Gets / sets related entity of type 'DeliveryAddressEntity' which has to be handled outside of the normal aggregatecollection/entitycollection system.</summary>
		[Browsable(false)]
		public virtual DeliveryAddressEntity DeliveryAddress
		{
			get { return _deliveryAddress; }
			set { if(IsDeserializing) { SetupSyncDeliveryAddress(value); } else { SetSingleRelatedEntityNavigator(value, "EntOrderDeliveries", "DeliveryAddress", _deliveryAddress, true); }}
		}

		/// <summary> Gets / sets related entity of type 'ENTPurchOrderEntity' which has to be handled outside of the normal aggregatecollection/entitycollection system.</summary>
		[Browsable(false)]
		public virtual ENTPurchOrderEntity ENTPurchOrder
		{
			get { return _eNTPurchOrder; }
			set { if(IsDeserializing) { SetupSyncENTPurchOrder(value); } else { SetSingleRelatedEntityNavigator(value, "EntOrderDeliveries", "ENTPurchOrder", _eNTPurchOrder, true); }}
		}

		/// <summary> Gets / sets related entity of type 'TransportModeEntity' which has to be handled outside of the normal aggregatecollection/entitycollection system.</summary>
		[Browsable(false)]
		public virtual TransportModeEntity TransportMode
		{
			get { return _transportMode; }
			set { if(IsDeserializing) { SetupSyncTransportMode(value); } else { SetSingleRelatedEntityNavigator(value, "EntOrderDeliveries", "TransportMode", _transportMode, true); }}
		}
		

		/// <summary>The inheritance hierarchy type of this entity, which is not part of any hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>The EntityType enum value for this entity, represented as an integer. Is only useful in very specific usage scenario's</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity;}
		}

		/// <summary>
		/// Editor field Names class
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Comptype = "Comptype";
			public static readonly string DeliveryAddress = "DeliveryAddress";
			public static readonly string ENTPurchOrder = "ENTPurchOrder";
			public static readonly string TransportMode = "TransportMode";
			public static readonly string ENTPurchOrders = "ENTPurchOrders";
		}

  		/// <summary>Method called from the Initialize() method, is called AFTER the InitClassMembers call and before the InitClassPostMemberInit call. Override in partial class to initialize some stuff.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		// __LLBLGENPRO_USER_CODE_REGION_START I

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets outside code attach an error to any field name. ValidateThis then counts
			// it and blocks the save until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
