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
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Counter'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CounterEntity : CommonEntityBase
		
	{


			

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;



		/// <summary>All correct constructors use this default Construction method which takes care of all defaults</summary>
		static CounterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CounterEntity():base("CounterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CounterEntity(IEntityFields2 fields):base("CounterEntity")
		{
			InitClassEmpty(null, fields);
		}



		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CounterEntity</param>
		public CounterEntity(IValidator validator):base("CounterEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="ctrTable">PK value for Counter which data should be fetched into this Counter object</param>
		public CounterEntity(System.String ctrTable):base("CounterEntity")
		{
			InitClassEmpty(null, null);
			this.CtrTable = ctrTable;
		}

		/// <summary> CTor</summary>
		/// <param name="ctrTable">PK value for Counter which data should be fetched into this Counter object</param>
		/// <param name="validator">The custom validator object for this CounterEntity</param>
		public CounterEntity(System.String ctrTable, IValidator validator):base("CounterEntity")
		{
			InitClassEmpty(validator, null);
			this.CtrTable = ctrTable;
		}

		
#if !CF
		/// <summary>Required for Type Converter for deserialization
		/// Protected Constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CounterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif



		/// <summary>Sets the related entity property to NULL, to make sure the DAO will update the FK in the database.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		

		/// <summary>Gets the relations the entity with the specified field is related to</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>the related relations for the entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CounterEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity with the specified field is related to</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>the related relations for the entity</returns>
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
		
					
		/// <summary>Checks whether the entity has one way relations.</summary>
		/// <returns>True if the entity has one way relations, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName = null)
		{
			var count = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return count > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the fields related to the related entity of type 'unknown'.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity, which entityname is passed
		/// </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
	



		/// <summary>
		/// Gets the dependent related entities, where this entity is the principal in the relation. This means only entities which will be actively saved in a recursive save are returned. I.e. if you have entity A with an optional 1:n relation to entity B, entity B will not be returned even if it is set.
		/// </summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>
		/// Gets the dependent related entities, where this entity is the dependent in the relation, ergo the 'principal'. This means only entities which will be actively saved in a recursive save are returned. I.e. if you have entity B with a mandatory m:1 relation to entity A, entity A will be returned if it's set.
		/// </summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>
		/// Gets the member entity collections.
		/// </summary>
		/// <returns>A list of IEntityCollection2 elements, which are the members of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Required for Type Converter for deserialization. 
		/// Gets the object data to serialize.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CounterRelations().GetAllRelations();
		}
		

		/// <summary>Creates the entity factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CounterEntityFactory));
		}


		/// <summary>Adds the member collections to queue, used for deep fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets from queue the member collections, used for deep fetching
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>
		/// Determines whether this entity has populated member collections.
		/// </summary>
		/// <returns>true if this entity has populated member collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{	
			return 						
				false || 
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates queue of member entity collections to be fetched in deep fetch.
		/// </summary>
		/// <param name="collectionsQueue">Queue to be filled with member entity collections to be fetched in deep fetch</param>
		/// <param name="requiredQueue">Queue holding flags if the members entity collections are required to be fetched in deep fetch</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the related data by pk.
		/// </summary>
		/// <returns>the related data of this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Custom Entity code

		/// <summary> CTor
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();


			OnInitClassMembersComplete();
		}
		#endregion

		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtrCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtrFiller", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtrTable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary> Initializes this empty Entity with the option to set the Fields property or not</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			Fields = fields ?? CreateFields();
			Validator = validator;

			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty2
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		

		/// <summary>Returns a new instance of the relation class which represents the relation of Counter. </summary>
		public static CounterRelations Relations { get {return new CounterRelations();}}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 4 and higher.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in .NET 4 and higher.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		
		/// <summary>The field custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 4 and higher.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		
		/// <summary>The field custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in .NET 4 and higher.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary>The CtrCount property of the Entity Counter</summary>
		/// <remarks>Mapped on  table field: "Counter"."CtrCount".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> CtrCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)CounterFieldIndex.CtrCount, false); }
			set 
			{
				SetValue((int)CounterFieldIndex.CtrCount, value); // no null-out reset needed, because from a nullable to a non-nullable someone can always assign a valid value of the non-nullable type
				// __LLBLGENPRO_USER_CODE_REGION_START PropertySetter_CtrCount
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>The CtrFiller property of the Entity Counter</summary>
		/// <remarks>Mapped on  table field: "Counter"."CtrFiller".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 33.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtrFiller
		{
			get { return (System.String)GetValue((int)CounterFieldIndex.CtrFiller, true); }
			set 
			{
				SetValue((int)CounterFieldIndex.CtrFiller, value); // no null-out reset needed, because from a nullable to a non-nullable someone can always assign a valid value of the non-nullable type
				// __LLBLGENPRO_USER_CODE_REGION_START PropertySetter_CtrFiller
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>The CtrTable property of the Entity Counter</summary>
		/// <remarks>Mapped on  table field: "Counter"."CtrTable".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 33.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CtrTable
		{
			get { return (System.String)GetValue((int)CounterFieldIndex.CtrTable, true); }
			set 
			{
				SetValue((int)CounterFieldIndex.CtrTable, value); // no null-out reset needed, because from a nullable to a non-nullable someone can always assign a valid value of the non-nullable type
				// __LLBLGENPRO_USER_CODE_REGION_START PropertySetter_CtrTable
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>The Rowguid property of the Entity Counter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Counter"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)CounterFieldIndex.Rowguid, false); }
			set 
			{
				SetValue((int)CounterFieldIndex.Rowguid, value); // no null-out reset needed, because from a nullable to a non-nullable someone can always assign a valid value of the non-nullable type
				// __LLBLGENPRO_USER_CODE_REGION_START PropertySetter_Rowguid
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Returns the hierarchy type this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
			
		/// <summary>Returns true if this entity is a subtype in a type hierarchy (so it has a parent)</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of the hierarchy this entity is in</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CounterEntity; } }

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START PostInitialized

		/// <inheritdoc cref="IEntity2.OnInitialized"/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Returns whether the entity is valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value)
					return;

				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> Iterate through all properties, and check if valid</summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion
		#region Audit Fields

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = (contextUserService.GetCurrentUser().UserId);
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}


				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = (contextUserService.GetCurrentUser().UserId);
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		public bool ByPassAutoAuditing
		{ get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				// * build error string
				var errorString = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(error.Value);
					}
				}

				// * Create Exception
				throw new ORMEntityValidationException
					("An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + errorString,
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
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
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
