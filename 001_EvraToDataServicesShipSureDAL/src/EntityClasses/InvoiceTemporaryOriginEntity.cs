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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceTemporaryOrigin'.<br/><br/></summary>
	[Serializable]
	public class InvoiceTemporaryOriginEntity : CommonEntityBase
	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>
		/// The custom property dictionaries are built once per type and shared by all instances.
		/// Changes made through CustomProperties or FieldsCustomProperties are seen by every
		/// instance.
		/// </summary>
		static InvoiceTemporaryOriginEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>Initializes a new instance of the <see cref="InvoiceTemporaryOriginEntity"/> class.</summary>
		public InvoiceTemporaryOriginEntity() : base("InvoiceTemporaryOriginEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceTemporaryOriginEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceTemporaryOriginEntity(IEntityFields2 fields)	: base("InvoiceTemporaryOriginEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="InvoiceTemporaryOriginEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryOriginEntity</param>
		public InvoiceTemporaryOriginEntity(IValidator validator) : base("InvoiceTemporaryOriginEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="InvoiceTemporaryOriginEntity"/> class.</summary>
		/// <param name="invId"></param>
		public InvoiceTemporaryOriginEntity(System.String invId) : base("InvoiceTemporaryOriginEntity")
		{
			InitClassEmpty(null, null);
			// InvId is assigned only after InitClassEmpty has created the fields. Setting it any
			// earlier would have no fields to write into.
			this.InvId = invId;
		}
		/// <summary>Initializes a new instance of the <see cref="InvoiceTemporaryOriginEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryOriginEntity</param>
		/// <param name="invId"></param>
		public InvoiceTemporaryOriginEntity(System.String invId, IValidator validator) : base("InvoiceTemporaryOriginEntity")
		{
			InitClassEmpty(validator, null);
			this.InvId = invId;
		}

		/// <summary>Required for Serialization support - deserializes an entity. </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InvoiceTemporaryOriginEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the header is not read back here and the fixup below is skipped. This
			// must stay matched with GetObjectData, which writes "_invoiceHeaderTemporary" only
			// outside Fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary!=null)
				{
					// Deserialization rebuilds the AfterSave subscription that SetupSync would
					// normally make, so this record still reacts when the restored header is
					// saved.
					_invoiceHeaderTemporary.AfterSave += new EventHandler(OnEntityAfterSave);
				}




				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalOptimizationCode


				// __LLBLGENPRO_USER_CODE_REGION_END			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DesrializationConstructorAdditionalFixupCode


				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field update triggered a reset of a related entity. This method forwards the call to the relationname specific methods.<br/>Uses the related entity's field m:1 relations to figure out which method to call.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceTemporaryOriginFieldIndex)fieldIndex)
			{
				// Changing InvId detaches the loaded header, because it may no longer match the
				// new key. The header is signalled, but InvId itself is left at the new value.
				case InvoiceTemporaryOriginFieldIndex.InvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#endregion

		#region Custom Constructors

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityConstructors
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceHeaderTemporary":
					this.InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				default:
					// Unknown property names are handed on to OnSetRelatedEntityProperty instead
					// of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// Unknown field names get an empty collection.
					// PrefetchPathInvoiceHeaderTemporary indexes [0], so it relies on this name
					// being matched.
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
			}
			return toReturn;
		}

		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This record has no one-way relations of its own, so the answer comes from the base
			// class alone.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				default:
					break;
			}
		}

		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// The related side is already unlinking, so it is not signalled back. That
					// avoids a call loop between the two records.
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				default:
					break;
			}
		}

		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is listed here only when one is loaded. A null link adds nothing to the
			// recursive save.
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Required for Serialization support.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this record is marked for deletion the header is written as null, so a
				// deserialized copy of a deleted record comes back without its header.
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataNUAdditionalOptimization


				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}



		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceTemporaryOriginRelations().GetAllRelations();
		}
		#endregion

		#region Custom Methods
		/// <summary> Gets the IRelationPredicateBucket object for the relation path to 'InvoiceHeaderTemporary'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the header whose InvId equals this record's InvId, which is the value at the
			// moment of the call.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary> Gets a instance of the InvoiceTemporaryOriginEntityFactory class.</summary>
		/// <returns>An EntityFactory instance.</returns>
		/// <remarks>It will be casted to the object type suited for it by the calling method.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryOriginEntityFactory));
		}
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Method which generates the related data of this entity.</summary>
		/// <returns>A dictionary which contains as the key the name of the related field, and as the value the related entity</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhOrigin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an entry, empty or not, so looking up a field's custom
			// properties by name will find the key.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Not used; the FK fields pointing to the related entity are never reset</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only signalRelatedEntity is passed on. The resetFKFields argument is ignored, so
			// InvId keeps its value after the header is detached. The field reference is cleared
			// afterwards in every case.
			base.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryOriginRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceTemporaryOrigin", false, new int[] { (int)InvoiceTemporaryOriginFieldIndex.InvId } );		
			_invoiceHeaderTemporary = null;
		}

		/// <summary>setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			// Passing the header that is already linked is a no-op. Any other value, including
			// null, first detaches the old header and signals it before the new one is attached.
			if(_invoiceHeaderTemporary!=relatedEntity)
			{
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryOriginRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events in member _invoiceHeaderTemporary</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnInvoiceHeaderTemporaryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}


	    /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator.</param>
		/// <param name="fields">Fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
				// A null fields argument means a new, empty set of fields is created.
				this.Fields = fields ?? CreateFields();
				this.Validator = validator;
				InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty


			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitialized();
		}


		#region Custom  Property Browsers

		#endregion

		#region Custom Entity Methods
		/// <summary>
		/// Gets the relations.
		/// </summary>
		/// <value>
		/// The relations.
		/// </value>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceTemporaryOriginRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceTemporaryOriginRelations(); } }

		/// <summary>
		///  Gets all the mapped properties as defined in the Custom Properties template
		/// </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>
		/// Prefetch element for InvoiceHeaderTemporary
		/// </summary>
		/// <returns>Prefetch element</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryOriginEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>
		/// Custom properties for the data fields, the dictionary's key is the fieldname.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The InhOrigin property of the Entity InvoiceTemporaryOrigin<br/><br/></summary>
		/// <remarks>Mapped on  field: "InvoiceTemporaryOrigin.InhOrigin".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InhOrigin
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryOriginFieldIndex.InhOrigin, true); }
			set	{ SetValue((int)InvoiceTemporaryOriginFieldIndex.InhOrigin, value); }
		}

		/// <summary>The InvId property of the Entity InvoiceTemporaryOrigin<br/><br/></summary>
		/// <remarks>Mapped on  field: "InvoiceTemporaryOrigin.InvId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 45.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryOriginFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceTemporaryOriginFieldIndex.InvId, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceTemporaryOrigin<br/><br/></summary>
		/// <remarks>Mapped on  field: "InvoiceTemporaryOrigin.rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceTemporaryOriginFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceTemporaryOriginFieldIndex.Rowguid, value); }
		}



		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has a 1:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get	{ return _invoiceHeaderTemporary; }
			set
			{
				// During deserialization the link is restored without raising PropertyChanged and
				// without the reverse SetRelatedEntity call. The header is told through
				// CallSetRelatedEntityDuringDeserialization instead.
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "InvoiceTemporaryOrigin");
				}
				else
				{
					if(value==null)
					{
						// Set before the detach, because the detach nulls the field. Setting null
						// when no header is linked raises no change event.
						bool didValueChange = _invoiceHeaderTemporary != null;
						DesetupSyncInvoiceHeaderTemporary(true, true);
						if(didValueChange) { OnPropertyChanged("InvoiceHeaderTemporary"); }						
					}
					else
					{
						if(_invoiceHeaderTemporary!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceTemporaryOrigin");
							SetupSyncInvoiceHeaderTemporary(value);
						}
					}
				}
			}
		}

		/// <summary>Returns the actual type of this entity. In case this entity isn't in a type hierarchy, this property will always return the same value as the LLBLGenProEntityTypeValue property. In case this entity is in a type hierarchy, this property will return the actual entity type value of the instance in the database.</summary>
		/// <remarks>Solely for debugging purposes</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the LLBLGen Pro runtime library type (an enum value) which corresponds to the type of this entity. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryOriginEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		private bool _isValid;

		/// <summary>
		/// Raised when the validity of this entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///Gets or sets the is valid entity.
		/// </summary>
		/// <value>The is valid entity.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Repeated
				// validations with the same outcome stay silent.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate method for this entity.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				// A null or empty message means the rule passed. Any other text is recorded as the
				// error for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			// Validity counts every field error present, including errors added through
			// SetRelatedEntityFieldError. A null or empty error collection means the record is
			// valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The current user is looked up again for every matching field. A null UserId leaves
			// the CreatedBy and UpdatedBy fields at their current values.
			var seekerContext = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created* fields are stamped only on the first save. Updated* fields are stamped
				// on every save, including the first.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						if (seekerContext.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = seekerContext.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local time, not UTC. A new record gets separate DateTime.Now calls for
						// its created and updated stamps, so the two can differ slightly.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (seekerContext.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = seekerContext.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Bypassing auditing skips only the audit stamps. Validation and key generation below
			// still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// do we have a valid state to save ?
			if (!ValidateThis())
			{
				var seekerErrorConcat = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)

					foreach (var se in DataErrorInfoErrorsPerField)
					{
						// Every error starts on its own line, so the message lists one error per
						// line after the fixed header text.
						seekerErrorConcat.Append(Environment.NewLine);
						seekerErrorConcat.Append(se.Value);
					}
				// Audit fields have already been stamped when this is thrown. The key has not been
				// generated yet, because that step comes after validation.
				throw new ORMEntityValidationException(
					string.Concat(
						"An attempt to save invalid data was identified. Please review the following errors - ",
						Environment.NewLine, seekerErrorConcat.ToString()), this);
			}

			// Auto Generate Primary Key
			if (IsNew)
			{
				//Only if there is a single prime key
				if ((PrimaryKeyFields.Count == 1))
				{
					//Only if the Primary Key is string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//ONLY if there is no CURRENT value
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// A key is generated only for a new record that has exactly one string
							// primary key whose current value is null. InvId fits this shape. An
							// empty-string InvId is not null, so it is kept. A key set by hand
							// through the constructor is never overwritten.
							var pks = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							//Check if the entity uses the standard identifier format
							if (pks.IsEvraToStandardIdentifier(this))
							{
								// There is, so lets fetch a new value
								String seekerNewVkey = pks.GeneratePrimaryKey(this);
								// Set it to the Current value
								PrimaryKeyFields[0].CurrentValue = seekerNewVkey;
							}
						}
					}
				}
			}
		}


		/// <summary>
		///  Adds a ValidationError to this Entity field's IDataErrorInfo implementation
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error coming from outside the rules list. It counts toward
			// IsValidEntity the next time ValidateThis runs.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Included Code

		#endregion

		/// <summary>Contains the string names of the navigators, so strings can be used instead of magic strings</summary>
		public static class MemberNames
		{
			/// <summary>Member name InvoiceHeaderTemporary</summary>
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
		}
	}
}
