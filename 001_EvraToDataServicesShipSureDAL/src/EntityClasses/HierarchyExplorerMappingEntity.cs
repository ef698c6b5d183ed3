using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HierarchyExplorerMapping'.<br/><br/></summary>
	public partial class HierarchyExplorerMappingEntity : CommonEntityBase
	{
		/// <summary>Relations factory for the relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HierarchyExplorerMappingRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HierarchyExplorerMappingRelations(); } }

		/// <summary>Dictionary which contains all custom propertyname-value pairs for type based custom properties.</summary>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties; } }



		/// <summary>Retrieves the related entity of type 'VesparticularEntity', using a relation of type 'many-to-one'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HierarchyExplorerMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Retrieves the related entity of type 'VesselEntity', using a relation of type 'many-to-one'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HierarchyExplorerMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Retrieves the related entity of type 'VesselAttributeLookupEntity', using a relation of type 'many-to-one'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HierarchyExplorerMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Retrieves the related entity of type 'VesselComponentEntity', using a relation of type 'many-to-one'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HierarchyExplorerMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding enabled property, so the Property Grid will display the custom properties for this entity in the grid.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return HierarchyExplorerMappingEntity.CustomProperties; } }

		/// <summary>Dictionary which contains all custom propertyname-value pairs per field for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the fields custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return HierarchyExplorerMappingEntity.FieldsCustomProperties; } }

		/// <summary> The HemCreatedBy property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."HemCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HemCreatedBy
		{
			get { return (System.String)GetValue((int)HierarchyExplorerMappingFieldIndex.HemCreatedBy, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.HemCreatedBy, value);	}
		}

		/// <summary> The HemCreatedOn property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."HemCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> HemCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)HierarchyExplorerMappingFieldIndex.HemCreatedOn, false); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.HemCreatedOn, value);	}
		}

		/// <summary> The HemDeleted property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."HemDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean HemDeleted
		{
			get { return (System.Boolean)GetValue((int)HierarchyExplorerMappingFieldIndex.HemDeleted, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.HemDeleted, value);	}
		}

		/// <summary> The HemId property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."HemId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String HemId
		{
			get { return (System.String)GetValue((int)HierarchyExplorerMappingFieldIndex.HemId, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.HemId, value);	}
		}

		/// <summary> The HemUpdatedBy property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."HemUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HemUpdatedBy
		{
			get { return (System.String)GetValue((int)HierarchyExplorerMappingFieldIndex.HemUpdatedBy, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.HemUpdatedBy, value);	}
		}

		/// <summary> The HemUpdatedOn property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."HemUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> HemUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)HierarchyExplorerMappingFieldIndex.HemUpdatedOn, false); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.HemUpdatedOn, value);	}
		}

		/// <summary> The PgrId property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."PgrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)HierarchyExplorerMappingFieldIndex.PgrId, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.PgrId, value);	}
		}

		/// <summary> The PtrId property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."PtrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)HierarchyExplorerMappingFieldIndex.PtrId, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.PtrId, value);	}
		}

		/// <summary> The Rowguid property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HierarchyExplorerMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.Rowguid, value);	}
		}

		/// <summary> The SourceId property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."SourceId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)HierarchyExplorerMappingFieldIndex.SourceId, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.SourceId, value);	}
		}

		/// <summary> The VesId property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)HierarchyExplorerMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.VesId, value);	}
		}

		/// <summary> The VlkSourceId property of the Entity HierarchyExplorerMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HierarchyExplorerMapping"."VlkSourceId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkSourceId
		{
			get { return (System.String)GetValue((int)HierarchyExplorerMappingFieldIndex.VlkSourceId, true); }
			set	{ SetValue((int)HierarchyExplorerMappingFieldIndex.VlkSourceId, value);	}
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If not set, a not found entity is returned. </summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			// During deserialization the sync is set up directly, because the navigator path would
			// signal related entities that are still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncVesparticular(value);} else {	SetSingleRelatedEntityNavigator(value, "HierarchyExplorerMappings", "Vesparticular", _vesparticular, true); } }
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, a not found entity is returned. </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Same split as Vesparticular: direct sync only while deserializing.
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {	SetSingleRelatedEntityNavigator(value, "HierarchyExplorerMappings", "Vessel", _vessel, true); } }
		}
		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, a not found entity is returned. </summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value);} else {	SetSingleRelatedEntityNavigator(value, "HierarchyExplorerMappings", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}
		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If not set, a not found entity is returned. </summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set { if(this.IsDeserializing) { SetupSyncVesselComponent(value);} else {	SetSingleRelatedEntityNavigator(value, "HierarchyExplorerMappings", "VesselComponent", _vesselComponent, true); } }
		}

		/// <summary> The relationship type of the entity hierarchy this entity is in. If it's not in a hierarchy at all, it will return InheritanceHierarchyType.None</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HierarchyExplorerMappingEntity; } }
		
				
		#region ValidationEvents

		/// <summary>event which gets thrown when validation of the entity state has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// property which returns true if this entity object is valid
		/// </summary>
		public bool IsValidEntity
		{
			// The flag starts false, so a record reports invalid until ValidateThis has run.
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// result stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// validates the current entity
		/// </summary>
		/// <returns>bool true or false</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text or null/empty for success; only failures are
			// recorded, and earlier errors on a field are not cleared here.
			foreach (KeyValuePair<string,Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are stored per field key, so a rule key must be a field name for the
					// error to appear on that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// If the entity does not itself have an error, check the entity 
			// for errors
			if (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0)
			{
				// If their are no errors, raise the valid event
				IsValidEntity = true;
			}
			else
			{
				// If there were errors, then the entity is invalid
				IsValidEntity = false;
			}

			// The return value mirrors the property just set, so callers and ValidationChanged
			// listeners agree.
			return _isValid;
		}

		#endregion



		#region AuditFields

		/// <summary>
		/// Stamps are matched by field name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is filled, not only the Hem fields.
		/// </summary>
		private void SetAuditFields()
		{
			// we need to get access to our service
			IContextUserService userService = ServiceLocator. Current. GetInstance<IContextUserService>();

			// Created stamps are set only for new records, while updated stamps are set on every
			// save, including the first insert.
			foreach (string field in Fields.GetFieldNames())
			{
				// if new set the created fields
				if (this.IsNew)
				{
					// get the fieldname and test for the CreatedBy
					if (field.EndsWith("CreatedBy"))
					{
						// if we have a value then sets it
						if (userService.GetCurrentUser().UserId != null)
						{
							// The user id is assigned only when present, so a save with no current
							// user leaves the stored creator unchanged.
							this.Fields[field].CurrentValue =
								userService.GetCurrentUser().UserId;
						}
					}

					// get the fieldname and test for the createdfield
					if (field.EndsWith("CreatedOn"))
					{
						// sets the value to now
						this.Fields[field].CurrentValue = System.DateTime.Now;
					}
				}

				// get the fieldname and test for the UpdatedBy
				if (field.EndsWith("UpdatedBy"))
				{
					// if we have a value then sets it
					if (userService.GetCurrentUser().UserId != null)
					{
						// A missing user id keeps the previous updater rather than writing null.
						this.Fields[field].CurrentValue =
							userService.GetCurrentUser().UserId;
					}
				}

				// get the fieldname and test for the updatedfield
				if (field.EndsWith("UpdatedOn"))
				{
					// sets the value to now
					this.Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		#endregion

		#region Settings

		/// <summary>get/set value of ByPassAutoAuditing</summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region OnBeforeEntitySave

		/// <summary>
		/// On before entity save event handler
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// call the base class implementation
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all four audit fields as the caller set them.
			if (!ByPassAutoAuditing)
			{
				// Stamping comes before validation, so rules see the audit values that will be
				// saved.
				SetAuditFields();
			}

			// An invalid record stops the save here, before a key is generated.
			if (!ValidateThis())
			{

				StringBuilder errors = new StringBuilder();
				// Every field error is listed, each on its own line, in the thrown message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				// The exception carries this entity so the caller can find the failing record.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}

			// check first if it's a new entity
			if (this.IsNew)
			{
				// must be one column to make it an identity
				if (PrimaryKeyFields.Count == 1)
				{
					// must be string
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// if it's null and not identity
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//get access to the primary key generator
							IPrimaryKeyGenerator keyGenerator =
								ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// check if it should generated
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								// generate the string key
								string newID = keyGenerator.GeneratePrimaryKey(this);
								// assign the generated key
								this.PrimaryKeyFields[0].CurrentValue = newID;
							}
						}
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// sets validation error on field name
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged after recording the error lets bound views show errors added
			// from related entities.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region MemberNames

		/// <summary>
		/// Generate member index
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Vesparticular property name</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Vessel property name</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>VesselAttributeLookup property name</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>VesselComponent property name</summary>
			public static readonly string VesselComponent = "VesselComponent";
		}

		#endregion


	}
}
