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
	/// <summary>
	/// Entity class which represents the entity 'VamQueueNotificationPending'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VamQueueNotificationPendingEntity : CommonEntityBase
	{
		private  static Dictionary<string, string> _customProperties;
		private  static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static VamQueueNotificationPendingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="VamQueueNotificationPendingEntity"/> class.</summary>
		public VamQueueNotificationPendingEntity():base("VamQueueNotificationPendingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VamQueueNotificationPendingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VamQueueNotificationPendingEntity(IEntityFields2 fields):base("VamQueueNotificationPendingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VamQueueNotificationPendingEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Custom validator implementation to use.</param>
		public VamQueueNotificationPendingEntity(IValidator validator):base("VamQueueNotificationPendingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VamQueueNotificationPendingEntity"/> class.</summary>
		/// <param name="id">PK value for VamQueueNotificationPending which data should be fetched into this VamQueueNotificationPending object.</param>
		public VamQueueNotificationPendingEntity(System.Int64 id):base("VamQueueNotificationPendingEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary> Initializes a new instance of the <see cref="VamQueueNotificationPendingEntity"/> class.</summary>
		/// <param name="id">PK value for VamQueueNotificationPending which data should be fetched into this VamQueueNotificationPending object.</param>
		/// <param name="validator">Custom validator implementation to use.</param>
		public VamQueueNotificationPendingEntity(System.Int64 id, IValidator validator):base("VamQueueNotificationPendingEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VamQueueNotificationPendingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#if !CF
		/// <summary>Performs the property bag setting for related properties which aren't directly stored in this instance in member variables. This method is called for every related property a derived entity has to support, because the base entity isn't aware of the fact a property has to be used.</summary>
		/// <param name="propertyName">Name of the property for which the relation is to be set.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		#endif
		/// <summary>Gets the relations which relate to the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field of which to retrieve the relation for</param>
		/// <returns>The set of relations using the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VamQueueNotificationPendingEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		#if !CF
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if any of the relations mapped are one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, or if ANY relation is a one way relation when propertyName is null, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		#endif

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is null, it will iterate over all found properties and set the related entities found in that property.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the related property to set (or null to set all found (one-on-one) releated entities mapped by 1:1 relations</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is null, it will iterate over all found properties and set the releated entities found in that property to null </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity. If null, it will unset all found related entities of the type of this entity by the relation(s) mentioned</param>
		/// <param name="fieldName">Name of the related property to unset (or null to unset all found (one-on-one) releated entities mapped by 1:1 relations</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will remove the current instance of this entity as an associated entity of the entity object specified by relatedEntity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}

		}

		/// <summary> Gets a list of all entities which are depending on the current instance of this entity. (aka 'dependents')</summary>
		/// <returns>A list with all entities which are depending on the current instance of this entity, which have to be saved before the current instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which are dependent of the current instance of this entity. (aka 'parents')</summary>
		/// <returns>A list with all entities which are dependent on the current instance of this entity, which have to be saved after the current instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entity collections stored as member variables in this instance. (aka child or subordinate collections)</summary>
		/// <returns>A list with all not-null entity collections which are stored as member variables in this instance, stored as IEntityCollection.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VamQueueNotificationPendingRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VamQueueNotificationPendingEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>True if one or more member collections are populated, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity.</summary>
		/// <returns>A dictionary with the related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();			
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CorrelationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateRecorded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptionDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriendlyFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GeneratedFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MessageContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MessageSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MessageSentTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MessageSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Success", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskResponseIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserEmailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
	
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets the relations collection with all the relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VamQueueNotificationPendingRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VamQueueNotificationPendingRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field which contains custom properties specified in the stadard custom properties mechanism. Field custom properties are only available if specified in the build process.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable which contains custom properties specified in the standard custom properteis mechanism. These entity / target oriented custom properties are only available if specified in the build process.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per target type which contains custom properties aimed at a specific .NET type. Field custom properties are only available if specified in the build process.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable which contains custom properties aimed at a specific .NET type which are specified in the standard custom properties mechanism. Field custom properties are only available if specified in the build process.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The ClientId property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."ClientId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String ClientId
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.ClientId, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.ClientId, value);}
		}
		/// <summary>The CorrelationId property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."CorrelationId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String CorrelationId
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.CorrelationId, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.CorrelationId, value);}
		}
		/// <summary>The DateRecorded property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."DateRecorded".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.DateTime DateRecorded
		{
			get { return (System.DateTime)GetValue((int)VamQueueNotificationPendingFieldIndex.DateRecorded, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.DateRecorded, value);}
		}
		/// <summary>The ExceptionDetail property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."ExceptionDetail".<br/>
		/// Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String ExceptionDetail
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.ExceptionDetail, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.ExceptionDetail, value);}
		}
		/// <summary>The FriendlyFileName property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."FriendlyFileName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String FriendlyFileName
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.FriendlyFileName, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.FriendlyFileName, value);}
		}
		/// <summary>The GeneratedFilename property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."GeneratedFilename".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String GeneratedFilename
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.GeneratedFilename, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.GeneratedFilename, value);}
		}
		/// <summary>The Id property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Not nullable, Not ReadOnly, Is Identity</remarks>
		public virtual System.Int64 Id
		{
			get { return (System.Int64)GetValue((int)VamQueueNotificationPendingFieldIndex.Id, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.Id, value);}
		}
		/// <summary>The MessageContent property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."MessageContent".<br/>
		/// Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String MessageContent
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.MessageContent, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.MessageContent, value);}
		}
		/// <summary>The MessageSent property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."MessageSent".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Not nullable, Not ReadOnly</remarks>
		public virtual System.Boolean MessageSent
		{
			get { return (System.Boolean)GetValue((int)VamQueueNotificationPendingFieldIndex.MessageSent, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.MessageSent, value);}
		}
		/// <summary>The MessageSentTime property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."MessageSentTime".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> MessageSentTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VamQueueNotificationPendingFieldIndex.MessageSentTime, false); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.MessageSentTime, value);}
		}
		/// <summary>The MessageSource property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."MessageSource".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String MessageSource
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.MessageSource, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.MessageSource, value);}
		}
		/// <summary>The Success property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."Success".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> Success
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VamQueueNotificationPendingFieldIndex.Success, false); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.Success, value);}
		}
		/// <summary>The TaskResponseIdentifier property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."TaskResponseIdentifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String TaskResponseIdentifier
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.TaskResponseIdentifier, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.TaskResponseIdentifier, value);}
		}
		/// <summary>The UllId property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."UllId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String UllId
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.UllId, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.UllId, value);}
		}
		/// <summary>The UserEmailId property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."UserEmailId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String UserEmailId
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.UserEmailId, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.UserEmailId, value);}
		}
		/// <summary>The UserId property of the Entity VamQueueNotificationPending<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VamQueueNotificationPending"."UserId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is ReadOnly): Yes, Not ReadOnly</remarks>
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)VamQueueNotificationPendingFieldIndex.UserId, true); }
			set	{ SetValue((int)VamQueueNotificationPendingFieldIndex.UserId, value);}
		}

		/// <summary>Gets a value indicating which inheritance type is used.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
			{
				get { return InheritanceHierarchyType.None;}
			}

		/// <summary>Returns true, if this instance is a subtype in an inheritance structure, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
			{
				get { return false; }
			}

		/// <summary>Returns the value of the hierarchy type enum value which belongs to the current type in code</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
			{
				get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VamQueueNotificationPendingEntity; }
			}

		#region Custom Entity code

		///<inheritdoc />
		protected override void OnInitialized ()
		{
			base.OnInitialized ();
		}

		/// <inheritdoc />
		public event EventHandler ValidationChanged;

		/// <inheritdoc />
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value)
				{
					return;
				}
				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <inheritdoc />
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();

				if (string.IsNullOrEmpty(result))
					continue;

				SetEntityFieldError(kvp.Key, result, false);
				OnPropertyChanged(kvp.Key);
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		void SetAuditFields()
		{
			// This code handles the default auditing fields for Create and Update
			var contextUserService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (var fld in this.Fields.GetFieldNames())
			{
				// Created Fields
				if (IsNew)
				{
					// Created By
					if (fld.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					// Created On
					if (fld.EndsWith("CreatedOn"))
					{
						Fields[fld].CurrentValue = DateTime.Now;
					}
				}

				// Updated By
				if (fld.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				// Updated On
				if (fld.EndsWith("UpdatedOn"))
				{
					Fields[fld].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <inheritdoc />
		public bool ByPassAutoAuditing { get; set; }

		///<inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb,
					this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// check that a generator is registered.
							var generatorService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							// Check that it is a EvraTo standard identifier
							var specialKey = generatorService.IsEvraToStandardIdentifier(this);
							if (specialKey)
							{
								// Generate the key
								var pk = generatorService.GeneratePrimaryKey(this);

								// Set the Primary key
									PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		///  This method should be called wehn saving an entity if you want to flag error messages against a related entity in a 1-1 or 1-0 relation on the currently saved entity.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
