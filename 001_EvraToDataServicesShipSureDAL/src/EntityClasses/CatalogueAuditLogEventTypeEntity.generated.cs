using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogueAuditLogEventType'.<br/><br/></summary>
	[Serializable]
	public partial class CatalogueAuditLogEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<CatalogueAuditLogEntity>	_catalogueAuditLogs;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CatalogueAuditLogEventTypeEntity()
		{
			// Both static dictionaries are filled here once per type, before any instance exists,
			// so the static accessors never return null to an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Validation rules per field name; each rule returns an error message or an empty value. </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CatalogueAuditLogEventTypeEntity()
			: base("CatalogueAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogueAuditLogEventTypeEntity(IEntityFields2 fields)
			: base("CatalogueAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CatalogueAuditLogEventTypeEntity</param>
		public CatalogueAuditLogEventTypeEntity(IValidator validator)
			: base("CatalogueAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="caeId">PK value for CatalogueAuditLogEventType which data should be fetched into this CatalogueAuditLogEventType object</param>
		public CatalogueAuditLogEventTypeEntity(System.String caeId):base("CatalogueAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key after InitClassEmpty matters because that call replaces Fields; set
			// earlier, the value would be lost.
			this.CaeId = caeId;
		}

		/// <summary> CTor</summary>
		/// <param name="caeId">PK value for CatalogueAuditLogEventType which data should be fetched into this CatalogueAuditLogEventType object</param>
		/// <param name="validator">The custom validator object for this CatalogueAuditLogEventTypeEntity</param>
		public CatalogueAuditLogEventTypeEntity(System.String caeId, IValidator validator):base("CatalogueAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CaeId = caeId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogueAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Fast serialization restores the collection through the member collection queues
			// instead, so the field is read only in the slower mode and must match the name
			// written in GetObjectData.
			_catalogueAuditLogs = (EntityCollection<CatalogueAuditLogEntity>)info.GetValue("_catalogueAuditLogs", typeof(EntityCollection<CatalogueAuditLogEntity>));

			// Runs after the collection is restored so field info can be reattached to the
			// deserialized fields.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		#endregion
		#region Custom Property Hashtable Setup

		/// <summary> Sets up the custom properties for this entity class.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any of the seven field
			// names finds an entry rather than throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> customFieldhashtable0	= new Dictionary<string, string>();   // fields dictionary for field: CaeCreatedBy
			_fieldsCustomProperties.Add("CaeCreatedBy", customFieldhashtable0);
			Dictionary<string, string> customFieldhashtable1	= new Dictionary<string, string>();   // fields dictionary for field: CaeCreatedOn
			_fieldsCustomProperties.Add("CaeCreatedOn", customFieldhashtable1);
			Dictionary<string, string> customFieldhashtable2	= new Dictionary<string, string>();   // fields dictionary for field: CaeId
			_fieldsCustomProperties.Add("CaeId", customFieldhashtable2);
			Dictionary<string, string> customFieldhashtable3	= new Dictionary<string, string>();   // fields dictionary for field: CaeName
			_fieldsCustomProperties.Add("CaeName", customFieldhashtable3);
			Dictionary<string, string> customFieldhashtable4	= new Dictionary<string, string>();   // fields dictionary for field: CaeUpdatedBy
			_fieldsCustomProperties.Add("CaeUpdatedBy", customFieldhashtable4);
			Dictionary<string, string> customFieldhashtable5	= new Dictionary<string, string>();   // fields dictionary for field: CaeUpdatedOn
			_fieldsCustomProperties.Add("CaeUpdatedOn", customFieldhashtable5);
			Dictionary<string, string> customFieldhashtable6	= new Dictionary<string, string>();   // fields dictionary for field: Rowguid
			_fieldsCustomProperties.Add("Rowguid", customFieldhashtable6);
			
		}

		#endregion
		#region Class Property Declarations		
		/// <summary> Returns a new relations object for this entity.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueAuditLogEventTypeRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueAuditLogEventTypeRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogueAuditLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueAuditLogs
		{
			// The numbers name the entity types on each side of the relation; 509 is this entity's
			// own type value as returned by LLBLGenProEntityTypeValue.
			get	{ return new PrefetchPathElement2(new EntityCollection<CatalogueAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEntity, 0, null, null, null, null, "CatalogueAuditLogs", RelationType.OneToMany); }
		}

		/// <summary> Gets the custom properties dictionary which was set up in SetupCustomPropertyHashtables().</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> Gets the custom properties dictionaries for the fields of this entity, which were set up in SetupCustomPropertyHashtables().</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of this element. This hashtable is setup in SetupCustomPropertyHashtables()</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogueAuditLogEventTypeEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable for the fields of this element. This hashtable is setup in SetupCustomPropertyHashtables()</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogueAuditLogEventTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The CaeCreatedBy property of the Entity CatalogueAuditLogEventType<br/><br/></summary>
		public virtual System.String CaeCreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeCreatedBy, true); }
			set	{ SetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeCreatedBy, value); }
		}

		/// <summary>The CaeCreatedOn property of the Entity CatalogueAuditLogEventType<br/><br/></summary>
		public virtual System.DateTime CaeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeCreatedOn, true); }
			set	{ SetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeCreatedOn, value); }
		}

		/// <summary>The CaeId property of the Entity CatalogueAuditLogEventType<br/><br/></summary>
		public virtual System.String CaeId
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeId, true); }
			set	{ SetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeId, value); }
		}

		/// <summary>The CaeName property of the Entity CatalogueAuditLogEventType<br/><br/></summary>
		public virtual System.String CaeName
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeName, true); }
			set	{ SetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeName, value); }
		}

		/// <summary>The CaeUpdatedBy property of the Entity CatalogueAuditLogEventType<br/><br/></summary>
		public virtual System.String CaeUpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeUpdatedBy, true); }
			set	{ SetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeUpdatedBy, value); }
		}

		/// <summary>The CaeUpdatedOn property of the Entity CatalogueAuditLogEventType<br/><br/></summary>
		public virtual System.DateTime CaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeUpdatedOn, true); }
			set	{ SetValue((int)CatalogueAuditLogEventTypeFieldIndex.CaeUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CatalogueAuditLogEventType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueAuditLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CatalogueAuditLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new, empty instance is returned.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CatalogueAuditLogEntity))]
		public virtual EntityCollection<CatalogueAuditLogEntity> CatalogueAuditLogs
		{
			// Creates the collection lazily on first read, so after this call _catalogueAuditLogs
			// is no longer null and HasPopulatedMemberEntityCollections reports true.
			get { return GetOrCreateEntityCollection<CatalogueAuditLogEntity, CatalogueAuditLogEntityFactory>("CatalogueAuditLogEventType", true, false, ref _catalogueAuditLogs); }
		}

		/// <summary>Returns the InheritanceHierarchyType value of the LLBLGenProHierarchyType custom property. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the bool value of the LLBLGenProIsSubType custom property.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get {return false;}
		}

		/// <summary>Returns the int value of the LLBLGenProEntityType custom property.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEventTypeEntity; }
		}

		#endregion

		#region Custom Entity code

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <inheritdoc />
		public event EventHandler ValidationChanged;

		/// <inheritdoc />
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event is raised only on a real change, so repeated validations with the same
				// outcome stay silent.
				if(this._isValid != value)
				{
					this._isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global locator, so saving fails if no
			// IContextUserService is registered.
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach(var fieldname in Fields.GetFieldNames())
			{
				// Creation stamps are written only for new entities, so later saves keep the
				// original creator and time.
				if(this.IsNew == true)
				{
					if(fieldname.EndsWith("CreatedBy"))
					{
						// With no current user id, the existing value is kept rather than
						// overwritten with null.
						if(contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if(fieldname.EndsWith("CreatedOn"))
					{
						// Local time, not UTC, is stored, so values depend on the server's time
						// zone.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps are written on every save, including the first, so a new row
				// starts with updated equal to created apart from clock drift between the two
				// calls.
				if(fieldname.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if(fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// Property that determines the automatic auditing for the entity save
		/// </summary>
		public bool ByPassAutoAuditing { set; get; }

		/// <summary>
		/// Called before the entity is saved. Sets the audit fields, validates the entity and generates a missing primary key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller supplies the audit values and they reach
			// validation unchanged.
			if(!ByPassAutoAuditing)
			{
				// Set Audit fields
				SetAuditFields();
			}

			// Validate model
			if(!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					// Each field error goes on its own line; with no collected errors the message
					// ends after the dash.
					foreach(KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if(this.IsNew)
			{
				// A key is generated only for a new entity with one string key field that is still
				// null; an empty string counts as set and is saved as is.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Entities the generator does not accept keep a null key and are saved
							// that way.
							if(generator.IsEvraToStandardIdentifier(this))
							{
								var id = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>public static class with names for members that are part of the model, but are exposed through this entity.</summary>
		public static class MemberNames
		{
			/// <summary>CatalogueAuditLogs member name</summary>
			public static readonly string CatalogueAuditLogs = "CatalogueAuditLogs";
		}

		#endregion
		#region Raw relation methods

		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				// Names not handled here are passed on to the partial hook so custom code can
				// handle them.
				case "CatalogueAuditLogs": (this.CatalogueAuditLogs).Add((CatalogueAuditLogEntity)entity); break;
				default:this.OnSetRelatedEntityProperty(propertyName, entity); break;
			}
		}

		/// <inheritdoc/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Translates the fieldname parameter passed to a Relations.GetXBase() method. If there is no such method, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				// Unknown field names give an empty collection rather than an error.
				case "CatalogueAuditLogs": toReturn.Add(Relations.CatalogueAuditLogEntityUsingCaeId); break;
				default: break;
			}
			return toReturn;
		}

		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared, so the result always comes from the base class.
			return numberOfOneWayRelations> 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <inheritdoc/>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogueAuditLogs": (this.CatalogueAuditLogs).Add((CatalogueAuditLogEntity)relatedEntity); break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Removing a log entry from this collection may also clear the back reference on
				// that entry, depending on signalRelatedEntityManyToOne.
				case "CatalogueAuditLogs": base.PerformRelatedEntityRemoval(this.CatalogueAuditLogs, relatedEntity, signalRelatedEntityManyToOne); break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property here creates the collection if it was still null.
			toReturn.Add(this.CatalogueAuditLogs);
			return toReturn;
		}

		#endregion

		#region Included Code

		#endregion
	}
}
