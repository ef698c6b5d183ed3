using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselCertificateImpactType'.<br/><br/></summary>
	[Serializable]
	public class VesselCertificateImpactTypeEntity : CommonEntityBase
	{
        // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END

	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselCertificateImpactTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public VesselCertificateImpactTypeEntity():base("VesselCertificateImpactTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCertificateImpactTypeEntity(IEntityFields2 fields):base("VesselCertificateImpactTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateImpactTypeEntity</param>
		public VesselCertificateImpactTypeEntity(IValidator validator):base("VesselCertificateImpactTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="crtImpid">PK value for VesselCertificateImpactType which data should be fetched into this VesselCertificateImpactType object</param>
		public VesselCertificateImpactTypeEntity(System.String crtImpid):base("VesselCertificateImpactTypeEntity")
		{
			InitClassEmpty(null, null);
			this.CrtImpid = crtImpid;
		}
		
		/// <summary>CTor</summary>
		/// <param name="crtImpid">PK value for VesselCertificateImpactType which data should be fetched into this VesselCertificateImpactType object</param>
		/// <param name="validator">The custom validator object for this VesselCertificateImpactTypeEntity</param>
		public VesselCertificateImpactTypeEntity(System.String crtImpid, IValidator validator):base("VesselCertificateImpactTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CrtImpid = crtImpid;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateImpactTypeEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}	
		}

		/// <summary>Gets the relations collection for the fieldname specified. This method will return only relations which can be traversed OUT of this entity through the fieldname specified, including m:1 relations.</summary>
		/// <param name="fieldName">Name of the fieldname of this entity for which the related relations are requested.</param>
		/// <returns>Collection with zero or more relations which can be traversed out of this entity through the fieldname specified. The return value is never NULL but can be empty.</returns>
		/// <remarks>The fieldname specified can either be the field name inside this entity, or the property name of the related entity.</remarks>
		/// <exception cref="ORMQueryConstructionException">Thrown when the fieldName is not a real fieldname of this entity.</exception>
		/// <exception cref="ORMInvalidFieldCastException">Thrown when the field specified references a field in another entity and the field isn't of the right type.</exception>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the fieldname specified. This method will return only relations which can be traversed OUT of this entity through the fieldname specified, including m:1 relations.</summary>
		/// <param name="fieldName">Name of the fieldname of this entity for which the related relations are requested.</param>
		/// <returns>Collection with zero or more relations which can be traversed out of this entity through the fieldname specified. The return value is never NULL but can be empty.</returns>
		/// <remarks>The fieldname specified can either be the field name inside this entity, or the property name of the related entity.</remarks>
		/// <exception cref="ORMQueryConstructionException">Thrown when the fieldName is not a real fieldname of this entity.</exception>
		/// <exception cref="ORMInvalidFieldCastException">Thrown when the field specified references a field in another entity and the field isn't of the right type.</exception>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			switch(fieldName)
			{
				default:
					break;
			}

			return toReturn;
		}

#if !CF
		/// <summary>Checks whether the relation specified by the property name is a one way relation. If the passed in name is null, it checks the one way relations of the base. </summary>
		/// <param name="propertyName">Name of the property which represents the relation for which to check if it is a one way relation</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}	
		}
#endif


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field of which the entity should be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					// no action, as the current entity isn't related to anything FK mapped on the opposing entity. The fieldname doesn't result in a related entity by the name specified
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity from this entity</param>
		/// <param name="fieldName">Name of the field which is related to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				default:
					// nothing to do
					break;
			}
		}

		/// <summary>Collects all related entities which DEPEND on this entity, meaning all entities which can't exist without this entity, directly or indirectly.</summary>
		/// <returns>IEnumerable with IEntity2 objects which are dependent on this entity</returns>
		/// <remarks>It's important that in the derived class, InitClassMembers() is called prior to this method.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Collects all related entities which this entity DEPENDS ON, meaning all entities this entity can't live without, directly or indirectly</summary>
		/// <returns>IEnumerable with IEntity2 objects which this entity depends on</returns>
		/// <remarks>It's important that in the derived class, InitClassMembers() is called prior to this method.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			return toReturn;
		}

		
		/// <summary>Collects all related entities through 1:n relations which are specified in the entityRelations collection, recursively.</summary>
		/// <returns>IEnumerable with IEntityCollection2 references which are related to this entity through 1:n relations.</returns>
		/// <remarks>It's important that in the derived class, InitClassMembers() is called prior to this method. The related elements are retrieved through the property set name. Which elements
		/// are related to this entity depends on the passed in relations collection. Every element in the returned collection is related to this entity, recursively</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Gets the object data, for serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns all the relations this entity type is part of, directly or indirectly. </summary>
		/// <returns>A List of IEntityRelation objects with all departments dependencies of this entity type</returns>
		/// <remarks>Used to figure out dependencies between entities, when creating instances of them and recursively fetching related entities</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateImpactTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Fully initialized DAO, ready to use for fetch/save/delete actions.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateImpactTypeEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue: MemberCollectionsQueue. These collections will be processed som time in the future.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the member collections to.</param>
		/// <remarks>It's ok when a property is not yet initialized (therefore will result in NULL). Only non-null referenced objects will be processed.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue: MemberCollectionsQueue. These collections are the queued items from a previous fetch.</summary>
		/// <param name="collectionsQueue">Queue with collections to fetch the new collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>True if this entity has any member entity collections, false otherwise.</returns>
		/// <remarks>Performs no recursion, so is only check on this entity.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates queue of member entity collections to process depending on shouldHave count. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates a related data hashtable for this entity.</summary>
		/// <returns>Hashtable with fieldname - value combinations for determining the hierarchy</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
        
		/// <summary>Initializes the members of this entity and its collections.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up custom property hashtables. </summary>
		/// <remarks>This method is ran within the static constructor of this class. Only when there are custom properties needed it should be overriden.</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtImpactTypeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtImpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtImpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtImpdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtImpid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtImpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtImpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCertificateImpactTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

        /// <summary>Gets a new instance of the relations of this entity.</summary>
        public static VesselCertificateImpactTypeRelations Relations { get {return new VesselCertificateImpactTypeRelations(); } }


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>If properties are added to this collection, and these properties aren't specified on designer elements, the code generator will overwrite the collection</remarks>
		public new static Dictionary<string, string> CustomProperties {get { return _customProperties; } }
		
		/// <summary>The custom properties per field for this entity type.</summary>
		/// <remarks>If properties are added to this collection, and these properties aren't specified on designer elements, the code generator will overwrite the collection</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		/// <summary>Custom properties which are collected during the generation process. For h/r the CustomProperties should be used, for fields the FieldsCustomProperties should be used.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Custom field properties which are collected during the generation process. For h/r the CustomProperties should be used, for fields the FieldsCustomProperties should be used.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		

		/// <summary>Gets or sets the CrtImpactTypeName field. </summary>
		public virtual System.String CrtImpactTypeName
		{
			get { return (System.String)GetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpactTypeName, true); }
			set { SetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpactTypeName, value);}
		}
		

		/// <summary>Gets or sets the CrtImpCreatedBy field. </summary>
		public virtual System.String CrtImpCreatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpCreatedBy, true); }
			set { SetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpCreatedBy, value);}
		}
		

		/// <summary>Gets or sets the CrtImpCreatedOn field. </summary>
		public virtual Nullable<System.DateTime> CrtImpCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpCreatedOn, false); }
			set { SetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpCreatedOn, value);}
		}
		

		/// <summary>Gets or sets the CrtImpdeleted field. </summary>
		public virtual System.Boolean CrtImpdeleted
		{
			get { return (System.Boolean)GetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpdeleted, true); }
			set { SetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpdeleted, value);}
		}
		

		/// <summary>Gets or sets the CrtImpid field. </summary>
		public virtual System.String CrtImpid
		{
			get { return (System.String)GetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpid, true); }
			set { SetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpid, value);}
		}
		

		/// <summary>Gets or sets the CrtImpUpdatedBy field. </summary>
		public virtual System.String CrtImpUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpUpdatedBy, true); }
			set { SetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpUpdatedBy, value);}
		}
		

		/// <summary>Gets or sets the CrtImpUpdatedOn field. </summary>
		public virtual Nullable<System.DateTime> CrtImpUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpUpdatedOn, false); }
			set { SetValue((int)VesselCertificateImpactTypeFieldIndex.CrtImpUpdatedOn, value);}
		}
		

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCertificateImpactTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)VesselCertificateImpactTypeFieldIndex.Rowguid, value);}
		}
		
		/// <summary>Sets/Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype, false if it isn't or if it doesn't participate in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateImpactTypeEntity; }
		}


        /// <summary> Handles the OnInitialized call. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
            
			if(!SuppressEntityEvents)
			{
				ValidateThis();
			}
		}

        #region Class Property Declarations
		public event EventHandler ValidationChanged;
		public Boolean IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;
				// raise the event
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		
		/// <summary>Does the actual validation - typically called using an event handler.</summary>
		/// <returns>True if the verification was a success.</returns>
		public Boolean ValidateThis()
		{
			Dictionary<string, Func<string>>.Enumerator enumerator = _validationRules.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string result = enumerator.Current.Value();
				if (string.IsNullOrEmpty(result))
				{
					continue;
				}
				SetEntityFieldError(enumerator.Current.Key, result, false);
				OnPropertyChanged(enumerator.Current.Key);
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region User Code
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames())
			{
				if(IsNew && fieldname.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if(IsNew && fieldname.EndsWith("CreatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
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

			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            if (!ValidateThis())
            {
                StringBuilder msgBuilder = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        msgBuilder.Append(Environment.NewLine);
                        msgBuilder.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + msgBuilder.ToString(), this);
            }

			if (IsNew)
			{
				//is it a EvraTo standard identifier
				if (PrimaryKeyFields.Count == 1)
				{ //only fo simple keys as evrato standard keys are not compoite keys
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{ //only for string keys
						if (PrimaryKeyFields[0].CurrentValue == null)
						{ //only generate if uninitialized
							var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								string nkval = idGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = nkval;
							}
						}
					}
				}
			}
        }

		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
