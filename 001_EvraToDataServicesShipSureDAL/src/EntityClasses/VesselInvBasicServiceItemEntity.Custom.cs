using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesselInvBasicServiceItemEntity
	{
		#region Class Member Declarations
		/// <summary>
		/// These constants must match the property names in the switches of
		/// SetRelatedEntityProperty and GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Acccompany = "Acccompany";
			public static readonly string AccountMaster = "AccountMaster";
			public static readonly string Currency = "Currency";
		}
		#endregion



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// The completion hook runs after injection, so overrides can use injected services.
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		#region Prefetch Paths
		/// <summary>Prefetch path to the EvraTo.DataServices.ShipSure.DAL.AcccompanyEntity related entity by property: Acccompany</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// 326 is this entity's type value, the same as LLBLGenProEntityTypeValue; the [0]
			// index relies on GetRelationsForField returning one relation for this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInvBasicServiceItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Prefetch path to the EvraTo.DataServices.ShipSure.DAL.AccountMasterEntity related entity by property: AccountMaster</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInvBasicServiceItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Prefetch path to the EvraTo.DataServices.ShipSure.DAL.CurrencyEntity related entity by property: Currency</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInvBasicServiceItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		#endregion
		#region Custom Properties
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned by this property is read-only. Changes made to this collection will not be persisted.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned by this property is read-only. Changes made to this collection will not be persisted.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselInvBasicServiceItemEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains custom properties.
		/// Be aware that only fields which have custom properties set, are contained in the returned Dictionary. If no fields have custom properties, an empty Dictionary is returned.</summary>
		/// <remarks>The data returned by this property is read-only. Changes made to this collection will not be persisted.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains custom properties.
		/// Be aware that only fields which have custom properties set, are contained in the returned Dictionary. If no fields have custom properties, an empty Dictionary is returned.</summary>
		/// <remarks>The data returned by this property is read-only. Changes made to this collection will not be persisted.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselInvBasicServiceItemEntity.FieldsCustomProperties;}
		}
		#endregion
		#region Field Properties
		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: AccId. <br/><br/>
		/// </summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.AccId, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.AccId, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: CoyId. <br/><br/>
		/// </summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.CoyId, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.CoyId, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: CurId. <br/><br/>
		/// </summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.CurId, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.CurId, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: IsFavourite. <br/><br/>
		/// </summary>
		public virtual System.Boolean IsFavourite
		{
			get { return (System.Boolean)GetValue((int)VesselInvBasicServiceItemFieldIndex.IsFavourite, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.IsFavourite, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: LastUpdatedBy. <br/><br/>
		/// </summary>
		public virtual System.String LastUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.LastUpdatedBy, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.LastUpdatedBy, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: LastUpdatedOn. <br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastUpdatedOn
		{
			// Nullable fields are read with the second argument false, unlike the non-nullable
			// fields above.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselInvBasicServiceItemFieldIndex.LastUpdatedOn, false);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.LastUpdatedOn, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: LineItemDesc. <br/><br/>
		/// </summary>
		public virtual System.String LineItemDesc
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemDesc, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemDesc, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: LineItemId. <br/><br/>
		/// </summary>
		public virtual System.String LineItemId
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemId, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemId, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: LineItemQty. <br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Double> LineItemQty
		{
			get { return (System.Nullable<System.Double>)GetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemQty, false);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemQty, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: LineItemRate. <br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Decimal> LineItemRate
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemRate, false);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemRate, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: LineItemRef. <br/><br/>
		/// </summary>
		public virtual System.String LineItemRef
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemRef, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemRef, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: LineItemUom. <br/><br/>
		/// </summary>
		public virtual System.String LineItemUom
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemUom, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.LineItemUom, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: Rowguid. <br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselInvBasicServiceItemFieldIndex.Rowguid, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets the value of the entityfield which is mapped onto the data base field with the name: VbsId. <br/><br/>
		/// </summary>
		public virtual System.String VbsId
		{
			get { return (System.String)GetValue((int)VesselInvBasicServiceItemFieldIndex.VbsId, true);}
			set	{ SetValue((int)VesselInvBasicServiceItemFieldIndex.VbsId, value);}
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. <br/><br/></summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// While deserializing, the link is set up directly without the navigator logic,
				// because the related entity graph is only partly built.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization the navigator also keeps the CoyId field and the
					// related entity's reverse collection in step.
					SetSingleRelatedEntityNavigator(value, "VesselInvBasicServiceItems", "Acccompany", _acccompany, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. <br/><br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselInvBasicServiceItems", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. <br/><br/></summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselInvBasicServiceItems", "Currency", _currency, true); 
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value for this object. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this object is a subtype, false otherwise. </summary>
		/// <remarks>If an objects is not in a hierarchy it is never a sub type, otherwise there is only one object per hierarchy which is not a sub type.</remarks>
		protected override bool LLBLGenProIsSubType{ get { return false;} }


		/// <summary>Returns the value of the object's discriminator column, i.e. the value which indicates the type of object represented by the object.</summary>
		/// <remarks> Doesn't have to be overwritten for classes with no hierarchy</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInvBasicServiceItemEntity; }
		}
		
		#endregion
		#region Notify Property Changed
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Validation
		/// <summary>
		/// Event which occurs when the validation state has changed due to property change or when a save was called.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Determines whether the entire object is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only when the value changes, not on every assignment.
				var currentValue = _isValid;
				_isValid = value;
				if (currentValue != _isValid)
				{
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		///Validates the properties and returns if false if it is invalid.
		/// </summary>
		public bool ValidateThis()
		{
			// Check business validation rules
			foreach (var validationRule in _validationRules)
			{
				// A rule returning null or empty means the field passes; passing rules do not
				// clear earlier errors on that field.
				var validationMessage = validationRule.Value();
				if (!string.IsNullOrEmpty(validationMessage))
				{
					SetEntityFieldError(validationRule.Key, validationMessage, false);
					OnPropertyChanged(validationRule.Key);								
				}
			}

			// A null error dictionary counts as valid; errors left by SetRelatedEntityFieldError
			// also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null?true:(DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		/// <summary>
		/// sets Audit Fields of the Entity - CreatedBy and CreatedOn for New record. UpdatedBy and UpdatedOn will be updated for both new and existing records
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every call; the user is then queried again for each
			// matching field.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// set createdby, createdon, updatedby, updatedon
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Field names are matched by suffix, so any field ending in CreatedBy, CreatedOn,
				// UpdatedBy or UpdatedOn is stamped, not just one exact name.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if(userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// A null user id leaves the existing UpdatedBy value in place, while UpdatedOn is
				// still set to the current local time.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// Used by resolver to bypass auto auditing while SAVE
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Handles the OnBeforeEntitySave with Audit and Validation functionality
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules see the stamped values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				
				// Any validation failure aborts the save by throwing, and the message lists each
				// field error on its own line.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errors.ToString(), this);
			}

			// Set the PrimaryKey
			if (this.IsNew)
			{
				// The key is generated only for a new row with one string key field that is still
				// null; a key set by the caller is kept.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{

						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// Only entities that the generator accepts receive a key; others are
							// saved with the key still null.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var digitsAndKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = digitsAndKey;
							}
						}
					}
				}

			}


		}

		/// <summary>
		/// Sets the Related Entity Field Error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// Raising PropertyChanged lets bound views show the error that has just been set.
			this.OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

	}
}
