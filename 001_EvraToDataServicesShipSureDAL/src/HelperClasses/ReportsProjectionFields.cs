using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Container for the ProjectionClass <see cref="ExLandingFormGetItemsHistoryProjectionClass">ExLandingFormGetItemsHistoryProjectionClass</see>.<br/><br/>
	/// As projections are read-only it's nonsensical to use EntityFields, the property in this container are therefore <see cref="EntityField2"/> instances.<br/>
	/// Do not use the constructor of this class, it's made for internal use only.<br/><br/>
	/// **See Remarks for important information**</summary>
	/// <remarks>For <b>all</b> projections: <br/>
	/// <b><u>IMPORTANT</u></b> As projections are read-only they simply contain field objects, not real EntityField objects, therefore the authorization framework is <u>not</u>
	/// avaialble for projections. Also, they only contain the EntityField objects which take part in the projection, not the full set as defined on the entities.<br/>
	/// <br/>** Projection Class Values **
	/// <ul>
	/// <li>LandingFormId</li>
	/// <li>FormNumber</li>
	/// <li>VivId</li>
	/// <li>PtrId</li>
	/// <li>ItemName</li>
	/// <li>MakerReferenceNumber</li>
	/// <li>DrawingPosition</li>
	/// <li>PlateSheetNumber</li>
	/// <li>MeasurementUnit</li>
	/// <li>ItemWeight</li>
	/// <li>ItemVolume</li>
	/// <li>Type</li>
	/// <li>PortName</li>
	/// <li>CountryName</li>
	/// <li>LandedOrReceivedDate</li>
	/// <li>Quantity</li>
	/// <li>ReasonForLanding</li>
	/// <li>Comments</li>
	/// <li>UserName</li>
	/// <li>UserRole</li>
	/// <li>ItemType</li>
	/// <li>LandedComponentId</li>
	/// <li>ComponentPosition</li>
	/// <li>IsComponentActive</li>
	/// <li>ComponentMaker</li>
	/// <li>ComponentModel</li>
	/// <li>ComponentClassCode</li>
	/// <li>ComponentWarrantyDate</li>
	/// </ul></remarks>
	public class LandingFormGetItemsHistoryProjectionFields
	{
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 LandingFormId 
		{
			// The getter asks the factory on every read and stores nothing in this class, so
			// whatever the factory returns is what the caller gets for each access. The explicit
			// cast throws InvalidCastException the first time this property is read if the factory
			// returns an object that is not an EntityField2. A null result passes through the cast
			// unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.LandingFormId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 FormNumber 
		{
			// Each property must pass the index member with the same name. A mismatched index
			// compiles fine, but the query then refers to a different projection column than the
			// property name promises.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.FormNumber);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 VivId 
		{
			// VivId also exists on LandingFormSearchSparesForLandingProjectionFields, but that
			// property uses a different index enum. Take the field from the container that matches
			// the projection being queried.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.VivId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 PtrId 
		{
			// PtrId is likewise repeated in the spares search container with its own index enum.
			// The two properties are not interchangeable even though they share a name.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.PtrId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ItemName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ItemName);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 MakerReferenceNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.MakerReferenceNumber);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 DrawingPosition 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.DrawingPosition);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 PlateSheetNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.PlateSheetNumber);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 MeasurementUnit 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.MeasurementUnit);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ItemWeight 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ItemWeight);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ItemVolume 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ItemVolume);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 Type 
		{
			// The property is named Type, so inside this class a bare Type resolves to this
			// property rather than System.Type. Qualify System.Type if it is ever needed here.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.Type);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 PortName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.PortName);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 CountryName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.CountryName);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 LandedOrReceivedDate 
		{
			// Only fields listed in the remarks take part in this projection. Adding a property
			// here without a matching index member will not compile, because the enum has no such
			// value.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.LandedOrReceivedDate);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 Quantity 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.Quantity);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ReasonForLanding 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ReasonForLanding);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 Comments 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.Comments);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 UserName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.UserName);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 UserRole 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.UserRole);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ItemType 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ItemType);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 LandedComponentId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.LandedComponentId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ComponentPosition 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ComponentPosition);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 IsComponentActive 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.IsComponentActive);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ComponentMaker 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ComponentMaker);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ComponentModel 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ComponentModel);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ComponentClassCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ComponentClassCode);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ComponentWarrantyDate 
		{
			// This is the last field of the items history projection. A new column needs both an
			// index member and a property that passes it, following the same pattern.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormGetItemsHistoryProjectionFieldIndex.ComponentWarrantyDate);}
		}
	}

	/// <summary>Field Container for the ProjectionClass <see cref="ExLandingFormSearchSparesForLandingProjectionClass">ExLandingFormSearchSparesForLandingProjectionClass</see>.<br/><br/>
	/// As projections are read-only it's nonsensical to use EntityFields, the property in this container are therefore <see cref="EntityField2"/> instances.<br/>
	/// Do not use the constructor of this class, it's made for internal use only.<br/><br/>
	/// **See Remarks for important information**</summary>
	/// <remarks>For <b>all</b> projections: <br/>
	/// <b><u>IMPORTANT</u></b> As projections are read-only they simply contain field objects, not real EntityField objects, therefore the authorization framework is <u>not</u>
	/// avaialble for projections. Also, they only contain the EntityField objects which take part in the projection, not the full set as defined on the entities.<br/>
	/// <br/>** Projection Class Values **
	/// <ul>
	/// <li>VesId</li>
	/// <li>VivId</li>
	/// <li>PartName</li>
	/// <li>MakerReferenceNumber</li>
	/// <li>PlateSheetNumber</li>
	/// <li>DrawingPosition</li>
	/// <li>MeasurementUnitId</li>
	/// <li>IsDangerousGoods</li>
	/// <li>SsnId</li>
	/// <li>SerialNumber</li>
	/// <li>PartType</li>
	/// <li>PilId</li>
	/// <li>LocationId</li>
	/// <li>Location</li>
	/// <li>MlaId</li>
	/// <li>Condition</li>
	/// <li>AvailableStock</li>
	/// <li>PtrId</li>
	/// <li>ComponentName</li>
	/// <li>TotalRecords</li>
	/// </ul></remarks>
	public class LandingFormSearchSparesForLandingProjectionFields
	{
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 VesId 
		{
			// The spares search container uses
			// LandingFormSearchSparesForLandingProjectionFieldIndex throughout. Mixing in an index
			// from another projection type would not compile against the enum expected here.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.VesId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 VivId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.VivId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 PartName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.PartName);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 MakerReferenceNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.MakerReferenceNumber);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 PlateSheetNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.PlateSheetNumber);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 DrawingPosition 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.DrawingPosition);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 MeasurementUnitId 
		{
			// MeasurementUnitId is a separate field from the MeasurementUnit field in the items
			// history container. Each comes from its own index enum and refers to its own
			// projection.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.MeasurementUnitId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 IsDangerousGoods 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.IsDangerousGoods);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 SsnId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.SsnId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 SerialNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.SerialNumber);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 PartType 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.PartType);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 PilId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.PilId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 LocationId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.LocationId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 Location 
		{
			// Location and LocationId are two distinct index members. Pass the one whose name
			// matches the property so the projection column and the property stay aligned.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.Location);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 MlaId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.MlaId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 Condition 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.Condition);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 AvailableStock 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.AvailableStock);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 PtrId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.PtrId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ComponentName 
		{
			// ComponentName is also declared on LinkedHazoccForComponentProjectionFields. The two
			// properties come from different index enums and refer to different projections.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.ComponentName);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 TotalRecords 
		{
			// TotalRecords is read the same way as every other field here. No separate handling is
			// shown for it in this container.
			get { return (EntityField2)EntityFieldFactory.Create(LandingFormSearchSparesForLandingProjectionFieldIndex.TotalRecords);}
		}
	}

	/// <summary>Field Container for the ProjectionClass <see cref="ExLinkedHazoccForComponentProjectionClass">ExLinkedHazoccForComponentProjectionClass</see>.<br/><br/>
	/// As projections are read-only it's nonsensical to use EntityFields, the property in this container are therefore <see cref="EntityField2"/> instances.<br/>
	/// Do not use the constructor of this class, it's made for internal use only.<br/><br/>
	/// **See Remarks for important information**</summary>
	/// <remarks>For <b>all</b> projections: <br/>
	/// <b><u>IMPORTANT</u></b> As projections are read-only they simply contain field objects, not real EntityField objects, therefore the authorization framework is <u>not</u>
	/// avaialble for projections. Also, they only contain the EntityField objects which take part in the projection, not the full set as defined on the entities.<br/>
	/// <br/>** Projection Class Values **
	/// <ul>
	/// <li>ImrId</li>
	/// <li>ReferenceNumber</li>
	/// <li>ParentReportTypeId</li>
	/// <li>ParentReportType</li>
	/// <li>CategoryTypeId</li>
	/// <li>CategoryType</li>
	/// <li>ClassificationId</li>
	/// <li>Classification</li>
	/// <li>SeverityId</li>
	/// <li>Severity</li>
	/// <li>OccurrenceDate</li>
	/// <li>ReportDate</li>
	/// <li>ReportDescription</li>
	/// <li>StatusId</li>
	/// <li>StatusDescription</li>
	/// <li>ComponentId</li>
	/// <li>ComponentName</li>
	/// </ul></remarks>
	public class LinkedHazoccForComponentProjectionFields
	{
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ImrId 
		{
			// The hazard and occurrence container follows the same rule as the others. Each read
			// goes through the factory with a LinkedHazoccForComponentProjectionFieldIndex member
			// and casts the result to EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ImrId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ReferenceNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ReferenceNumber);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ParentReportTypeId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ParentReportTypeId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ParentReportType 
		{
			// ParentReportType and ParentReportTypeId are separate index members. Keep each
			// property paired with its own member so the id and text columns are not swapped.
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ParentReportType);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 CategoryTypeId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.CategoryTypeId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 CategoryType 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.CategoryType);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ClassificationId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ClassificationId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 Classification 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.Classification);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 SeverityId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.SeverityId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 Severity 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.Severity);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 OccurrenceDate 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.OccurrenceDate);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ReportDate 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ReportDate);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ReportDescription 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ReportDescription);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 StatusId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.StatusId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 StatusDescription 
		{
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.StatusDescription);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ComponentId 
		{
			// ComponentId in this projection and LandedComponentId in the items history projection
			// are different fields built from different index enums.
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ComponentId);}
		}
		/// <summary>Used by queries which use projections, to refer to the EntityField object, however as projections are read-only, a <see cref="EntityField2"/> instance is returned</summary>
		public static EntityField2 ComponentName 
		{
			// This is the last field of the hazard and occurrence projection. A new column needs
			// an index member and a property that passes that same member.
			get { return (EntityField2)EntityFieldFactory.Create(LinkedHazoccForComponentProjectionFieldIndex.ComponentName);}
		}
	}
	
}
