using System ;
using System.ComponentModel ;
using System.Runtime.Serialization ;
using System.Text ;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses ;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses ;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses ;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Linq ;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces ;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vescertificate'.<br/><br/></summary>
	[Serializable]
	public class VescertificateEntity : CommonEntityBase
	{
		private EntityCollection<VescertificateEntity> _vescertificate1;
		private EntityCollection<VesselCertificateLogEntity> _vesselCertificateLogs;
		private CompanyEntity _companyIssuor;
		private VescertificateEntity _vescertificate;
		private VescertmasterEntity _vescertmaster;
		private VesselEntity _vessel;
		private CloudDocumentEntity _cloudDocument;
		private PortEntity _port;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Gets the remarks.</summary>
		/// <value>The remarks.</value>	
		[XmlIgnore]
		public string Remarks
		{
			get
			{
				// The collection getter creates an empty collection on demand. An entity with no
				// logs therefore usually yields null from the query, not the empty string below.
				if (VesselCertificateLogs != null)
				{
					// Logs are sorted newest first by SlgIssuedDate, so the result is the remark
					// of the latest log whose text starts with "Interval". The match is
					// case-sensitive. Blank remarks are skipped, and null means no log qualifies.
					return VesselCertificateLogs.OrderByDescending(x => x.SlgIssuedDate).Where(x => !string.IsNullOrWhiteSpace(x.SlgRemarks) && x.SlgRemarks.StartsWith("Interval")).Select(x => x.SlgRemarks).FirstOrDefault();
				}

				return "";
			}
		}


		/// <summary>Gets a value indicating whether this instance is permanent.</summary>
		/// <value><c>true</c> if this instance is permanent; otherwise, <c>false</c>.</value>
		[XmlIgnore]
		public bool IsPermanent
		{
			// A certificate counts as permanent exactly when it has no expiry date.
			get => !ScrExpiryDate.HasValue;
			// Setting false is ignored and leaves the current expiry as it is. To make a
			// certificate non-permanent, set ScrExpiryDate directly.
			set { if (value) { ScrExpiryDate = null; } }
		}


		/// <summary>Gets the type of the expiry.</summary>
		/// <value>The type of the expiry.</value>
		[XmlIgnore]
		public string ExpiryType
		{
		    get
		    {
		        // A missing expiry date means "Permanent", whatever the issue date holds.
		        if (!ScrExpiryDate.HasValue)
		        {
		            return "Permanent";
		        }
		        if (ScrExpiryDate.HasValue && ScrIssueDate.HasValue)
		        {
		            // The count uses calendar months only and ignores the day. Issued 31 Mar 2020
		            // and expiring 1 Mar 2025 gives 60 months, so "5 years, 0 months".
		            int totalMonths = (ScrExpiryDate.Value.Year - ScrIssueDate.Value.Year) * 12 + ScrExpiryDate.Value.Month - ScrIssueDate.Value.Month;
		            int months;
		            // DivRem truncates toward zero. An expiry before the issue date gives, for
		            // example, -14 months, shown as "-1 years, -2 months".
		            int years = Math.DivRem(totalMonths, 12, out months);
		            return $"{years} years, {months} months";
		        }
		        // Null is returned when an expiry date exists but the issue date is missing.
		        return null;
		    }
		}


		/// <summary>Gets the warning date.</summary>
		/// <value>The warning date.</value>
		[XmlIgnore]
		public DateTime? WarningDate => ScrExpiryDate?.AddMonths(-ScrWindowBeforeExpiry ?? 0);


		/// <summary>Copy this entity to a detached (can be saved new) copy</summary>
		public virtual T CopyToNewEntity<T>() where T : IEntity2, new()
		{
			// Copies field values by name only. Related entities and collections are not carried
			// over.
			var newEntity = new T();

			// The primary key and audit fields are copied along with everything else. Callers who
			// want a fresh row must clear ScrId before saving, or the save treats the copy as the
			// same key.
			foreach(var field in Fields)
			{
				// The target type must expose a field for every name on this entity.
				newEntity.Fields[field.Name].CurrentValue = field.CurrentValue;
			}

			return newEntity;
		}
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VescertificateEntity()
		{
			// The custom property tables are static and built once per type, before any instance
			// exists.
			SetupCustomPropertyHashtables();
		}
		#region Custom code
		
		private DateTime _minimumDateValue = new DateTime(1753,1, 1) ;
		
		#endregion Custom code
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VescertificateEntity():base("VescertificateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VescertificateEntity(IEntityFields2 fields):base("VescertificateEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VescertificateEntity</param>
		public VescertificateEntity(IValidator validator):base("VescertificateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="scrId">PK value for Vescertificate which data should be fetched into this Vescertificate object</param>
		public VescertificateEntity(System.String scrId):base("VescertificateEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. No data is fetched, so all other fields stay empty until
			// an adapter fills the entity.
			this.ScrId = scrId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="scrId">PK value for Vescertificate which data should be fetched into this Vescertificate object</param>
		/// <param name="validator">The custom validator object for this VescertificateEntity</param>
		public VescertificateEntity(System.String scrId, IValidator validator):base("VescertificateEntity")
		{
			InitClassEmpty(validator, null);
			this.ScrId = scrId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VescertificateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the related entities are not in the stream, so the fields
			// here are left for the fast path to restore.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._vescertificate1 = (EntityCollection<VescertificateEntity>)info.GetValue("_vescertificate1", typeof(EntityCollection<VescertificateEntity>));
				this._vesselCertificateLogs = (EntityCollection<VesselCertificateLogEntity>)info.GetValue("_vesselCertificateLogs", typeof(EntityCollection<VesselCertificateLogEntity>));
				this._companyIssuor = (CompanyEntity)info.GetValue("_companyIssuor", typeof(CompanyEntity));
				if(_companyIssuor!=null)
				{
					// Event subscriptions are not part of the serialized data. AfterSave handlers
					// on each restored related entity are wired again here so saves still
					// propagate.
					_companyIssuor.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vescertificate = (VescertificateEntity)info.GetValue("_vescertificate", typeof(VescertificateEntity));
				if(_vescertificate!=null)
				{
					_vescertificate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vescertmaster = (VescertmasterEntity)info.GetValue("_vescertmaster", typeof(VescertmasterEntity));
				if(_vescertmaster!=null)
				{
					_vescertmaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._cloudDocument = (CloudDocumentEntity)info.GetValue("_cloudDocument", typeof(CloudDocumentEntity));
				if(_cloudDocument!=null)
				{
					_cloudDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Sync links between this entity and its restored related entities are rebuilt
				// only after every member has been read.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the cached related entity for that key is dropped,
			// so the navigator never points at a row that no longer matches the id.
			switch((VescertificateFieldIndex)fieldIndex)
			{
				case VescertificateFieldIndex.CrtId:
					DesetupSyncVescertmaster(true, false);
					break;
				case VescertificateFieldIndex.ScrIssuedById:
					DesetupSyncCompanyIssuor(true, false);
					break;
				case VescertificateFieldIndex.ScrIssuedWhereId:
					DesetupSyncPort(true, false);
					break;
				case VescertificateFieldIndex.ScrParentId:
					DesetupSyncVescertificate(true, false);
					break;
				case VescertificateFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// Fields that are not foreign keys are handled by the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CompanyIssuor":
					{
						this.CompanyIssuor = (CompanyEntity)entity;
						break;
					}
				case "Vescertificate":
					{
						this.Vescertificate = (VescertificateEntity)entity;
						break;
					}
				case "Vescertmaster":
					{
						this.Vescertmaster = (VescertmasterEntity)entity;
						break;
					}
				case "Vessel":
					{
						this.Vessel = (VesselEntity)entity;
						break;
					}
				case "Vescertificate1":
					{
						// For 1:n navigators the fetched entity is added to the collection instead
						// of replacing a single reference.
						this.Vescertificate1.Add((VescertificateEntity)entity);
						break;
					}
				case "VesselCertificateLogs":
					{
						this.VesselCertificateLogs.Add((VesselCertificateLogEntity)entity);
						break;
					}
				case "CloudDocument":
					{
						this.CloudDocument = (CloudDocumentEntity)entity;
						break;
					}
				case "Port":
					{
						this.Port = (PortEntity)entity;
						break;
					}
				default:
					{
						// Names not listed here go to the partial hook, so extra navigators can be
						// added without editing this switch.
						OnSetRelatedEntityProperty(propertyName, entity);
						break;
					}
			}
		}
		
		/// <summary>Gets the relations this entity has for the field passed. Used for relation management in prefetch paths</summary>
		/// <param name="fieldName">Name of the field to get the relation of.</param>
		/// <returns>Relations for this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field passed. Used for relation management in prefetch paths</summary>
		/// <param name="fieldName">Name of the field to get the relation of. MUST be passed.</param>
		/// <returns>Relations for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names give an empty collection. The prefetch path properties below
			// index element 0, so they need a name that is listed.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CompanyIssuor":
					toReturn.Add(VescertificateEntity.Relations.CompanyEntityUsingScrIssuedById);
					break;
				case "Vescertificate":
					// Vescertificate is the parent reached through ScrParentId, while
					// Vescertificate1 below holds the children that point back at this ScrId.
					toReturn.Add(VescertificateEntity.Relations.VescertificateEntityUsingScrIdScrParentId);
					break;
				case "Vescertmaster":
					toReturn.Add(VescertificateEntity.Relations.VescertmasterEntityUsingCrtId);
					break;
				case "Vessel":
					toReturn.Add(VescertificateEntity.Relations.VesselEntityUsingVesId);
					break;
				case "Vescertificate1":
					toReturn.Add(VescertificateEntity.Relations.VescertificateEntityUsingScrParentId);
					break;
				case "VesselCertificateLogs":
					toReturn.Add(VescertificateEntity.Relations.VesselCertificateLogEntityUsingScrId);
					break;
				case "CloudDocument":
					toReturn.Add(VescertificateEntity.Relations.CloudDocumentEntityUsingFkMatchedId);
					break;
				case "Port":
					toReturn.Add(VescertificateEntity.Relations.PortEntityUsingScrIssuedWhereId);
					break;
				default:
					break;
			}
			return toReturn;
		}		
		/// <returns>True if the relation has to be removed from the resultset currently read, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the count stays 0 and the base class
			// always decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 1 ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the relation with</param>
		/// <param name="fieldName">Name of the field which mapped field represents the foreign key</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CompanyIssuor":
					SetupSyncCompanyIssuor(relatedEntity);
					break;
				case "Vescertificate":
					SetupSyncVescertificate(relatedEntity);
					break;
				case "Vescertmaster":
					SetupSyncVescertmaster(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "Vescertificate1":
					// Children and logs are added to their collections. The single-entity cases
					// instead go through the sync setup, which also sets the foreign key.
					this.Vescertificate1.Add((VescertificateEntity)relatedEntity);
					break;
				case "VesselCertificateLogs":
					this.VesselCertificateLogs.Add((VesselCertificateLogEntity)relatedEntity);
					break;
				case "CloudDocument":
					SetupSyncCloudDocument(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the relation with</param>
		/// <param name="fieldName">Name of the field which mapped field represents the foreign key</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CompanyIssuor":
					DesetupSyncCompanyIssuor(false, true);
					break;
				case "Vescertificate":
					DesetupSyncVescertificate(false, true);
					break;
				case "Vescertmaster":
					DesetupSyncVescertmaster(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "Vescertificate1":
					// Removal from a collection may also tell the child side to clear its
					// reference, depending on signalRelatedEntityManyToOne.
					this.PerformRelatedEntityRemoval(this.Vescertificate1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateLogs":
					this.PerformRelatedEntityRemoval(this.VesselCertificateLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudDocument":
					DesetupSyncCloudDocument(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns all related entities of this entity as readonly list. </summary>
		/// <returns>
		/// 	All entities related to this entity as a readonly list instance. "this" is not included in the result
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The cloud document holds the foreign key, matched on this ScrId, so it must be saved
			// after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cloudDocument!=null)
			{
				toReturn.Add(_cloudDocument);
			}
			return toReturn;
		}

		/// <summary>Returns all related entities of this entity as readonly list. </summary>
		/// <returns>
		/// 	All entities related to this entity as a readonly list instance. "this" is not included in the result
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These entities own the keys this record points at, so they are saved before it,
			// which lets their ids fill the foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_companyIssuor!=null)
			{
				toReturn.Add(_companyIssuor);
			}
			if(_vescertificate!=null)
			{
				toReturn.Add(_vescertificate);
			}
			if(_vescertmaster!=null)
			{
				toReturn.Add(_vescertmaster);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list with all 1:n related entities, making this entity the single end</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The order here, children then logs, matches the order of the queue methods below.
			toReturn.Add(Vescertificate1);
			toReturn.Add(VesselCertificateLogs);
			return toReturn;
		}



		/// <summary>Performs the serialization process for the actual entity object (no dependencies).</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Only the Entity should override this method if needed.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

				// Empty collections are written as null to keep the payload small. For an entity
				// marked for deletion, no related data is sent at all.
				info.AddValue("_vescertificate1", ((this._vescertificate1!=null) && (this._vescertificate1.Count>0) && !this.MarkedForDeletion)?this._vescertificate1:null);
				info.AddValue("_vesselCertificateLogs", ((this._vesselCertificateLogs!=null) && (this._vesselCertificateLogs.Count>0) && !this.MarkedForDeletion)?this._vesselCertificateLogs:null);
				// An entity marked for deletion carries no related entities in the stream.
				info.AddValue("_companyIssuor", (!this.MarkedForDeletion?_companyIssuor:null));
				info.AddValue("_vescertificate", (!this.MarkedForDeletion?_vescertificate:null));
				info.AddValue("_vescertmaster", (!this.MarkedForDeletion?_vescertmaster:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_cloudDocument", (!this.MarkedForDeletion?_cloudDocument:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
			}


			base.GetObjectData(info, context);
		}


		/// <summary>Creates a filter on the unique constraint over ScrIssuedWhereId, using the current value of that field.</summary>
		/// <returns>A predicate expression which filters on the ScrIssuedWhereId value of this entity</returns>
		public IPredicateExpression ConstructFilterForUCScrIssuedWhereId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Filters on the current ScrIssuedWhereId value, which may be unsaved. A null value
			// produces a comparison with null.
			filter.Add(VescertificateFields.ScrIssuedWhereId == this.Fields.GetCurrentValue((int)VescertificateFieldIndex.ScrIssuedWhereId));
			return filter;
		}

		
		/// <summary>Gets all relations of the Vescertificate entity</summary>
        /// <returns>A list of IEntityRelation instances, which represent the relations from Vescertificate to other entities</returns>
		protected override List<IEntityRelation> GetAllRelations() { return new VescertificateRelations().GetAllRelations(); }
	
		/// <summary>Retrieves the related entities of type 'VescertificateEntity', using a relation of type '1:n'</summary>
		/// <returns>A filter usable for a predicate expression with which the related entities can be retrieved</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVescertificate1() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses this entity's current ScrId, so for a new entity whose key has not been
			// generated the filter compares with null and matches no children.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertificateFields.ScrParentId, null, ComparisonOperator.Equal, this.ScrId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'VesselCertificateLogEntity', using a relation of type '1:n'</summary>
		/// <returns>A filter usable for a predicate expression with which the related entities can be retrieved</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateLogs() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateLogFields.ScrId, null, ComparisonOperator.Equal, this.ScrId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'CompanyEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter usable for a predicate expression with which the related entities can be retrieved</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyIssuor() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.ScrIssuedById));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'VescertificateEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter usable for a predicate expression with which the related entities can be retrieved</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVescertificate() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Looks up the parent by this entity's ScrParentId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertificateFields.ScrId, null, ComparisonOperator.Equal, this.ScrParentId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'VescertmasterEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter usable for a predicate expression with which the related entities can be retrieved</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVescertmaster() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertmasterFields.CrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'VesselEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter usable for a predicate expression with which the related entities can be retrieved</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'CloudDocumentEntity', using a relation of type '1:1'</summary>
		/// <returns>A filter usable for a predicate expression with which the related entities can be retrieved</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDocument() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The cloud document is matched through its FkMatchedId against this ScrId, so the key
			// lives on the document side.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDocumentFields.FkMatchedId, null, ComparisonOperator.Equal, this.ScrId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PortEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter usable for a predicate expression with which the related entities can be retrieved</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.ScrIssuedWhereId));
			return bucket;
		}
		

		/// <summary>Gets the IEntityFactory instance which is to be used for entity instantiation during materialization</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory));
		}

        /// <summary>Adds to memberqueue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, or collections are cast to the wrong type.
			collectionsQueue.Enqueue(_vescertificate1);
			collectionsQueue.Enqueue(_vesselCertificateLogs);
		}

        /// <summary>Gets from Member Queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued: children first, then logs.
			_vescertificate1 = (EntityCollection<VescertificateEntity>)collectionsQueue.Dequeue();
			_vesselCertificateLogs = (EntityCollection<VesselCertificateLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has any member collections with populated entities.</summary>
		/// <returns>
		///   <c>true</c> if this instance has poulated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once its object exists, even when it is empty.
			toReturn |= _vescertificate1 != null;
			toReturn |= _vesselCertificateLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read per collection, in the same order, and a collection is created only
			// when its flag is set.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VescertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselCertificateLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateLogEntityFactory))) : null);
		}

	    /// <summary>Gets the related data.</summary>
	    /// <returns></returns>
	    protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CompanyIssuor", _companyIssuor);
			toReturn.Add("Vescertificate", _vescertificate);
			toReturn.Add("Vescertmaster", _vescertmaster);
			// All eight navigators are reported, including nulls and unfetched collections.
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("Vescertificate1", _vescertificate1);
			toReturn.Add("VesselCertificateLogs", _vesselCertificateLogs);
			toReturn.Add("CloudDocument", _cloudDocument);
			toReturn.Add("Port", _port);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the partial completion hook, so that hook can use injected
			// members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

        /// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty property table. Lookups by field name succeed even though
			// no properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtWindowAfterExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCertExtendedNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCertificate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCertificateAnnotation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCertNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIdVescertif", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssuedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssuedById", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssuedWhere", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssuedWhereId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrLiferaftNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrSection1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrSection2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrSection3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrUpdatedByDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrUpdatedUtcdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrValidity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrWindowAfterExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrWindowBeforeExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}



		
        #region Sync Logic

	    /// <summary>This method will synchronize synchronizable members with newValue if the current value of this entity's field, represented by
	    ///  the passed in enum value, is different than the new value.</summary>
	    /// <param name="signalRelatedEntity">if set to true it will notify the related entities as well</param>
	    /// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation in the related entities</param>
		private void DesetupSyncCompanyIssuor(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears the issuing-company link. The last argument lists ScrIssuedById as the
			// foreign key to reset when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _companyIssuor, new PropertyChangedEventHandler( OnCompanyIssuorPropertyChanged ), "CompanyIssuor", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.CompanyEntityUsingScrIssuedByIdStatic, true, signalRelatedEntity, "VescertificateIssuedBy", resetFKFields, new int[] { (int)VescertificateFieldIndex.ScrIssuedById } );
			_companyIssuor = null;
		}

        /// <summary>setups the sync logic for member _companyIssuor</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyIssuor(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is torn down
			// first, so the previous company stops forwarding change events to this entity.
			if(_companyIssuor!=relatedEntity)
			{		
				DesetupSyncCompanyIssuor(true, true);
				_companyIssuor = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _companyIssuor, new PropertyChangedEventHandler( OnCompanyIssuorPropertyChanged ), "CompanyIssuor", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.CompanyEntityUsingScrIssuedByIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type CompanyEntity</summary>
		private void OnCompanyIssuorPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

	    /// <summary>This method will synchronize synchronizable members with newValue if the current value of this entity's field, represented by
	    ///  the passed in enum value, is different than the new value.</summary>
	    /// <param name="signalRelatedEntity">if set to true it will notify the related entities as well</param>
	    /// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation in the related entities</param>
		private void DesetupSyncVescertificate(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlinks the parent certificate. The parent's side of this relation is its
			// Vescertificate1 collection.
			this.PerformDesetupSyncRelatedEntity( _vescertificate, new PropertyChangedEventHandler( OnVescertificatePropertyChanged ), "Vescertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.VescertificateEntityUsingScrIdScrParentIdStatic, true, signalRelatedEntity, "Vescertificate1", resetFKFields, new int[] { (int)VescertificateFieldIndex.ScrParentId } );
			_vescertificate = null;
		}

        /// <summary>setups the sync logic for member _vescertificate</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVescertificate(IEntityCore relatedEntity)
		{
			if(_vescertificate!=relatedEntity)
			{		
				// The old parent is detached before the new one is attached, so one certificate is
				// never in two parents' child lists.
				DesetupSyncVescertificate(true, true);
				_vescertificate = (VescertificateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vescertificate, new PropertyChangedEventHandler( OnVescertificatePropertyChanged ), "Vescertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.VescertificateEntityUsingScrIdScrParentIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type VescertificateEntity</summary>
		private void OnVescertificatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

	    /// <summary>This method will synchronize synchronizable members with newValue if the current value of this entity's field, represented by
	    ///  the passed in enum value, is different than the new value.</summary>
	    /// <param name="signalRelatedEntity">if set to true it will notify the related entities as well</param>
	    /// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation in the related entities</param>
		private void DesetupSyncVescertmaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vescertmaster, new PropertyChangedEventHandler( OnVescertmasterPropertyChanged ), "Vescertmaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.VescertmasterEntityUsingCrtIdStatic, true, signalRelatedEntity, "Vescertificates", resetFKFields, new int[] { (int)VescertificateFieldIndex.CrtId } );
			_vescertmaster = null;
		}

        /// <summary>setups the sync logic for member _vescertmaster</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVescertmaster(IEntityCore relatedEntity)
		{
			if(_vescertmaster!=relatedEntity)
			{		
				// The old master is detached before the new one is attached, so CrtId stays in
				// line with the linked master.
				DesetupSyncVescertmaster(true, true);
				_vescertmaster = (VescertmasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vescertmaster, new PropertyChangedEventHandler( OnVescertmasterPropertyChanged ), "Vescertmaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.VescertmasterEntityUsingCrtIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type VescertmasterEntity</summary>
		private void OnVescertmasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

	    /// <summary>This method will synchronize synchronizable members with newValue if the current value of this entity's field, represented by
	    ///  the passed in enum value, is different than the new value.</summary>
	    /// <param name="signalRelatedEntity">if set to true it will notify the related entities as well</param>
	    /// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation in the related entities</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselCertificates", resetFKFields, new int[] { (int)VescertificateFieldIndex.VesId } );
			_vessel = null;
		}

        /// <summary>setups the sync logic for member _vessel</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// The previous vessel is detached first, so this certificate does not stay in its
				// VesselCertificates collection.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type VesselEntity</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

	    /// <summary>This method will synchronize synchronizable members with newValue if the current value of this entity's field, represented by
	    ///  the passed in enum value, is different than the new value.</summary>
	    /// <param name="signalRelatedEntity">if set to true it will notify the related entities as well</param>
	    /// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation in the related entities</param>
		private void DesetupSyncCloudDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// This entity is the key side of the 1:1 with the cloud document. resetFKFields is
			// passed as false, so ScrId, its own key, is never cleared when the document is
			// unlinked.
			this.PerformDesetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.CloudDocumentEntityUsingFkMatchedIdStatic, false, signalRelatedEntity, "VesselCertificate", false, new int[] { (int)VescertificateFieldIndex.ScrId } );
			_cloudDocument = null;
		}

        /// <summary>setups the sync logic for member _cloudDocument</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDocument(IEntityCore relatedEntity)
		{
			if(_cloudDocument!=relatedEntity)
			{		
				// Swapping documents detaches the old one before the new one is linked.
				DesetupSyncCloudDocument(true, true);
				_cloudDocument = (CloudDocumentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.CloudDocumentEntityUsingFkMatchedIdStatic, false, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type CloudDocumentEntity</summary>
		private void OnCloudDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

	    /// <summary>This method will synchronize synchronizable members with newValue if the current value of this entity's field, represented by
	    ///  the passed in enum value, is different than the new value.</summary>
	    /// <param name="signalRelatedEntity">if set to true it will notify the related entities as well</param>
	    /// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation in the related entities</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.PortEntityUsingScrIssuedWhereIdStatic, true, signalRelatedEntity, "Vescertificate", resetFKFields, new int[] { (int)VescertificateFieldIndex.ScrIssuedWhereId } );
			_port = null;
		}

        /// <summary>setups the sync logic for member _port</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				// The port is detached first so ScrIssuedWhereId can follow the new port.
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertificateRelations.PortEntityUsingScrIssuedWhereIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type PortEntity</summary>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion
		
        /// <summary>Initializes the Entity</summary>
        /// <param name="validator">The IValidator implementation to use for this entity instance</param>
        /// <param name="fields">The fields.</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// Fields passed in are used as they are. Otherwise a fresh field set is created before
			// any member is initialised.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();



			// OnInitialized runs last and builds the validation rules, so it must stay after the
			// fields and members are set up.
			OnInitialized();
		}

	
		/// <summary>Gets a value indicating the relations.</summary>
		/// <value>The relations.</value>
		public static VescertificateRelations Relations => new VescertificateRelations();

		/// <summary>Gets the custom properties.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties => _customProperties;

        /// <summary>Gets the prefetch path element Vescertificate1</summary>
		public static IPrefetchPathElement2 PrefetchPathVescertificate1 =>
				new PrefetchPathElement2(new EntityCollection<VescertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory))), (IEntityRelation)EvraTo.DataServices.ShipSure.DAL.EntityClasses.VescertificateEntity.GetRelationsForField("Vescertificate1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, 0, null, null, null, null, "Vescertificate1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);

        /// <summary>Gets the prefetch path element VesselCertificateLogs</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateLogs =>
				new PrefetchPathElement2(new EntityCollection<VesselCertificateLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateLogEntityFactory))), (IEntityRelation)EvraTo.DataServices.ShipSure.DAL.EntityClasses.VescertificateEntity.GetRelationsForField("VesselCertificateLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateLogEntity, 0, null, null, null, null, "VesselCertificateLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);

        /// <summary>Gets the prefetch path element CompanyIssuor</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyIssuor =>
				new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)EvraTo.DataServices.ShipSure.DAL.EntityClasses.VescertificateEntity.GetRelationsForField("CompanyIssuor")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyIssuor", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

        /// <summary>Gets the prefetch path element Vescertificate</summary>
		public static IPrefetchPathElement2 PrefetchPathVescertificate =>
				new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory))), (IEntityRelation)EvraTo.DataServices.ShipSure.DAL.EntityClasses.VescertificateEntity.GetRelationsForField("Vescertificate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, 0, null, null, null, null, "Vescertificate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

        /// <summary>Gets the prefetch path element Vescertmaster</summary>
		public static IPrefetchPathElement2 PrefetchPathVescertmaster =>
				new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertmasterEntityFactory))), (IEntityRelation)EvraTo.DataServices.ShipSure.DAL.EntityClasses.VescertificateEntity.GetRelationsForField("Vescertmaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, 0, null, null, null, null, "Vescertmaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

        /// <summary>Gets the prefetch path element Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel =>
				new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)EvraTo.DataServices.ShipSure.DAL.EntityClasses.VescertificateEntity.GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

        /// <summary>Gets the prefetch path element CloudDocument</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudDocument =>
				new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory))), (IEntityRelation)EvraTo.DataServices.ShipSure.DAL.EntityClasses.VescertificateEntity.GetRelationsForField("CloudDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);

        /// <summary>Gets the prefetch path element Port</summary>
		public static IPrefetchPathElement2 PrefetchPathPort =>
				new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)EvraTo.DataServices.ShipSure.DAL.EntityClasses.VescertificateEntity.GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);

		/// <summary>Custom properties which are NOT mapped onto a field but targeted for an other purpose for usage in an o/r mapper or code generator.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

	    /// <summary>Gets the custom field properties.</summary>
	    /// <value>The custom field properties.</value>
	    public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

		/// <summary>Custom field properties. Get type of "Description"</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;


		/// <summary>The CrtId property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String CrtId
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.CrtId, true); }
			set	{ SetValue((int)VescertificateFieldIndex.CrtId, value); }
		}

		/// <summary>The CrtWindowAfterExpiry property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Int32> CrtWindowAfterExpiry
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertificateFieldIndex.CrtWindowAfterExpiry, false); }
			set	{ SetValue((int)VescertificateFieldIndex.CrtWindowAfterExpiry, value); }
		}

		/// <summary>The Rowguid property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VescertificateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VescertificateFieldIndex.Rowguid, value); }
		}

		/// <summary>The ScrCertExtendedNo property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Int32> ScrCertExtendedNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertificateFieldIndex.ScrCertExtendedNo, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrCertExtendedNo, value); }
		}

		/// <summary>The ScrCertificate property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrCertificate
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrCertificate, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrCertificate, value); }
		}

		/// <summary>The ScrCertificateAnnotation property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrCertificateAnnotation
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrCertificateAnnotation, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrCertificateAnnotation, value); }
		}

		/// <summary>The ScrCertNo property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrCertNo
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrCertNo, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrCertNo, value); }
		}

		/// <summary>The ScrCode property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrCode
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrCode, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrCode, value); }
		}

		/// <summary>The ScrCreatedBy property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrCreatedBy
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrCreatedBy, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrCreatedBy, value); }
		}

		/// <summary>The ScrCreatedOn property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.DateTime> ScrCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertificateFieldIndex.ScrCreatedOn, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrCreatedOn, value); }
		}

		/// <summary>The ScrDeleted property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Boolean> ScrDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertificateFieldIndex.ScrDeleted, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrDeleted, value); }
		}

		/// <summary>The ScrExpiryDate property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.DateTime> ScrExpiryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertificateFieldIndex.ScrExpiryDate, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrExpiryDate, value); }
		}

		/// <summary>The ScrId property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrId
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrId, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrId, value); }
		}

		/// <summary>The ScrIdVescertif property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrIdVescertif
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrIdVescertif, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrIdVescertif, value); }
		}

		/// <summary>The ScrIsActive property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Boolean> ScrIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertificateFieldIndex.ScrIsActive, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrIsActive, value); }
		}

		/// <summary>The ScrIssueDate property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.DateTime> ScrIssueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertificateFieldIndex.ScrIssueDate, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrIssueDate, value); }
		}

		/// <summary>The ScrIssuedBy property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrIssuedBy
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrIssuedBy, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrIssuedBy, value); }
		}

		/// <summary>The ScrIssuedById property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrIssuedById
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrIssuedById, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrIssuedById, value); }
		}

		/// <summary>The ScrIssuedWhere property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrIssuedWhere
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrIssuedWhere, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrIssuedWhere, value); }
		}

		/// <summary>The ScrIssuedWhereId property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrIssuedWhereId
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrIssuedWhereId, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrIssuedWhereId, value); }
		}

		/// <summary>The ScrLiferaftNo property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrLiferaftNo
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrLiferaftNo, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrLiferaftNo, value); }
		}

		/// <summary>The ScrNotes property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrNotes
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrNotes, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrNotes, value); }
		}

		/// <summary>The ScrOther property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrOther
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrOther, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrOther, value); }
		}

		/// <summary>The ScrParentId property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrParentId
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrParentId, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrParentId, value); }
		}

		/// <summary>The ScrSection1 property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Int32> ScrSection1
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertificateFieldIndex.ScrSection1, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrSection1, value); }
		}

		/// <summary>The ScrSection2 property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Int32> ScrSection2
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertificateFieldIndex.ScrSection2, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrSection2, value); }
		}

		/// <summary>The ScrSection3 property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Int32> ScrSection3
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertificateFieldIndex.ScrSection3, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrSection3, value); }
		}

		/// <summary>The ScrType property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrType
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrType, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrType, value); }
		}

		/// <summary>The ScrUpdatedBy property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrUpdatedBy
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrUpdatedBy, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrUpdatedBy, value); }
		}

		/// <summary>The ScrUpdatedByDisplayName property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String ScrUpdatedByDisplayName
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.ScrUpdatedByDisplayName, true); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrUpdatedByDisplayName, value); }
		}

		/// <summary>The ScrUpdatedOn property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.DateTime> ScrUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertificateFieldIndex.ScrUpdatedOn, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrUpdatedOn, value); }
		}

		/// <summary>The ScrUpdatedUtcdate property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.DateTime> ScrUpdatedUtcdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertificateFieldIndex.ScrUpdatedUtcdate, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrUpdatedUtcdate, value); }
		}

		/// <summary>The ScrValidity property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Int32> ScrValidity
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertificateFieldIndex.ScrValidity, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrValidity, value); }
		}

		/// <summary>The ScrWindowAfterExpiry property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Int32> ScrWindowAfterExpiry
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertificateFieldIndex.ScrWindowAfterExpiry, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrWindowAfterExpiry, value); }
		}

		/// <summary>The ScrWindowBeforeExpiry property of the Entity Vescertificate<br/><br/></summary>
		public virtual Nullable<System.Int32> ScrWindowBeforeExpiry
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertificateFieldIndex.ScrWindowBeforeExpiry, false); }
			set	{ SetValue((int)VescertificateFieldIndex.ScrWindowBeforeExpiry, value); }
		}

		/// <summary>The VesId property of the Entity Vescertificate<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VescertificateFieldIndex.VesId, true); }
			set	{ SetValue((int)VescertificateFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'VescertificateEntity' which has a 1:n relation with this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VescertificateEntity))]
		public virtual EntityCollection<VescertificateEntity> Vescertificate1
		{
			// The collection is created on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<VescertificateEntity, VescertificateEntityFactory>("Vescertificate", true, false, ref _vescertificate1); }
		}
		/// <summary>Gets / sets related entity of type 'VesselCertificateLogEntity' which has a 1:n relation with this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselCertificateLogEntity))]
		public virtual EntityCollection<VesselCertificateLogEntity> VesselCertificateLogs
		{
			get { return GetOrCreateEntityCollection<VesselCertificateLogEntity, VesselCertificateLogEntityFactory>("Vescertificate", true, false, ref _vesselCertificateLogs); }
		}
		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has a n:1 relation with this entity. </summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyIssuor
		{
			get { return _companyIssuor; }
			// During deserialization only the in-memory sync is restored. Otherwise the shared
			// navigator setter also updates the company's VescertificateIssuedBy collection.
			set { if(IsDeserializing)
				{
					SetupSyncCompanyIssuor(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "VescertificateIssuedBy", "CompanyIssuor", _companyIssuor, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VescertificateEntity' which has a n:1 relation with this entity. </summary>
		[Browsable(false)]
		public virtual VescertificateEntity Vescertificate
		{
			get { return _vescertificate; }
			// Setting the parent also adds this entity to the parent's Vescertificate1 collection
			// outside deserialization.
			set { if(IsDeserializing)
				{
					SetupSyncVescertificate(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "Vescertificate1", "Vescertificate", _vescertificate, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VescertmasterEntity' which has a n:1 relation with this entity. </summary>
		[Browsable(false)]
		public virtual VescertmasterEntity Vescertmaster
		{
			get { return _vescertmaster; }
			set { if(IsDeserializing)
				{
					SetupSyncVescertmaster(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "Vescertificates", "Vescertmaster", _vescertmaster, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a n:1 relation with this entity. </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing)
				{
					SetupSyncVessel(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "VesselCertificates", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CloudDocumentEntity' which has a 1:1 relation with this entity. </summary>
        [Browsable(false)]
        public virtual CloudDocumentEntity CloudDocument
        {
            get { return _cloudDocument; }
            set 
			{
				// During deserialization the document is told about this entity as well, because a
				// 1:1 link needs both sides set.
				if(IsDeserializing)
				{
					SetupSyncCloudDocument(value);
					CallSetRelatedEntityDuringDeserialization(value, "VesselCertificate");
				}
				else
				{
					if(value==null)
					{
						// A change event is raised only when a document was actually removed.
						// Clearing an empty link is silent.
						var wasDirty = _cloudDocument!=null;
						DesetupSyncCloudDocument(true, true);
						if(wasDirty)
						{
							OnPropertyChanged("CloudDocument");
						}
					}
					else
					{
						// The document gets its back-reference before the local sync is set, so
						// both sides agree once the setter returns.
						if(_cloudDocument!=value)
						{
							value.SetRelatedEntity(this, "VesselCertificate");
							SetupSyncCloudDocument(value);
						}
					}
				}
			}
        }

		/// <summary>Gets / sets related entity of type 'PortEntity' which has a 1:1 relation with this entity. </summary>
        [Browsable(false)]
        public virtual PortEntity Port
        {
            get { return _port; }
            set 
			{
				// Port is linked like the 1:1 cloud document, with back-references on both sides,
				// even though its relation lookup describes it as n:1 through ScrIssuedWhereId.
				if(IsDeserializing)
				{
					SetupSyncPort(value);
					CallSetRelatedEntityDuringDeserialization(value, "Vescertificate");
				}
				else
				{
					if(value==null)
					{
						// Port changed only raises when a port was actually removed.
						var wasDirty = _port!=null;
						DesetupSyncPort(true, true);
						if(wasDirty)
						{
							OnPropertyChanged("Port");
						}
					}
					else
					{
						if(_port!=value)
						{
							// The port gets its back-reference under the name "Vescertificate"
							// before the local sync is set.
							value.SetRelatedEntity(this, "Vescertificate");
							SetupSyncPort(value);
						}
					}
				}
			}
        }
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType =>
				InheritanceHierarchyType.None;

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Gets the type of the entity, represented as a value of an enum. This method is used by LLBLGenPro generated code and isn't free of sideeffects.
		/// It will replace the current value in the field TypeDefinitionValue with a new enum value instance. </summary>
		[Browsable(false),XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity;

		#region Custom Entity code
		private void CreateValidationRules()
		{
		}
		/// <summary>
		/// Validation rules are built only after base initialisation completes, so the fields
		/// already exist when rules are registered.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs each registered rule and records any non-empty message as an error on the field
		/// named by the rule's key. A property change is raised so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			// The rule table is filled only by CreateValidationRules. While that is empty, the
			// result depends only on errors already set on the entity, for example through
			// SetRelatedEntityFieldError.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			
			// The entity counts as valid only when no field error of any origin is stored. Errors
			// set earlier are not cleared by this method, so they keep the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Sets and overrides some given field Values
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the ServiceLocator on every save. It must be
			// registered before any entity is saved, or resolution fails here.
			var userIdProvider = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list. A field added later with
			// a matching ending gets stamped too.
			foreach (var field in Fields.GetFieldNames())
			{
				// Creation stamps are written only for new entities, so an update keeps the
				// original creator and creation time.
				if (this.IsNew)
				{
					switch (field)
					{
						// A null user id leaves the existing CreatedBy value in place rather than
						// clearing it.
						case var _ when field.EndsWith("CreatedBy"):
							if (userIdProvider.GetCurrentUser().UserId != null)
							{
								this.Fields[field].CurrentValue = userIdProvider.GetCurrentUser().UserId;
							}
							break;
							
						case var _ when field.EndsWith("CreatedOn"):
							// The timestamp uses local server time from DateTime.Now, not UTC.
							this.Fields[field].CurrentValue = DateTime.Now;
							break;
					}
					
				}
				
				// Update stamps are written on every save, including the first insert. On a new
				// row CreatedOn and UpdatedOn get two separate DateTime.Now readings.
				switch (field)
				{
					// Only names ending exactly in "UpdatedBy" match. ScrUpdatedByDisplayName ends
					// differently and is never stamped here.
					case var _ when field.EndsWith("UpdatedBy"):
						if (userIdProvider.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = userIdProvider.GetCurrentUser().UserId;
						}
						break;
                            
					// ScrUpdatedUtcdate does not end in "UpdatedOn", so this loop never sets it.
					case var _ when field.EndsWith("UpdatedOn"):
						this.Fields[field].CurrentValue = DateTime.Now;
						break;
				}
			}
		}

	    /// <summary>
		/// Allows you to stop the automatic auditing process
		/// - Returns
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Overrides the "standard" OnBeforeEntitySave
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are stamped before validation so that any rule on
			// them sees the final values. The key is generated only after validation passes, so a
			// failed save never uses up a key.
			base.OnBeforeEntitySave();
            
			// With ByPassAutoAuditing set, every CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// field keeps whatever value the caller gave it.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation failure aborts the save by throwing. The message joins every field error
			// now stored on the entity, one per line, not just those found by this run.
			if (!ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error has ever been set. In that
				// case the message carries only the heading.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataErrorInfoError in this.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(dataErrorInfoError.Value);
					}
				}
                
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors, this);
			}
			// Keys are only produced for inserts. On an update the stored ScrId is left alone,
			// because changing it would break the rows that reference it through ScrParentId, the
			// logs and the cloud document.
			if (this.IsNew)
			{
				// This assigns ScrId before the generic check below. The fallback under it
				// therefore only runs when this generator returned null.
				GenerateCustomPrimaryKey();

				// The fallback only handles a single primary key field of type string. Composite
				// or non-string keys get no value here.
				if (this.PrimaryKeyFields.Count == 1 
					&& this.PrimaryKeyFields[0].DataType == typeof (string)) //We can only handle string primary keys at the mement.
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null) //Manual ID may have been set
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generic generator is used only when it recognises this entity.
						// Otherwise the key stays null and the insert goes ahead without one.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var key = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}
		}

		/// <summary>
		/// Generates a key through the registered IPrimaryKeyGenerator and writes it to ScrId every
		/// time it runs. Any ScrId set by the caller is replaced, and a null result leaves ScrId
		/// null.
		/// </summary>
		private void GenerateCustomPrimaryKey()
		{
			var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
            ScrId = primaryKeyGenerator.GeneratePrimaryKey(this);
		}
        /// <summary>
        /// Lets outside code attach an error to a named field. That error then makes ValidateThis
        /// and the next save fail until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false); this.OnPropertyChanged(fieldname);
        }
        #endregion







		/// <summary>
		/// These strings must match the names used in the navigator switches above. Renaming one
		/// side alone breaks prefetch and relation lookups.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CompanyIssuor = @"CompanyIssuor";
			public static readonly string Vescertificate = @"Vescertificate";
			public static readonly string Vescertmaster = @"Vescertmaster";
			public static readonly string Vessel = @"Vessel";
			public static readonly string Vescertificate1 = @"Vescertificate1";
			public static readonly string VesselCertificateLogs = @"VesselCertificateLogs";
			public static readonly string CloudDocument = @"CloudDocument";
			public static readonly string Port = @"Port";
		}
	}
}
