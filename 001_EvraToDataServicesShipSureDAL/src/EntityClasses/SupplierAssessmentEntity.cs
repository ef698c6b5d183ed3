using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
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
	/// Entity class which represents the entity 'SupplierAssessment'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class SupplierAssessmentEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static SupplierAssessmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SupplierAssessmentEntity"/> class.
		/// </summary>
		public SupplierAssessmentEntity()
			: base("SupplierAssessmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SupplierAssessmentEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SupplierAssessmentEntity(IEntityFields2 fields)
			: base("SupplierAssessmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SupplierAssessmentEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this SupplierAssessmentEntity</param>
		public SupplierAssessmentEntity(IValidator validator)
			: base("SupplierAssessmentEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="SupplierAssessmentEntity"/> class.
		/// </summary>
		/// <param name="asmId">PK value for SupplierAssessment which data should be fetched into this SupplierAssessment object</param>
		/// <param name="cmpId">PK value for SupplierAssessment which data should be fetched into this SupplierAssessment object</param>
		public SupplierAssessmentEntity(System.String asmId, System.String cmpId):this(asmId, cmpId, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SupplierAssessmentEntity"/> class.
		/// </summary>
		/// <param name="asmId">PK value for SupplierAssessment which data should be fetched into this SupplierAssessment object</param>
		/// <param name="cmpId">PK value for SupplierAssessment which data should be fetched into this SupplierAssessment object</param>
		/// <param name="validator">The custom validator object for this SupplierAssessmentEntity</param>
		public SupplierAssessmentEntity(System.String asmId, System.String cmpId, IValidator validator)
			: base("SupplierAssessmentEntity")
		{
			InitClassEmpty(validator, null);
			this.AsmId = asmId;
			this.CmpId = cmpId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SupplierAssessmentEntity"/> class for deserialization purposes.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierAssessmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary>Performs the desync setup when a FK field changed. The entity referenced based on the FK field will be dereferenced and will be synced the next time it's used.</summary>
		/// <param name="fieldIndex">The FK field index which changed.</param>
		/// <remarks>Used by the property setters in this class. No need to call this method directly.</remarks>	
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SupplierAssessmentFieldIndex)fieldIndex)
			{
				case SupplierAssessmentFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

				
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return SupplierAssessmentEntity.GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>
		/// Checks whether the <see cref="OneWayRelation"/> 'propertyName' has been set. This can be used for checks if a property to an entity is needed to be ignored in an algorithm
		/// or to check whether the focus of an algorithm should be set to that relation.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the OneWayProperty has been set, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The entity to set the releated entity of.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The entity to unset the related entity of.</param>
		/// <param name="fieldName">Name of the field. Can be null</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relation 
		/// of the entity referenced by fieldName, if fieldname is specified. If not specified, this parameter is
		/// ignored</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Gets a list of all entities referenced by properties of this entity. The list contains all entities of this entity which currently depend on another entity. Only direct
		/// entity references are returned, entities which are returned with this method have to be saved in order for this entity to be saved.
		/// </summary>
		/// <returns>
		/// A list of all entities referenced by properties of this entity.
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all entities referencing this entity by a property.
		/// </summary>
		/// <returns>List of all entities referencing this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._company!=null)
			{
				toReturn.Add(this._company);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all member entity collections of this entity</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


#if !CF && !PocketPC
		/// <summary>
		/// Serializes this entity using the SerializationInfo and StreamingContext, only containing the non-calculated, non-nullable fields
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_company", (!this.MarkedForDeletion?this._company:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif
		/// <summary>Constructs a filter predicate expression which represents the uniqueness constraint named 'UC_CmpId'</summary>
		/// <returns>Ready to use IPredicateExpression.</returns>
		public IPredicateExpression ConstructFilterForUCCmpId()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add((SupplierAssessmentFields.CmpId == this.Fields.GetCurrentValue((int)SupplierAssessmentFieldIndex.CmpId)));
			return toReturn;
		}



		/// <summary>
		/// Gets a list of all the conjunct referencing relations this Entity has (reference relations in which it's the PK side). This implementation goes up over the
		/// complete hierarchy. 
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SupplierAssessmentRelations().GetAllRelations();
		}


		/// <summary> Gets a predicate for a filter where it filters the related entities based on their relation with this object </summary>
		/// <returns> An IRelationPredicateBucket instance which can be used to do bucket based filtering or to customize the related elements which have to be included.</returns>
		/// <remarks> This method is meant for filtering relations included with IncludeFieldsList. </remarks> 
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			var toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)CompanyFields.CmpId, null,ComparisonOperator.Equal, this.CmpId));
			return toReturn;
		}


		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of producing instances of the entityfactory related to the entity this factory is related to.
		/// 
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupplierAssessmentEntityFactory));
		}


		/// <summary>
		/// Adds the member entity collections queue with member collections we have to re-add to the fetch queue for recursive fetches.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets from queue: the member entity collections we found in the queue we have to process.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populate member entity collections which have to be processed as well.
		/// </summary>
		/// <returns>true if populated member entity collections are present.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulated = false;
			return hasPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Refills and adds the member entity collections to the queue we found in hierarchical order..
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}




		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with the related entity of this entity, keyed by its property name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", this._company);
			return toReturn;
		}






		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DelGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DelNoAs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DelNoBs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DelNoCs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DelNoDs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QualGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QualNoAs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QualNoBs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QualNoCs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QualNoDs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RespGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RespNoAs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RespNoBs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RespNoCs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RespNoDs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion




		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSupplierAssessmentRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "SupplierAssessment", resetFKFields, new int[] { (int)SupplierAssessmentFieldIndex.CmpId } );
			this._company = null;
		}

		/// <summary> setups the sync logic for member _company </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSupplierAssessmentRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which do the necessary magic to keep the relations in sync if necessary</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this SupplierAssessmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPreFields
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		#region Class Property Declarations


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

#if !CF && !PocketPC
		/// <summary>Creates a new instance of <see cref="EvraTo.DataServices.ShipSure.DAL.RelationClasses.SupplierAssessmentRelations"/> relations container collection.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.SupplierAssessmentRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SupplierAssessmentRelations(); }
		}
#endif

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SupplierAssessmentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary should NOT be modified.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary should NOT be modified.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SupplierAssessmentEntity.FieldsCustomProperties;}
		}


		/// <summary> Represents the 'AsmId' field. </summary>
		public virtual System.String AsmId
		{
			get { return (System.String)GetValue((int)SupplierAssessmentFieldIndex.AsmId, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.AsmId, value); }
		}
		/// <summary> Represents the 'AvRating' field. </summary>
		public virtual Nullable<EvraTo.DataServices.Shared.Enumerations.Common.SupplierRating> AvRating
		{
			get { return (Nullable<EvraTo.DataServices.Shared.Enumerations.Common.SupplierRating>)GetValue((int)SupplierAssessmentFieldIndex.AvRating, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.AvRating, value); }
		}
		/// <summary> Represents the 'CmpId' field. </summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)SupplierAssessmentFieldIndex.CmpId, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.CmpId, value); }
		}
		/// <summary> Represents the 'CmpName' field. </summary>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)SupplierAssessmentFieldIndex.CmpName, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.CmpName, value); }
		}
		/// <summary> Represents the 'DateFrom' field. </summary>
		public virtual System.DateTime DateFrom
		{
			get { return (System.DateTime)GetValue((int)SupplierAssessmentFieldIndex.DateFrom, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.DateFrom, value); }
		}
		/// <summary> Represents the 'DateTo' field. </summary>
		public virtual System.DateTime DateTo
		{
			get { return (System.DateTime)GetValue((int)SupplierAssessmentFieldIndex.DateTo, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.DateTo, value); }
		}
		/// <summary> Represents the 'DelGrade' field. </summary>
		public virtual System.String DelGrade
		{
			get { return (System.String)GetValue((int)SupplierAssessmentFieldIndex.DelGrade, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.DelGrade, value); }
		}
		/// <summary> Represents the 'DelNoAs' field. </summary>
		public virtual Nullable<System.Int32> DelNoAs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.DelNoAs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.DelNoAs, value); }
		}
		/// <summary> Represents the 'DelNoBs' field. </summary>
		public virtual Nullable<System.Int32> DelNoBs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.DelNoBs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.DelNoBs, value); }
		}
		/// <summary> Represents the 'DelNoCs' field. </summary>
		public virtual Nullable<System.Int32> DelNoCs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.DelNoCs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.DelNoCs, value); }
		}
		/// <summary> Represents the 'DelNoDs' field. </summary>
		public virtual Nullable<System.Int32> DelNoDs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.DelNoDs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.DelNoDs, value); }
		}
		/// <summary> Represents the 'QualGrade' field. </summary>
		public virtual System.String QualGrade
		{
			get { return (System.String)GetValue((int)SupplierAssessmentFieldIndex.QualGrade, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.QualGrade, value); }
		}
		/// <summary> Represents the 'QualNoAs' field. </summary>
		public virtual Nullable<System.Int32> QualNoAs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.QualNoAs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.QualNoAs, value); }
		}
		/// <summary> Represents the 'QualNoBs' field. </summary>
		public virtual Nullable<System.Int32> QualNoBs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.QualNoBs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.QualNoBs, value); }
		}
		/// <summary> Represents the 'QualNoCs' field. </summary>
		public virtual Nullable<System.Int32> QualNoCs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.QualNoCs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.QualNoCs, value); }
		}
		/// <summary> Represents the 'QualNoDs' field. </summary>
		public virtual Nullable<System.Int32> QualNoDs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.QualNoDs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.QualNoDs, value); }
		}
		/// <summary> Represents the 'RespGrade' field. </summary>
		public virtual System.String RespGrade
		{
			get { return (System.String)GetValue((int)SupplierAssessmentFieldIndex.RespGrade, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.RespGrade, value); }
		}
		/// <summary> Represents the 'RespNoAs' field. </summary>
		public virtual Nullable<System.Int32> RespNoAs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.RespNoAs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.RespNoAs, value); }
		}
		/// <summary> Represents the 'RespNoBs' field. </summary>
		public virtual Nullable<System.Int32> RespNoBs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.RespNoBs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.RespNoBs, value); }
		}
		/// <summary> Represents the 'RespNoCs' field. </summary>
		public virtual Nullable<System.Int32> RespNoCs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.RespNoCs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.RespNoCs, value); }
		}
		/// <summary> Represents the 'RespNoDs' field. </summary>
		public virtual Nullable<System.Int32> RespNoDs
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupplierAssessmentFieldIndex.RespNoDs, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.RespNoDs, value); }
		}
		/// <summary> Represents the 'Rowguid' field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SupplierAssessmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.Rowguid, value); }
		}
		/// <summary> Represents the 'UpdatedBy' field. </summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)SupplierAssessmentFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.UpdatedBy, value); }
		}
		/// <summary> Represents the 'UpdatedOn' field. </summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SupplierAssessmentFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)SupplierAssessmentFieldIndex.UpdatedOn, value); }
		}



		/// <summary> Gets / sets the related entity of type 'CompanyEntity' which has a 1:n relation with this entity (and the opposite relation of this relation is 'SupplierAssessment'). </summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
					CallSetRelatedEntityDuringDeserialization(value, "SupplierAssessment");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_company !=null);
						DesetupSyncCompany(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Company");
						}
					}
					else
					{
						if(_company!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "SupplierAssessment");
							SetupSyncCompany(value);
						}
					}
				}
			}
		}
		#endregion

		#region LLBLGenProEntityTypes
		/// <summary> Gets the inheritance hierarchy type this instance is. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary> Gets if this entity is a subtype of another entity which is in a Class Table Inheritance Hierarchy. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the entity in integer form. Mainly for .NET-non-generics databinding purposes.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierAssessmentEntity; } }
		#endregion

        /// <inheritdoc />
        protected override void OnInitialized()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

            // __LLBLGENPRO_USER_CODE_REGION_END
            base.OnInitialized();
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
                    return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }

        }

        /// <inheritdoc />
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (String.IsNullOrEmpty(result))
                    continue;
                SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;            
            return IsValidEntity;            
        }

        /// <inheritdoc />
        private void SetAuditFields()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START SetAuditFields
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
                
                // __LLBLGENPRO_USER_CODE_REGION_END        
            }

        }

        /// <inheritdoc />
        /// <summary>
        /// Manually bypass auto auditing feature.
        /// </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <inheritdoc />
        /// <summary>
        /// Performs auditing on fields and validates input.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
                {
                    var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    if (generator.IsEvraToStandardIdentifier(this))
                    {
                        string key = generator.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = key;
                    }
                }
            }


            // __LLBLGENPRO_USER_CODE_REGION_END
        }
        /// <inheritdoc />
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }





        #region Custom Entity code

        #endregion



        /// <summary>
        /// Contains the names of the members of the Entity. These names are available in LLBLGen Pro, if you map an entity.
        /// </summary>
        public static class MemberNames
		{
			/// <summary> This instance - Represents member Company </summary>
			public static readonly string Company= "Company";
			// __LLBLGENPRO_USER_CODE_REGION_START MemberNames
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	}
	#region Custom SupplierAssessmentEntity code

	// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
	// __LLBLGENPRO_USER_CODE_REGION_END
	#endregion
}
