using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNEPaymentBatchProcessStatusCode'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FNEPaymentBatchProcessStatusCodeEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static FNEPaymentBatchProcessStatusCodeEntity()
		{
            SetupCustomPropertyHashtables();
        }

		readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FNEPaymentBatchProcessStatusCodeEntity()
			: base("FNEPaymentBatchProcessStatusCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNEPaymentBatchProcessStatusCodeEntity(IEntityFields2 fields)
			: base("FNEPaymentBatchProcessStatusCodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNEPaymentBatchProcessStatusCodeEntity</param>
		public FNEPaymentBatchProcessStatusCodeEntity(IValidator validator)
			: base("FNEPaymentBatchProcessStatusCodeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ebsId">PK value for FNEPaymentBatchProcessStatusCode which data should be fetched into this FNEPaymentBatchProcessStatusCode object</param>
		public FNEPaymentBatchProcessStatusCodeEntity(System.String ebsId):base("FNEPaymentBatchProcessStatusCodeEntity")
		{
			InitClassEmpty(null, null);
			this.EbsId = ebsId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ebsId">PK value for FNEPaymentBatchProcessStatusCode which data should be fetched into this FNEPaymentBatchProcessStatusCode object</param>
		/// <param name="validator">The custom validator object for this FNEPaymentBatchProcessStatusCodeEntity</param>
		public FNEPaymentBatchProcessStatusCodeEntity(System.String ebsId, IValidator validator):base("FNEPaymentBatchProcessStatusCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.EbsId = ebsId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNEPaymentBatchProcessStatusCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of type 'FNEPaymentBatchProcessStatusCodeEntity' to this entity, using the relationtype specified. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of type 'FNEPaymentBatchProcessStatusCodeEntity' to this entity, using the relationtype specified. </summary>
		/// <remarks>Used by prefetch path logic. Is a static function so no instance is required</remarks>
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
		
		/// <summary> Check whether any of the 1:1 related entities introduced a infinite recursive loop. Is used to break 
		/// this loop.</summary>
		/// <param name="propertyName">Name of the property which represents the related entity, this entity was caused by</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the member variable of the specified related entity to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic in DataAccessAdapters.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Sets the member variable of the specified related entity to null.</summary>
		/// <remarks>Used by prefetch path logic in DataAccessAdapters.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>gets a list of all entities which depend on this entity. (e.g. this entity is on the 'one' side of a 1:n relation)</summary>
		/// <remarks>Used to resolve inheritance dependencies, because the context in which an entity has to be deleted first is stored in that entity.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>gets a list of all entities on which this entity depends (e.g. this entity is on the 'n' side of a n:1 relation)</summary>
		/// <remarks>Used to resolve inheritance dependencies, because the context in which an entity has to be deleted first is stored in that entity.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all related collections which are referenced by the member variables of this entity. It has to be overrided in the 
		/// derived classes.</summary>
		/// <remarks>Used by the TargetPerEntity instance pool manager to resync related collections.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data which has to be serialized. Overriden to optimize serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNEPaymentBatchProcessStatusCodeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of constructing new entity objects for this entity.</summary>
		/// <returns>Newly constructed IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNEPaymentBatchProcessStatusCodeEntityFactory));
		}
		
#if !CF
		/// <summary>Adds the member entity collections queue for members to prefetch.
		/// Used by prefetch path logic.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue for prefetched members.
		/// Used by prefetch path logic.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has member entity collections and prefetch of members is required.
		/// Used by prefetch path logic.</summary>
		/// <returns>true if prefetch is required, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool toReturn=false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue for what members to prefetch.
		/// Used by prefetch path logic.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif
		/// <summary>Gets all related data objects, stored in a dictionary list by a path name.
		/// Used by the DataAccessAdapterBase to perform batchpostfetch logic.</summary>
		/// <returns>List dictionary grouped by path name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();		
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbsDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNEPaymentBatchProcessStatusCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Retrieves the related entity of type 'FNEPaymentBatchProcessStatusCodeEntity' </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNEPaymentBatchProcessStatusCodeRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNEPaymentBatchProcessStatusCodeRelations();}
		}

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNEPaymentBatchProcessStatusCodeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNEPaymentBatchProcessStatusCodeEntity.FieldsCustomProperties;}
		}

		/// <summary> The EbsDesc property of the Entity FNEPaymentBatchProcessStatusCode<br/><br/></summary>
		public virtual System.String EbsDesc
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessStatusCodeFieldIndex.EbsDesc, true); }
			set { SetValue((int)FNEPaymentBatchProcessStatusCodeFieldIndex.EbsDesc, value); }
		}

		/// <summary> The EbsId property of the Entity FNEPaymentBatchProcessStatusCode<br/><br/></summary>
		public virtual System.String EbsId
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessStatusCodeFieldIndex.EbsId, true); }
			set { SetValue((int)FNEPaymentBatchProcessStatusCodeFieldIndex.EbsId, value); }
		}

		/// <summary> The Rowguid property of the Entity FNEPaymentBatchProcessStatusCode<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNEPaymentBatchProcessStatusCodeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNEPaymentBatchProcessStatusCodeFieldIndex.Rowguid, value); }
		}

		#endregion
		

		#region Custom Entity code

		/// <summary>Gets the type of the hierarchy this entity is a part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype inside an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the LLBLGen Pro entity type instance. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessStatusCodeEntity; }
		}


		/// <summary>Invoked by the constructor after the initialization has finished.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Represents an event that is triggered when the IsValidEntity property has been changed.</summary> 
		public event EventHandler ValidationChanged;
		
		/// <summary>Gets the IsValidEntity property.</summary> 
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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

		/// <summary>Validates the current entity by reviewing all rules.</summary> 
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var name in this.Fields.GetFieldNames())
			{
				if (this.IsNew && name.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (this.IsNew && name.EndsWith("CreatedOn"))
				{
					this.Fields[name].CurrentValue = System.DateTime.Now;
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Checks the validity of the entity prior to saving</summary> 
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields(); 
			}

			if (!ValidateThis())
			{
				var msgext = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						msgext.Append(Environment.NewLine);
						msgext.Append(kvp.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msgext, this);
			}

			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				//Auto-generate new PK value if possible.
				var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				if (gen.IsEvraToStandardIdentifier(this))
				{
					var newKey = gen.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = newKey;
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
