using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPayAllotmentType'.<br/><br/></summary>
	[Serializable]
	public partial class CrewPayAllotmentTypeEntity : CommonEntityBase

	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static CrewPayAllotmentTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}



private static Dictionary<string, string> _customProperties;

private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
private bool _isValid;

/// <summary>Initializes a new instance of the <see cref="CrewPayAllotmentTypeEntity"/> class.</summary>
public CrewPayAllotmentTypeEntity():base("CrewPayAllotmentTypeEntity")
{
		InitClassEmpty(null, null);
}

/// <summary>Initializes a new instance of the <see cref="CrewPayAllotmentTypeEntity"/> class.</summary>
/// <param name="fields">Fields object to set as the fields for this entity.</param>
public CrewPayAllotmentTypeEntity(IEntityFields2 fields):base("CrewPayAllotmentTypeEntity")
{
		InitClassEmpty(null, fields);
}

/// <summary>Initializes a new instance of the <see cref="CrewPayAllotmentTypeEntity"/> class using the passed in validator delegate</summary>
/// <param name="validator">The custom validator object for this CrewPayAllotmentTypeEntity</param>
public CrewPayAllotmentTypeEntity(IValidator validator):base("CrewPayAllotmentTypeEntity")
{
	InitClassEmpty(validator, null);
}

/// <summary>Initializes a new instance of the <see cref="CrewPayAllotmentTypeEntity"/> class.</summary>
/// <param name="ptyId">PK value for CrewPayAllotmentType which data should be fetched into this CrewPayAllotmentType object</param>
public CrewPayAllotmentTypeEntity(System.String ptyId):base("CrewPayAllotmentTypeEntity")
{
		InitClassEmpty(null, null);
		this.PtyId = ptyId;
}

/// <summary>Initializes a new instance of the <see cref="CrewPayAllotmentTypeEntity"/> class using the passed in validator delegate</summary>
/// <param name="ptyId">PK value for CrewPayAllotmentType which data should be fetched into this CrewPayAllotmentType object</param>
/// <param name="validator">The custom validator object for this CrewPayAllotmentTypeEntity</param>
public CrewPayAllotmentTypeEntity(System.String ptyId, IValidator validator):base("CrewPayAllotmentTypeEntity")
{
		InitClassEmpty(validator, null);
		this.PtyId = ptyId;
}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected CrewPayAllotmentTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



	
	/// <summary> Will set a related entity property using lamdba expression. </summary>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch (propertyName)
			{
			default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
	}


	/// <summary>Gets the relations for Field</summary>
	/// <param name="fieldName">FieldName to get relations from</param>
	/// <returns>Relations for field</returns>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return CrewPayAllotmentTypeEntity.GetRelationsForField(fieldName);
	}
	
	/// <summary>Gets the relations for Field</summary>
	/// <param name="fieldName">FieldName to get relations from</param>
	/// <returns>Relations for field</returns>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		RelationCollection relations=new RelationCollection();
			
		switch(fieldName)
		{
			default:
				break;
		}
		return relations;
	}


		/// <summary>
		/// Check if there are any one-way relations from the passed in property. If so, they can neverbe traversed so check
		/// the relations is necessary and set the related entity (1 : 1 only).
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Returns true if the given relation is traversed by another relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			bool toReturn = false;
			
			switch (propertyName)
			{
				default:
					break;
			}
			return toReturn || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}		
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection, otherwise the property is set to null.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}		

		/// <summary>Collects the related entities which have a dependency on the specified entity. These entities depend
		/// on this entity and are therefore dependend related entities.</summary>
		/// <returns>a collection of all the related entities which depend on the specified entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Collects the related entities which have a dependency on this entity. These entities are
		/// depent on this entity and are therefore depedent related entities.</summary>
		/// <returns>a collection of all the related entities which are dependent on the specified entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Collects all member of this entity which are of the type EntityCollection, into the passed in list</summary>
		/// <returns> as part of the transaction the entities in the returned list will be saved. The entities are returned
		/// in an order where deep recursive saving is not required. If this entity has no entity collection fields, an empty list
		/// is returned.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	

#region Custom Serialization code

#if !CF
		/// <summary>Get Object Data for serialization. If overriden, make sure to call base.GetObjectData to allow the base class to store its values. Finally, call GetObjectData2 to allow higher up classes to store their member variable values.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}			
#endif


#endregion
	


		/// <summary>Gets all relations of this entity, as a list of EntityRelation objects.</summary>
		/// <returns>List with all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPayAllotmentTypeRelations().GetAllRelations();
		}


		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPayAllotmentTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the relations of this entity with other entities which need to be eager fetched.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

		return toReturn;
		}
	
	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtyCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
				
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPayAllotmentTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPayAllotmentTypeRelations Relations
		{
			get	{ return new CrewPayAllotmentTypeRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewPayAllotmentTypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewPayAllotmentTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Represents the boolean cancelled flag  mapped onto field: CrewPayAllotmentType.PtyCancelled</summary>
		/// <remarks>Mapped on  table field: "CrewPayAllotmentType"."PtyCancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Boolean PtyCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewPayAllotmentTypeFieldIndex.PtyCancelled, true); }
			set { SetValue((int)CrewPayAllotmentTypeFieldIndex.PtyCancelled, value); }
		}

		/// <summary>Represents the string PK value mapped onto field: CrewPayAllotmentType.PtyId</summary>
		/// <remarks>Mapped on  table field: "CrewPayAllotmentType"."PtyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PtyId
		{
			get { return (System.String)GetValue((int)CrewPayAllotmentTypeFieldIndex.PtyId, true); }
			set	{ SetValue((int)CrewPayAllotmentTypeFieldIndex.PtyId, value); }
		}

		/// <summary>Represents the string  mapped onto field: CrewPayAllotmentType.PtyName</summary>
		/// <remarks>Mapped on  table field: "CrewPayAllotmentType"."PtyName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PtyName
		{
			get { return (System.String)GetValue((int)CrewPayAllotmentTypeFieldIndex.PtyName, true); }
			set { SetValue((int)CrewPayAllotmentTypeFieldIndex.PtyName, value); }
		}

		/// <summary>Represents the string  mapped onto field: CrewPayAllotmentType.PtyUpdatedBy</summary>
		/// <remarks>Mapped on  table field: "CrewPayAllotmentType"."PtyUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PtyUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPayAllotmentTypeFieldIndex.PtyUpdatedBy, true); }
			set { SetValue((int)CrewPayAllotmentTypeFieldIndex.PtyUpdatedBy, value); }
		}

		/// <summary>Represents the DateTime  mapped onto field: CrewPayAllotmentType.PtyUpdatedOn</summary>
		/// <remarks>Mapped on  table field: "CrewPayAllotmentType"."PtyUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PtyUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPayAllotmentTypeFieldIndex.PtyUpdatedOn, true); }
			set	{ SetValue((int)CrewPayAllotmentTypeFieldIndex.PtyUpdatedOn, value); }
		}

		/// <summary>Represents the guid  mapped onto field: CrewPayAllotmentType.Rowguid</summary>
		/// <remarks>Mapped on  table field: "CrewPayAllotmentType"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPayAllotmentTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPayAllotmentTypeFieldIndex.Rowguid, value); }
		}




		/// <summary>Returns the type of hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns true if this entity is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType		{ get { return false;}}
				
		/// <summary>Gets/sets the actual Entity type of this instance in the entity inheritance hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue	{ get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayAllotmentTypeEntity; } }


		/// <summary>
		/// Called from constructor which allows other constructors to call the method and ensure the object would have been fully constructed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

        #region Validation and Dirty Fields

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
           
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;

        }

        #endregion
        #region Auditing

        private void SetAuditFields()
        {
            var _currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (_currentUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = _currentUserService.GetCurrentUser().UserId;
                        }
                        
                    }
                    if (field.EndsWith("CreatedOn"))
                           this.Fields[field].CurrentValue = DateTime.Now;
                }

                if (field.EndsWith("UpdatedBy"))
                {

                    if (_currentUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = _currentUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                    this.Fields[field].CurrentValue = DateTime.Now;


            }
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!this.ValidateThis())
            {
                StringBuilder ex = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        ex.Append(Environment.NewLine);
                        ex.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{ex}", this);
            }

            if (this.IsNew)
            {
                //Only allow auto generation of Ids if there is only 1 field which is the Id. Avoids collisions in detail tables.
                if ((this as IEntity2).PrimaryKeyFields.Count == 1)
                {
                    if ((this as IEntity2).PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if ((this as IEntity2).PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this as IEntity2))
                            {
                                var id = _primaryKeyGenerator.GeneratePrimaryKey(this as IEntity2);
                                (this as IEntity2).PrimaryKeyFields[0].CurrentValue = id;
                            }

                        }
                    }
                }
            }
        }


        public void SetRelatedEntityFieldError(string fieldname, string result)
        {       
            SetEntityFieldError(fieldname, result, false);
             OnPropertyChanged(fieldname);
        }
    }
}
