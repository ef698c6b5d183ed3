using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using System.Linq.Expressions;
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmVesDepartment'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class PpmVesDepartmentEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region ValidationByDataAnnotationsRegion
		readonly Dictionary<String, Func<string>> _validationRules = new Dictionary<String, Func<string>>();
        #endregion
		private bool _isValid;

		public event EventHandler ValidationChanged;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PpmVesDepartmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PpmVesDepartmentEntity():base("PpmVesDepartmentEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage. It will set IsNew to false.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmVesDepartmentEntity(IEntityFields2 fields):base("PpmVesDepartmentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmVesDepartmentEntity</param>
		public PpmVesDepartmentEntity(IValidator validator):base("PpmVesDepartmentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="pvdId">PK value for PpmVesDepartment which data should be fetched into this PpmVesDepartment object</param>
		public PpmVesDepartmentEntity(System.String pvdId):base("PpmVesDepartmentEntity")
		{
			InitClassEmpty(null, null);
			PvdId = pvdId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="pvdId">PK value for PpmVesDepartment which data should be fetched into this PpmVesDepartment object</param>
		/// <param name="validator">The custom validator object for this PpmVesDepartmentEntity</param>
		public PpmVesDepartmentEntity(System.String pvdId, IValidator validator):base("PpmVesDepartmentEntity")
		{
			InitClassEmpty(validator, null);
			PvdId = pvdId;
		}
		
		/// <summary>CTor for deserialization</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmVesDepartmentEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
            _validationRules = new Dictionary<String, Func<string>>();
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmVesDepartmentFieldIndex)fieldIndex)
			{
				case PpmVesDepartmentFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type 'M:1 (or 1:1) with the passed in entity'.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relations of this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the passed in field (could be a real or virtual field) is involved in. It does not recursively find relations.</summary>
		/// <param name="fieldName">Name of the field to collect the relations for.</param>
		/// <returns>A collection with zero or more IEntityRelation objects</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations. If returns false, the current operation should be aborted. Base version always returns true.</summary>
		/// <param name="propertyName">The name of the property or field that's going to be set</param>
		/// <returns>true if the operation should continue, false otherwise.</returns>
		/// <remarks>Only override if there are actual One-Way relations in this entity. Otherwise abort (return true;) immediately.
		/// If overriden, user code is ALLOWED</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specified entity as the related entity for the field with the fieldName specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field mapping onto the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the specified entity as the related entity for the field with the fieldname specified. </summary>
		/// <param name="relatedEntity">Entity which is currently related to this entity via the field with the specified field name.</param>
		/// <param name="fieldName">Name of field mapping onto the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the reverse direction</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities related to this entity which depend (for their sync process) on this entity.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities related to this entity on which this entity depend for their sync process.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list with all directly related entity collections (so without sub-entities in the related entities) as IEntityCollection2 instances. </summary>
		/// <returns>List with 0 or more IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the data related to this entity which has to be persisted. For example, entities can hold file data
		/// which has to be persisted as well. </summary>
		/// <returns>Dictionary with names versus file data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			return toReturn;
		}


		/// <summary>GetObjectData implementation</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification="Using LLBLGen Pro Coding Conventions.")]
		protected override void GetObjectData( SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewRank", MarkedForDeletion?null:_crewRank);
			}
			base.GetObjectData (info, context);
		}
	
		/// <summary>Gets the collection with all relations of this entity</summary>
		/// <returns>ReadOnly list with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmVesDepartmentRelations().GetAllRelations();
		}


		/// <summary>Returns a new relation predicate bucket to fetch the related entity of type 'CrewRank'.</summary>
		/// <returns>Relation predicate bucket filtering on the related 'CrewRank' entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(((EntityField2)CrewRankFields.RnkId), null, ComparisonOperator.Equal, RnkId));
			return bucket;
		}



		/// <summary>Returns an IEntityFactory2 instance which is responsible for creating instances of entity objects.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmVesDepartmentEntityFactory));
		}
		
		/// <summary>Adds the members of the collections which are not empty to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue to add the members to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the members of the queue passed in and adds them to the instance passed in.</summary>
		/// <param name="collectionsQueue">Queue to get the members from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets a value indicating whether this instance has populated members.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			

			OnInitClassMembersComplete();
		}	

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvdName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvdShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesDepartmentRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "PpmVesDepartments", resetFKFields, new int[] { (int)PpmVesDepartmentFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesDepartmentRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Called when a property of an IEntity2 derived entity is changed, so the handler can update the field / property mapping</summary>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmVesDepartmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Returns the relations object of this entity type</summary>
		public static PpmVesDepartmentRelations Relations
		{
			get { return new PpmVesDepartmentRelations(); }
		}

		/// <summary>Retrieves the custom properties object containing the custom properties defined in the project for this type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Retrieves the custom properties object containing the custom properties defined in the project for this entity's fields regardless this type's type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Returns a prefetch path element which can be used by a LLBLGenProDataFetcher caller object to specify a path of related entities to prefetch</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesDepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable of this entity instance</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}



		/// <summary> The PvdDeleted property of the Entity PpmVesDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesDepartment"."PvdDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): It is not nullable, not PK, not identity</remarks>
		public virtual System.Boolean PvdDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmVesDepartmentFieldIndex.PvdDeleted, true); }
			set	{ SetValue((int)PpmVesDepartmentFieldIndex.PvdDeleted, value); }
		}

		/// <summary> The PvdId property of the Entity PpmVesDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesDepartment"."PvdId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): It is not nullable, is PK, not identity</remarks>
		public virtual System.String PvdId
		{
			get { return (System.String)GetValue((int)PpmVesDepartmentFieldIndex.PvdId, true); }
			set	{ SetValue((int)PpmVesDepartmentFieldIndex.PvdId, value); }
		}

		/// <summary> The PvdName property of the Entity PpmVesDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesDepartment"."PvdName".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): It is not nullable, not PK, not identity</remarks>
		public virtual System.String PvdName
		{
			get { return (System.String)GetValue((int)PpmVesDepartmentFieldIndex.PvdName, true); }
			set	{ SetValue((int)PpmVesDepartmentFieldIndex.PvdName, value); }
		}

		/// <summary> The PvdShortCode property of the Entity PpmVesDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesDepartment"."PvdShortCode".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): It is not nullable, not PK, not identity</remarks>
		public virtual System.String PvdShortCode
		{
			get { return (System.String)GetValue((int)PpmVesDepartmentFieldIndex.PvdShortCode, true); }
			set	{ SetValue((int)PpmVesDepartmentFieldIndex.PvdShortCode, value); }
		}

		/// <summary> The PvdUpdatedBy property of the Entity PpmVesDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesDepartment"."PvdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): It is not nullable, not PK, not identity</remarks>
		public virtual System.String PvdUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmVesDepartmentFieldIndex.PvdUpdatedBy, true); }
			set	{ SetValue((int)PpmVesDepartmentFieldIndex.PvdUpdatedBy, value); }
		}

		/// <summary> The PvdUpdatedOn property of the Entity PpmVesDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesDepartment"."PvdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): It is not nullable, not PK, not identity</remarks>
		public virtual System.DateTime PvdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmVesDepartmentFieldIndex.PvdUpdatedOn, true); }
			set	{ SetValue((int)PpmVesDepartmentFieldIndex.PvdUpdatedOn, value); }
		}

		/// <summary> The RnkId property of the Entity PpmVesDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesDepartment"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): It is not nullable, not PK, not identity</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PpmVesDepartmentFieldIndex.RnkId, true); }
			set	{ SetValue((int)PpmVesDepartmentFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmVesDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesDepartment"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): It is not nullable, not PK, not identity</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmVesDepartmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmVesDepartmentFieldIndex.Rowguid, value); }
		}







		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmVesDepartments", "CrewRank", _crewRank, true); 
				}
			}
		}


		/// <summary>Gets a value indicating the inheritance hierarchy type this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Gets a value indicating whether this entity has a subtype as its actual type.</summary>
		protected override bool LLBLGenProIsSubType {	get {return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesDepartmentEntity; } }

		#region Custom Entity code

		/// <summary>Custom entity initialization code</summary>
		/// <remarks>Will be called when the entity object was initialized, except when the
		/// entity object was initialized using deserialization code.</remarks>
		[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1614:ElementParameterDocumentationMustHaveText", Justification="Using LLBLGen Pro Coding Conventions.")]
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Checks all known validation rules for this entity, marks the fields with broken rules
		/// and returns whether the entity is valid.
		/// </summary>
		public  bool ValidateThis()
		{
			foreach (var r in _validationRules)
			{
				var res = r.Value();
				if (!String.IsNullOrEmpty(res))
				{
					SetEntityFieldError(r.Key, res, false);
					OnPropertyChanged(r.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing) SetAuditFields();

			// Check All Validation Rules
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var s in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(s.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			if (IsNew)
			{

                #region MANUAL PK Generation

                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pksGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (pksGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkTobeGenerated = pksGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkTobeGenerated;
                            }
                        }
                    }
                }

                #endregion
            }
		}


		

		#region NotifyPropertyChanged For Non-Entity
		

		/// <summary>
		/// Sets an error
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		#endregion

		#region MemberNames
		/// <summary>
		/// Member names for easy reflection binding
		/// </summary>
		[SuppressMessage("StyleCop.CSharp.NamingRules", "SA1311:StaticReadonlyFieldsMustBeginWithUpperCaseLetter", Justification="Using LLBLGen Pro Coding Conventions.")]
		public static class MemberNames
		{
			/// <summary>CrewRank member name</summary>
			public static readonly string CrewRank = "CrewRank";
		}
		#endregion

	}
}
