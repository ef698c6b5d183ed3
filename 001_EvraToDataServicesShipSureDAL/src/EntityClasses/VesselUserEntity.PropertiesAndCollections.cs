using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselUser'.<br/><br/>
	/// </summary>
	public partial class VesselUserEntity : CommonEntityBase
	{
		#region Statics

		/// <summary>
		/// Each access builds a new prefetch element, so callers can add sub-paths, sorting or
		/// filters to the returned element without affecting other callers. The relation is the
		/// first entry GetRelationsForField returns for "UserAuditEventLogs"; the string must match
		/// the navigator name exactly or the indexer has no entry to return.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathUserAuditEventLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("UserAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventLogEntity, 0, null, null, null, null, "UserAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// One-to-many path from this user to its UserIdExt rows, built the same way as the other
		/// paths, with a fresh element on every read and the relation looked up by the navigator
		/// name "UserIdExts".
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathUserIdExts
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserIdExtEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserIdExtEntityFactory))), (IEntityRelation)GetRelationsForField("UserIdExts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, 0, null, null, null, null, "UserIdExts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The entity type codes pass VesselUserEntity as the parent and InspectionEntity as the
		/// child; swapping them would make the fetched rows be merged into the wrong side of the
		/// relation.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInspections
		{
			get { return new PrefetchPathElement2(new EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The trailing 0 and nulls leave the element with no row limit, filter, sorter or extra
		/// relations; callers who need those set them on the returned element.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPOSDigitalNoonVerificationResponses
		{
			get { return new PrefetchPathElement2(new EntityCollection<POSDigitalNoonVerificationResponseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSDigitalNoonVerificationResponseEntityFactory))), (IEntityRelation)GetRelationsForField("POSDigitalNoonVerificationResponses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, 0, null, null, null, null, "POSDigitalNoonVerificationResponses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// Company is a many-to-one path, so the fetched collection holds at most one related
		/// company for each user it loads, and the result lands in the Company navigator.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// Many-to-one path to the user's department; the name "Department" must match the
		/// navigator, because GetRelationsForField is looked up by that string.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new PrefetchPathElement2(new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// Many-to-one path to the user's fleet, exposed only as a prefetch path; this file has no
		/// Fleet navigator property that the fetched entity is set on.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathFleet
		{
			get { return new PrefetchPathElement2(new EntityCollection<FleetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetEntityFactory))), (IEntityRelation)GetRelationsForField("Fleet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#endregion
		
		#region Custom Property Hashtables Setup
		/// <summary>Returns the hashtable with the custom properties for this entity-type.</summary>
		[Browsable(false), XmlIgnore] 
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesselUserEntity.CustomProperties;}}

		/// <summary>Returns the hashtable with the field custom properties for this entity-type. Is equal in all instances of this Entity. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the hashtable with the custom properties for the fields of this entity-type. Is equal in all instances of this Entity. If the hashtable is empty, no field custom properties are available</summary>
		[Browsable(false), XmlIgnore] 
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		#endregion

		
		#region Class Property Declarations
		/// <summary>Gets / sets the value of the CmpId property. <br/><br/></summary>
		public virtual System.String CmpId
		{
			// The true argument marks this field as non-nullable, so a database null comes back as
			// the type's default value rather than null, which the cast to string then accepts.
			get { return (System.String)GetValue((int)VesselUserFieldIndex.CmpId, true); }
			set	{ SetValue((int)VesselUserFieldIndex.CmpId, value); }
		}

		/// <summary>Gets / sets the value of the CrwId property. <br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.CrwId, true); }
			set	{ SetValue((int)VesselUserFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the CrwIdTp property. <br/><br/></summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)VesselUserFieldIndex.CrwIdTp, value); }
		}

		/// <summary>Gets / sets the value of the DepId property. <br/><br/></summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.DepId, true); }
			set	{ SetValue((int)VesselUserFieldIndex.DepId, value); }
		}

		/// <summary>Gets / sets the value of the FltId property. <br/><br/></summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.FltId, true); }
			set	{ SetValue((int)VesselUserFieldIndex.FltId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid, so the unboxing cast relies on GetValue returning a
			// Guid default when the field holds no value.
			get { return (System.Guid)GetValue((int)VesselUserFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselUserFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SitId property. <br/><br/></summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.SitId, true); }
			set	{ SetValue((int)VesselUserFieldIndex.SitId, value); }
		}

		/// <summary>Gets / sets the value of the SitLocCode property. <br/><br/></summary>
		public virtual System.String SitLocCode
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.SitLocCode, true); }
			set	{ SetValue((int)VesselUserFieldIndex.SitLocCode, value); }
		}

		/// <summary>Gets / sets the value of the UsrBussNo1 property. <br/><br/></summary>
		public virtual System.String UsrBussNo1
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrBussNo1, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrBussNo1, value); }
		}

		/// <summary>Gets / sets the value of the UsrBussNo2 property. <br/><br/></summary>
		public virtual System.String UsrBussNo2
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrBussNo2, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrBussNo2, value); }
		}

		/// <summary>Gets / sets the value of the UsrDefaultCmp property. <br/><br/></summary>
		public virtual System.String UsrDefaultCmp
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrDefaultCmp, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrDefaultCmp, value); }
		}

		/// <summary>Gets / sets the value of the UsrDeleted property. <br/><br/></summary>
		public virtual System.Boolean UsrDeleted
		{
			// UsrDeleted is a plain Boolean flag on the row; reading it never yields null, because
			// GetValue is asked for the non-nullable default.
			get { return (System.Boolean)GetValue((int)VesselUserFieldIndex.UsrDeleted, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrDeleted, value); }
		}

		/// <summary>Gets / sets the value of the UsrDisplayName property. <br/><br/></summary>
		public virtual System.String UsrDisplayName
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrDisplayName, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrDisplayName, value); }
		}

		/// <summary>Gets / sets the value of the UsrEmail property. <br/><br/></summary>
		public virtual System.String UsrEmail
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrEmail, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrEmail, value); }
		}

		/// <summary>Gets / sets the value of the UsrFaxNo1 property. <br/><br/></summary>
		public virtual System.String UsrFaxNo1
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrFaxNo1, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrFaxNo1, value); }
		}

		/// <summary>Gets / sets the value of the UsrForename property. <br/><br/></summary>
		public virtual System.String UsrForename
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrForename, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrForename, value); }
		}

		/// <summary>Gets / sets the value of the UsrHomeNo1 property. <br/><br/></summary>
		public virtual System.String UsrHomeNo1
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrHomeNo1, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrHomeNo1, value); }
		}

		/// <summary>Gets / sets the value of the UsrHomeNo2 property. <br/><br/></summary>
		public virtual System.String UsrHomeNo2
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrHomeNo2, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrHomeNo2, value); }
		}

		/// <summary>Gets / sets the value of the UsrId property. <br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrId, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets the value of the UsrInetViewer property. <br/><br/></summary>
		public virtual System.String UsrInetViewer
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrInetViewer, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrInetViewer, value); }
		}

		/// <summary>Gets / sets the value of the UsrIsDefaultPass property. <br/><br/></summary>
		public virtual System.Nullable<System.Boolean> UsrIsDefaultPass
		{
			// Here false is passed, so an unset or database-null value stays null and the nullable
			// cast keeps it; callers must treat null separately from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselUserFieldIndex.UsrIsDefaultPass, false); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrIsDefaultPass, value); }
		}

		/// <summary>Gets / sets the value of the UsrIsEmailUseForLogin property. <br/><br/></summary>
		public virtual System.Nullable<System.Boolean> UsrIsEmailUseForLogin
		{
			// Like UsrIsDefaultPass, this nullable flag can be true, false or null, and null is
			// passed through unchanged.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselUserFieldIndex.UsrIsEmailUseForLogin, false); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrIsEmailUseForLogin, value); }
		}

		/// <summary>Gets / sets the value of the UsrLoginid property. <br/><br/></summary>
		public virtual System.String UsrLoginid
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrLoginid, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrLoginid, value); }
		}

		/// <summary>Gets / sets the value of the UsrMobileNo1 property. <br/><br/></summary>
		public virtual System.String UsrMobileNo1
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrMobileNo1, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrMobileNo1, value); }
		}

		/// <summary>Gets / sets the value of the UsrNewId property. <br/><br/></summary>
		public virtual System.Boolean UsrNewId
		{
			get { return (System.Boolean)GetValue((int)VesselUserFieldIndex.UsrNewId, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrNewId, value); }
		}

		/// <summary>Gets / sets the value of the UsrOffice property. <br/><br/></summary>
		public virtual System.String UsrOffice
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrOffice, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrOffice, value); }
		}

		/// <summary>Gets / sets the value of the UsrPassword property. <br/><br/></summary>
		public virtual System.String UsrPassword
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrPassword, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrPassword, value); }
		}

		/// <summary>Gets / sets the value of the UsrPcn property. <br/><br/></summary>
		public virtual System.String UsrPcn
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrPcn, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrPcn, value); }
		}

		/// <summary>Gets / sets the value of the UsrProfType property. <br/><br/></summary>
		public virtual System.String UsrProfType
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrProfType, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrProfType, value); }
		}

		/// <summary>Gets / sets the value of the UsrSecAdmin property. <br/><br/></summary>
		public virtual System.Byte UsrSecAdmin
		{
			// The unboxing cast needs the stored value to be exactly a Byte; an Int32 in the field
			// would make the cast throw InvalidCastException.
			get { return (System.Byte)GetValue((int)VesselUserFieldIndex.UsrSecAdmin, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrSecAdmin, value); }
		}

		/// <summary>Gets / sets the value of the UsrSecEqu property. <br/><br/></summary>
		public virtual System.String UsrSecEqu
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrSecEqu, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrSecEqu, value); }
		}

		/// <summary>Gets / sets the value of the UsrSecurityKey property. <br/><br/></summary>
		public virtual System.String UsrSecurityKey
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrSecurityKey, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrSecurityKey, value); }
		}

		/// <summary>Gets / sets the value of the UsrSurname property. <br/><br/></summary>
		public virtual System.String UsrSurname
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrSurname, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrSurname, value); }
		}

		/// <summary>Gets / sets the value of the UsrTitle property. <br/><br/></summary>
		public virtual System.String UsrTitle
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrTitle, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrTitle, value); }
		}

		/// <summary>Gets / sets the value of the UsrUpdatedBy property. <br/><br/></summary>
		public virtual System.String UsrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrUpdatedBy, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UsrUpdatedOn property. <br/><br/></summary>
		public virtual System.DateTime UsrUpdatedOn
		{
			// UsrUpdatedOn is non-nullable, so an unset value reads as DateTime.MinValue rather
			// than null.
			get { return (System.DateTime)GetValue((int)VesselUserFieldIndex.UsrUpdatedOn, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the UsrUserPasswordHashed property. <br/><br/></summary>
		public virtual System.String UsrUserPasswordHashed
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.UsrUserPasswordHashed, true); }
			set	{ SetValue((int)VesselUserFieldIndex.UsrUserPasswordHashed, value); }
		}

		/// <summary>Gets / sets the value of the VesOwnerGrp property. <br/><br/></summary>
		public virtual System.String VesOwnerGrp
		{
			get { return (System.String)GetValue((int)VesselUserFieldIndex.VesOwnerGrp, true); }
			set	{ SetValue((int)VesselUserFieldIndex.VesOwnerGrp, value); }
		}
		#endregion

		
		#region Class Property Declarations For Noncontainment Targets
		/// <summary> Represents the navigator which is mapped onto the association 'VesInvHeaderMemo.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInvHeaderMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity> VesInvHeaderMemos
		{
			// The collection is created on first access and cached in the ref field, so later
			// reads return the same instance; "VesselUser" names the navigator on the memo side
			// that points back to this user.
			get { return GetOrCreateEntityCollection<VesInvHeaderMemoEntity, VesInvHeaderMemoEntityFactory>("VesselUser", true, false, ref _vesInvHeaderMemos); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesInvHeaderMemo.VesselUser1 - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInvHeaderMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity> VesInvHeaderMemos1
		{
			// VesInvHeaderMemo has two relations to VesselUser, so this collection uses the memo's
			// second navigator "VesselUser1" and keeps its own backing field, separate from
			// VesInvHeaderMemos.
			get { return GetOrCreateEntityCollection<VesInvHeaderMemoEntity, VesInvHeaderMemoEntityFactory>("VesselUser1", true, false, ref _vesInvHeaderMemos1); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'ApsUser.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsUserEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsUserEntity> ApsUsers
		{
			get { return GetOrCreateEntityCollection<ApsUserEntity, ApsUserEntityFactory>("VesselUser", true, false, ref _apsUsers); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'UserVettingCategory.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserVettingCategoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserVettingCategoryEntity> UserVettingCategories
		{
			get { return GetOrCreateEntityCollection<UserVettingCategoryEntity, UserVettingCategoryEntityFactory>("VesselUser", true, false, ref _userVettingCategories); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VettingTemplate.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VettingTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingTemplateEntity> VettingTemplates
		{
			get { return GetOrCreateEntityCollection<VettingTemplateEntity, VettingTemplateEntityFactory>("VesselUser", true, false, ref _vettingTemplates); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewClientUserMap.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewClientUserMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity> CrewClientUserMaps
		{
			get { return GetOrCreateEntityCollection<CrewClientUserMapEntity, CrewClientUserMapEntityFactory>("VesselUser", true, false, ref _crewClientUserMaps); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewIncompatibleOffice.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewIncompatibleOfficeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleOfficeEntity> CrewIncompatibleOffices
		{
			get { return GetOrCreateEntityCollection<CrewIncompatibleOfficeEntity, CrewIncompatibleOfficeEntityFactory>("VesselUser", true, false, ref _crewIncompatibleOffices); }
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'CrewOptimiserRequest.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewOptimiserRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserRequestEntity> CrewOptimiserRequests
		{
			get { return GetOrCreateEntityCollection<CrewOptimiserRequestEntity, CrewOptimiserRequestEntityFactory>("VesselUser", true, false, ref _crewOptimiserRequests); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrwHobReport.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrwHobReportEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity> CrwHobReports
		{
			get { return GetOrCreateEntityCollection<CrwHobReportEntity, CrwHobReportEntityFactory>("VesselUser", true, false, ref _crwHobReports); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CRWOBCrewObjectivesHistory.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBCrewObjectivesHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity> CRWOBCrewObjectivesHistories
		{
			get { return GetOrCreateEntityCollection<CRWOBCrewObjectivesHistoryEntity, CRWOBCrewObjectivesHistoryEntityFactory>("VesselUser", true, false, ref _cRWOBCrewObjectivesHistories); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CRWOBJoiningBrief.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBJoiningBriefEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity> CRWOBJoiningBriefs
		{
			get { return GetOrCreateEntityCollection<CRWOBJoiningBriefEntity, CRWOBJoiningBriefEntityFactory>("VesselUser", true, false, ref _cRWOBJoiningBriefs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CloudEntityScannedDownloadLog.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CloudEntityScannedDownloadLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity> CloudEntityScannedDownloadLogs
		{
			get { return GetOrCreateEntityCollection<CloudEntityScannedDownloadLogEntity, CloudEntityScannedDownloadLogEntityFactory>("VesselUser", true, false, ref _cloudEntityScannedDownloadLogs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DocManCloudFileComment.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocManCloudFileCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity> DocManCloudFileComments
		{
			get { return GetOrCreateEntityCollection<DocManCloudFileCommentEntity, DocManCloudFileCommentEntityFactory>("VesselUser", true, false, ref _docManCloudFileComments); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DocManCloudFileComment.VesselUser1 - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocManCloudFileCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity> DocManCloudFileComments1
		{
			// DocManCloudFileComment also relates to this user twice; this collection follows the
			// "VesselUser1" navigator, so the same comment can appear here and in
			// DocManCloudFileComments.
			get { return GetOrCreateEntityCollection<DocManCloudFileCommentEntity, DocManCloudFileCommentEntityFactory>("VesselUser1", true, false, ref _docManCloudFileComments1); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DocManCloudFileRequestLog.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocManCloudFileRequestLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity> DocManCloudFileRequestLogs
		{
			get { return GetOrCreateEntityCollection<DocManCloudFileRequestLogEntity, DocManCloudFileRequestLogEntityFactory>("VesselUser", true, false, ref _docManCloudFileRequestLogs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DocManCloudFileViewLog.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocManCloudFileViewLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity> DocManCloudFileViewLogs
		{
			get { return GetOrCreateEntityCollection<DocManCloudFileViewLogEntity, DocManCloudFileViewLogEntityFactory>("VesselUser", true, false, ref _docManCloudFileViewLogs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DocManDetailsSubscriptionLog.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocManDetailsSubscriptionLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity> DocManDetailsSubscriptionLogs
		{
			get { return GetOrCreateEntityCollection<DocManDetailsSubscriptionLogEntity, DocManDetailsSubscriptionLogEntityFactory>("VesselUser", true, false, ref _docManDetailsSubscriptionLogs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesInspectionOfficeReviewer.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionOfficeReviewerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity> VesInspectionOfficeReviewers
		{
			get { return GetOrCreateEntityCollection<VesInspectionOfficeReviewerEntity, VesInspectionOfficeReviewerEntityFactory>("VesselUser", true, false, ref _vesInspectionOfficeReviewers); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'MocTaskBreakDown.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MocTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns
		{
			get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, MocTaskBreakDownEntityFactory>("VesselUser", true, false, ref _mocTaskBreakDowns); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs
		{
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, PrlCrewArEntityFactory>("VesselUser", true, false, ref _prlCrewArs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PPMLandingFormDetail.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> PPMLandingFormDetails
		{
			get { return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, PPMLandingFormDetailEntityFactory>("VesselUser", true, false, ref _pPMLandingFormDetails); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'SecuredUserRole.VesselUsers - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SecuredUserRoleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity> SecuredUserRoleVesselUser
		{
			// Unlike the other collections, the opposite navigator here is named "VesselUsers"
			// with a plural name, and it must match the name defined on SecuredUserRoleEntity.
			get { return GetOrCreateEntityCollection<SecuredUserRoleEntity, SecuredUserRoleEntityFactory>("VesselUsers", true, false, ref _securedUserRoleVesselUser); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'UserAuditEventLog.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAuditEventLogEntity> UserAuditEventLogs
		{
			// Lazily created collection that PrefetchPathUserAuditEventLogs fills when that path
			// is used in a fetch.
			get { return GetOrCreateEntityCollection<UserAuditEventLogEntity, UserAuditEventLogEntityFactory>("VesselUser", true, false, ref _userAuditEventLogs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'UserIdExt.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserIdExtEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity> UserIdExts
		{
			get { return GetOrCreateEntityCollection<UserIdExtEntity, UserIdExtEntityFactory>("VesselUser", true, false, ref _userIdExts); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Inspection.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> Inspections
		{
			// This is the collection that PrefetchPathInspections fills; without that path or a
			// separate fetch it stays empty.
			get { return GetOrCreateEntityCollection<InspectionEntity, InspectionEntityFactory>("VesselUser", true, false, ref _inspections); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'POSDigitalNoonVerificationResponse.VesselUser - VesselUser.UsrId (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(POSDigitalNoonVerificationResponseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses
		{
			get { return GetOrCreateEntityCollection<POSDigitalNoonVerificationResponseEntity, POSDigitalNoonVerificationResponseEntityFactory>("VesselUser", true, false, ref _pOSDigitalNoonVerificationResponses); }
		}

		#endregion
		
		#region Class Property Declarations For Contained Targets
		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			// Returns only what was set or prefetched earlier; reading this property does not load
			// the company, so it is null until that happens.
			get { return _company; }
			// During deserialization the related entity is linked directly, without the navigator
			// sync logic that runs for a normal assignment. Otherwise the helper also updates the
			// company's "VesselUsers" collection to keep both sides consistent.
			set { if(IsDeserializing) { SetupSyncCompany(value); } else { SetSingleRelatedEntityNavigator(value, "VesselUsers", "Company", _company, true); } }
		}
		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			// Null unless PrefetchPathDepartment was used or a department was assigned.
			get { return _department; }
			// The same deserialization split as Company; a normal assignment also updates the
			// department's "VesselUsers" collection.
			set { if(IsDeserializing) { SetupSyncDepartment(value); } else { SetSingleRelatedEntityNavigator(value, "VesselUsers", "Department", _department, true); } }
		}
		#endregion
	}
}
