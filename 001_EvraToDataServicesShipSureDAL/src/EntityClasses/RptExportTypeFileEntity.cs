using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RptExportTypeFile'.<br/><br/></summary>
	[Serializable]
	public class RptExportTypeFileEntity : CommonEntityBase
	{
		private ReportEntity _report;
		private ReportExportTypeEntity _reportExportType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Custom Property Hashtables Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static RptExportTypeFileEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		#region Validation Collection and Method

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion
		
		#region Class Constructors

		/// <summary>Inits RptExportTypeFileEntity</summary>
		public RptExportTypeFileEntity() : base("RptExportTypeFileEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="RptExportTypeFileEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RptExportTypeFileEntity(IEntityFields2 fields) : base("RptExportTypeFileEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="RptExportTypeFileEntity"/> class, using a validator.</summary>
		/// <param name="validator">The custom validator object for this RptExportTypeFileEntity</param>
		public RptExportTypeFileEntity(IValidator validator) : base("RptExportTypeFileEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="RptExportTypeFileEntity"/> class.</summary>
		/// <param name="refId">PK value for RptExportTypeFile which data should be fetched into this RptExportTypeFile object</param>
		public RptExportTypeFileEntity(System.String refId) : base("RptExportTypeFileEntity")
		{
			InitClassEmpty(null, null);
			this.RefId = refId;
		}


		/// <summary>Initializes a new instance of the <see cref="RptExportTypeFileEntity"/> class.</summary>
		/// <param name="refId">PK value for RptExportTypeFile which data should be fetched into this RptExportTypeFile object</param>
		/// <param name="validator">The custom validator object for this RptExportTypeFileEntity</param>
		public RptExportTypeFileEntity(System.String refId, IValidator validator) : base("RptExportTypeFileEntity")
		{
			InitClassEmpty(validator, null);
			this.RefId = refId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RptExportTypeFileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					_report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_reportExportType = (ReportExportTypeEntity)info.GetValue("_reportExportType", typeof(ReportExportTypeEntity));
				if(_reportExportType!=null)
				{
					_reportExportType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Performs the desync setup action code of what has to happen for a desync set up action of a field for which this type is the referenced type.</summary>
		/// <param name="fieldIndex">Index of the field for which the desync set up was doing code.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RptExportTypeFileFieldIndex)fieldIndex)
			{
				case RptExportTypeFileFieldIndex.RetId:
					DesetupSyncReportExportType(true, false);
					break;
				case RptExportTypeFileFieldIndex.RptId:
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				case "ReportExportType":
					this.ReportExportType = (ReportExportTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Retrieves the relations which are available for the field specified, which is of the type for this object. If no relations
		/// are available, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations found.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Report":
					toReturn.Add(RptExportTypeFileEntity.Relations.ReportEntityUsingRptId);
					break;
				case "ReportExportType":
					toReturn.Add(RptExportTypeFileEntity.Relations.ReportExportTypeEntityUsingRetId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfErrors = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfErrors > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name ends with a _, the property name is assumed to point to a field name, and it will set the
		/// foreign key field that matches the related entity's primary key field with the primary key value. Example: "Customer_" with entity Customer which has PK CustomerId, will set
		/// the field RelatedEntityFieldName.CustomerId to the value of Customer.CustomerId.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					SetupSyncReport(relatedEntity);
					break;
				case "ReportExportType":
					SetupSyncReportExportType(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name ends with a _, the property name is assumed to point to a field name, and it will unset the
		/// foreign key field that matches the related entity's primary key field with the primary key value. Example: "Customer_" with entity Customer which has PK CustomerId, will unset 
		/// the field RelatedEntityFieldName.CustomerId.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to false it will not notify the manytoone relation enabled on the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Report":
					DesetupSyncReport(false, true);
					break;
				case "ReportExportType":
					DesetupSyncReportExportType(false, true);
					break;
			}
		}

		/// <summary>Gets a list of all entities, which are related to this entity through a relation where a foreign key field of this entity is the
		/// referenced field in the relation.</summary>
		/// <returns>List with references to depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, which this entity has a relation to, and which have foreign key fields that are in this entity.</summary>
		/// <returns>List with references to depedent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_report!=null)
			{
				toReturn.Add(_report);
			}

			if(_reportExportType!=null)
			{
				toReturn.Add(_reportExportType);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with reference to memberentities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes this entity using the custom serialization surrogate.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
				info.AddValue("_reportExportType", (!this.MarkedForDeletion?_reportExportType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the List of IEntityRelations which this type has.</summary>
		/// <returns>List of IEntityRelation instances</returns>
		/// <remarks>The base class will inspect this list so the DataAccessAdapter knows which relationship to use when deleting this entity</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RptExportTypeFileRelations().GetAllRelations();
		}

		/// <summary>Gets the predicate to use to get the related Report instance</summary>
		/// <returns>null if no related entity has to be deleted, IRelationPredicateBucket otherwise.</returns>
		/// <remarks>If both relations are available (SelfServicing-based), the filter is based on the one related entity in this entity</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ReportFields.RptId == this.RptId);
			return bucket;
		}
		
		/// <summary>Gets the predicate to use to get the related ReportExportType instance</summary>
		/// <returns>null if no related entity has to be deleted, IRelationPredicateBucket otherwise.</returns>
		/// <remarks>If both relations are available (SelfServicing-based), the filter is based on the one related entity in this entity</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoReportExportType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ReportExportTypeFields.RetId == this.RetId);
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which can create entities of the same type as this entity is.</summary>
		/// <returns>A new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RptExportTypeFileEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (recursive).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member collections (recursive).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections (recursive)</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity member collections queue (with need fetch information)(recursive)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the dependent and independent related entities. Used by the base class InitClassFetch method.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Report", _report);
			toReturn.Add("ReportExportType", _reportExportType);
			return toReturn;
		}

		#region Custom Entity Code

		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RefId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _report</summary>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticRptExportTypeFileRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "RptExportTypeFiles", resetFKFields, new int[] { (int)RptExportTypeFileFieldIndex.RptId } );		
			_report = null;
		}
				
		/// <summary> setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReport(IEntityCore relatedEntity)
		{
			if(_report==relatedEntity)
			{
				return;
			}		
			DesetupSyncReport(true, true);
			_report = (ReportEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticRptExportTypeFileRelations.ReportEntityUsingRptIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities, connected through this property</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _reportExportType</summary>
		private void DesetupSyncReportExportType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _reportExportType, new PropertyChangedEventHandler( OnReportExportTypePropertyChanged ), "ReportExportType", StaticRptExportTypeFileRelations.ReportExportTypeEntityUsingRetIdStatic, true, signalRelatedEntity, "RptExportTypeFiles", resetFKFields, new int[] { (int)RptExportTypeFileFieldIndex.RetId } );		
			_reportExportType = null;
		}
				
		/// <summary> setups the sync logic for member _reportExportType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReportExportType(IEntityCore relatedEntity)
		{
			if(_reportExportType==relatedEntity)
			{
				return;
			}		
			DesetupSyncReportExportType(true, true);
			_reportExportType = (ReportExportTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _reportExportType, new PropertyChangedEventHandler( OnReportExportTypePropertyChanged ), "ReportExportType", StaticRptExportTypeFileRelations.ReportExportTypeEntityUsingRetIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities, connected through this property</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnReportExportTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Empties all the fields of this entity, they will not be marked as changed nor as modified. State of the entity isn't altered.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations of type '1:n' which are using the entity of this type, 
		/// as the referenced entity via the contained foreign key field, which don't depend on other relations.</summary>
		/// <returns>IEntityRelation objects</returns>
		/// <remarks> Use this method if you want to fetch entities which are related to the entity of this type 
		/// via this entity (so not via a relation on the target entity directly), when this relation doesn't have any dependency on other relations.</remarks>
		public static RptExportTypeFileRelations Relations 
		{
			get	{ return new RptExportTypeFileRelations(); }
		}

		/// <summary> CustomProperties of this Entity type</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary> PrefetchPathElement creator for the the related entity of type 'Report' </summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), (IEntityRelation)GetRelationsForField("Report")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptExportTypeFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> PrefetchPathElement creator for the the related entity of type 'ReportExportType' </summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathReportExportType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportExportTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ReportExportType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptExportTypeFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportExportTypeEntity, 0, null, null, null, null, "ReportExportType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets or sets the CustomProperties for this Entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return RptExportTypeFileEntity.CustomProperties;}
		}

		/// <summary> FieldsCustomProperties of this Entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets or sets the FieldsCustomProperties for this Entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return RptExportTypeFileEntity.FieldsCustomProperties;}
		}

		/// <summary>The CreatedBy property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)RptExportTypeFileFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RptExportTypeFileFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.CreatedOn, value); }
		}

		/// <summary>The IsDeleted property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."IsDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)RptExportTypeFileFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.IsDeleted, value); }
		}

		/// <summary>The RefId property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."RefId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RefId
		{
			get { return (System.String)GetValue((int)RptExportTypeFileFieldIndex.RefId, true); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.RefId, value); }
		}

		/// <summary>The RetId property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."RetId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RetId
		{
			get { return (System.String)GetValue((int)RptExportTypeFileFieldIndex.RetId, true); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.RetId, value); }
		}

		/// <summary>The Rowguid property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptExportTypeFileFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.Rowguid, value); }
		}

		/// <summary>The RptFileName property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."RptFileName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RptFileName
		{
			get { return (System.String)GetValue((int)RptExportTypeFileFieldIndex.RptFileName, true); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.RptFileName, value); }
		}

		/// <summary>The RptId property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."RptId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)RptExportTypeFileFieldIndex.RptId, true); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.RptId, value); }
		}

		/// <summary>The UpdatedBy property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)RptExportTypeFileFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity RptExportTypeFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.RptExportTypeFile"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RptExportTypeFileFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)RptExportTypeFileFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ReportEntity Report
		{
			get { return _report; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RptExportTypeFiles", "Report", _report, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ReportExportTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ReportExportTypeEntity ReportExportType
		{
			get { return _reportExportType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncReportExportType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RptExportTypeFiles", "ReportExportType", _reportExportType, true); 
				}
			}
		}

		/// <summary>Returns the value of the SubTypeDiscriminator property ((left blank or empty string if there isn't one defined)).<br/><br/></summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptExportTypeFileEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code
		/// <summary>
		/// Occurs whenever the validation state has changed.
		/// </summary>
		public event EventHandler ValidationChanged;
        
		/// <summary>
		/// Gets or sets the field that indicates whether the entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
            
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Performs validation on the current <see cref="RptExportTypeFileEntity"/> instance.
		/// </summary>
		/// <returns><b>True</b> if the instance was successfully validated; otherwise <b>false</b>.</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			IList<string> fieldNames = this.Fields.GetFieldNames();

			foreach (var item in fieldNames)
			{
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						this.Fields[item].CurrentValue = DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets indicator that the saving of entity should not pass through the auto auditing process.
		/// This is useful when saving actions originate from the user or business layer where the user must have the capability
		/// to set the value of the audit fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//do Audit here
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			// To be sure that all validation would occur.
			if (!ValidateThis())
			{
				// Iterate through the errors and append it to the message.
				// Otherwise, it would be hard for users to know the details.
				var errors = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var rule in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(rule.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			//we need to update primary keys
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkgenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkgenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkgenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets the error message for the specified Entity field.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region MemberNames Class
	    /// <summary>Names of all the properties in this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
	
			/// <summary>Member name ReportExportType</summary>
			public static readonly string ReportExportType = "ReportExportType";
		}
		#endregion
		#endregion

		#endregion		
	}
}
