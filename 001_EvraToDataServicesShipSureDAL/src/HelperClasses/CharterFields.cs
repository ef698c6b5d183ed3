///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////


using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses 
{
	/// <summary>Field Creation Class for entity CharterEntity</summary>
	public class CharterFields
	{
		/// <summary>Creates a new CharterEntity.ChtBroker field instance</summary>
		public static EntityField2 ChtBroker
		{
			// The factory result is cast explicitly to EntityField2. If the factory ever returned
			// another field type, this getter would throw InvalidCastException when the property
			// is read, not when the code compiles. Every getter in this class follows this pattern
			// and passes its own CharterFieldIndex member. When a field is added or renamed, the
			// property name and the enum member have to be kept in step by hand, because the
			// compiler cannot catch a getter that passes the wrong member.
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtBroker);}
		}

		/// <summary>Creates a new CharterEntity.ChtCancelDate field instance</summary>
		public static EntityField2 ChtCancelDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCancelDate);}
		}

		/// <summary>Creates a new CharterEntity.ChtCharterer field instance</summary>
		public static EntityField2 ChtCharterer
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCharterer);}
		}

		/// <summary>Creates a new CharterEntity.ChtChartererRef field instance</summary>
		public static EntityField2 ChtChartererRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtChartererRef);}
		}

		/// <summary>Creates a new CharterEntity.ChtClosed field instance</summary>
		public static EntityField2 ChtClosed
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtClosed);}
		}

		/// <summary>Creates a new CharterEntity.ChtComments field instance</summary>
		public static EntityField2 ChtComments
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtComments);}
		}

		/// <summary>Creates a new CharterEntity.ChtCompany field instance</summary>
		public static EntityField2 ChtCompany
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCompany);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpbDo field instance</summary>
		public static EntityField2 ChtCpbDo
		{
			// ChtCpbDo through ChtCpbSpeed form one group, and the ChtCpe and ChtCpl groups below
			// repeat the same suffixes. Each property passes a distinct index member, so a
			// condition on one group never applies to the matching column of another.
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpbDo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpbFo field instance</summary>
		public static EntityField2 ChtCpbFo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpbFo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpbGo field instance</summary>
		public static EntityField2 ChtCpbGo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpbGo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpbLng field instance</summary>
		public static EntityField2 ChtCpbLng
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpbLng);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpbLsfo field instance</summary>
		public static EntityField2 ChtCpbLsfo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpbLsfo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpbRpm field instance</summary>
		public static EntityField2 ChtCpbRpm
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpbRpm);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpbSpeed field instance</summary>
		public static EntityField2 ChtCpbSpeed
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpbSpeed);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpdate field instance</summary>
		public static EntityField2 ChtCpdate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpdate);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpdatePf field instance</summary>
		public static EntityField2 ChtCpdatePf
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpdatePf);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpeDo field instance</summary>
		public static EntityField2 ChtCpeDo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpeDo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpeFo field instance</summary>
		public static EntityField2 ChtCpeFo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpeFo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpeGo field instance</summary>
		public static EntityField2 ChtCpeGo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpeGo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpeLng field instance</summary>
		public static EntityField2 ChtCpeLng
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpeLng);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpeLsfo field instance</summary>
		public static EntityField2 ChtCpeLsfo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpeLsfo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpendDate field instance</summary>
		public static EntityField2 ChtCpendDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpendDate);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpeSpeed field instance</summary>
		public static EntityField2 ChtCpeSpeed
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpeSpeed);}
		}

		/// <summary>Creates a new CharterEntity.ChtCpform field instance</summary>
		public static EntityField2 ChtCpform
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCpform);}
		}

		/// <summary>Creates a new CharterEntity.ChtCplDo field instance</summary>
		public static EntityField2 ChtCplDo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCplDo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCplFo field instance</summary>
		public static EntityField2 ChtCplFo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCplFo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCplGo field instance</summary>
		public static EntityField2 ChtCplGo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCplGo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCplLng field instance</summary>
		public static EntityField2 ChtCplLng
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCplLng);}
		}

		/// <summary>Creates a new CharterEntity.ChtCplLsfo field instance</summary>
		public static EntityField2 ChtCplLsfo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCplLsfo);}
		}

		/// <summary>Creates a new CharterEntity.ChtCplRpm field instance</summary>
		public static EntityField2 ChtCplRpm
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCplRpm);}
		}

		/// <summary>Creates a new CharterEntity.ChtCplSpeed field instance</summary>
		public static EntityField2 ChtCplSpeed
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCplSpeed);}
		}

		/// <summary>Creates a new CharterEntity.ChtCrew field instance</summary>
		public static EntityField2 ChtCrew
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtCrew);}
		}

		/// <summary>Creates a new CharterEntity.ChtDailyEst field instance</summary>
		public static EntityField2 ChtDailyEst
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDailyEst);}
		}

		/// <summary>Creates a new CharterEntity.ChtDailyFin field instance</summary>
		public static EntityField2 ChtDailyFin
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDailyFin);}
		}

		/// <summary>Creates a new CharterEntity.ChtDailyUpd field instance</summary>
		public static EntityField2 ChtDailyUpd
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDailyUpd);}
		}

		/// <summary>Creates a new CharterEntity.ChtDelDate field instance</summary>
		public static EntityField2 ChtDelDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDelDate);}
		}

		/// <summary>Creates a new CharterEntity.ChtDelDatePf field instance</summary>
		public static EntityField2 ChtDelDatePf
		{
			// ChtDelDatePf reads a different index member from ChtDelDate, and the same holds for
			// the Pf variants of ChtCpdate and ChtRedelDate. A date range has to be applied to
			// each of these columns separately.
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDelDatePf);}
		}

		/// <summary>Creates a new CharterEntity.ChtDeleted field instance</summary>
		public static EntityField2 ChtDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDeleted);}
		}

		/// <summary>Creates a new CharterEntity.ChtDelPort field instance</summary>
		public static EntityField2 ChtDelPort
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDelPort);}
		}

		/// <summary>Creates a new CharterEntity.ChtDelPosList field instance</summary>
		public static EntityField2 ChtDelPosList
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDelPosList);}
		}

		/// <summary>Creates a new CharterEntity.ChtDelStatus field instance</summary>
		public static EntityField2 ChtDelStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDelStatus);}
		}

		/// <summary>Creates a new CharterEntity.ChtDoball field instance</summary>
		public static EntityField2 ChtDoball
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtDoball);}
		}

		/// <summary>Creates a new CharterEntity.ChtEndTimeZone field instance</summary>
		public static EntityField2 ChtEndTimeZone
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtEndTimeZone);}
		}

		/// <summary>Creates a new CharterEntity.ChtEstDuration field instance</summary>
		public static EntityField2 ChtEstDuration
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtEstDuration);}
		}

		/// <summary>Creates a new CharterEntity.ChtEstLocked field instance</summary>
		public static EntityField2 ChtEstLocked
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtEstLocked);}
		}

		/// <summary>Creates a new CharterEntity.ChtFixture field instance</summary>
		public static EntityField2 ChtFixture
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtFixture);}
		}

		/// <summary>Creates a new CharterEntity.ChtFixture2 field instance</summary>
		public static EntityField2 ChtFixture2
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtFixture2);}
		}

		/// <summary>Creates a new CharterEntity.ChtGoball field instance</summary>
		public static EntityField2 ChtGoball
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtGoball);}
		}

		/// <summary>Creates a new CharterEntity.ChtHasDocuments field instance</summary>
		public static EntityField2 ChtHasDocuments
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtHasDocuments);}
		}

		/// <summary>Creates a new CharterEntity.ChtId field instance</summary>
		public static EntityField2 ChtId
		{
			// The class keeps no static field holding a created handle, so every read of a
			// property like this one runs the factory again. When the same field is used several
			// times in one query, a caller can read it once into a local.
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtId);}
		}

		/// <summary>Creates a new CharterEntity.ChtInOut field instance</summary>
		public static EntityField2 ChtInOut
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtInOut);}
		}

		/// <summary>Creates a new CharterEntity.ChtLaycanEdPrt field instance</summary>
		public static EntityField2 ChtLaycanEdPrt
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtLaycanEdPrt);}
		}

		/// <summary>Creates a new CharterEntity.ChtLaycanStPrt field instance</summary>
		public static EntityField2 ChtLaycanStPrt
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtLaycanStPrt);}
		}

		/// <summary>Creates a new CharterEntity.ChtLaydaysStart field instance</summary>
		public static EntityField2 ChtLaydaysStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtLaydaysStart);}
		}

		/// <summary>Creates a new CharterEntity.ChtNumber field instance</summary>
		public static EntityField2 ChtNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtNumber);}
		}

		/// <summary>Creates a new CharterEntity.ChtOrderDo field instance</summary>
		public static EntityField2 ChtOrderDo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtOrderDo);}
		}

		/// <summary>Creates a new CharterEntity.ChtOrderFo field instance</summary>
		public static EntityField2 ChtOrderFo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtOrderFo);}
		}

		/// <summary>Creates a new CharterEntity.ChtOrderFoball field instance</summary>
		public static EntityField2 ChtOrderFoball
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtOrderFoball);}
		}

		/// <summary>Creates a new CharterEntity.ChtOrderGo field instance</summary>
		public static EntityField2 ChtOrderGo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtOrderGo);}
		}

		/// <summary>Creates a new CharterEntity.ChtOrderSpeed field instance</summary>
		public static EntityField2 ChtOrderSpeed
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtOrderSpeed);}
		}

		/// <summary>Creates a new CharterEntity.ChtOrderSpeedBall field instance</summary>
		public static EntityField2 ChtOrderSpeedBall
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtOrderSpeedBall);}
		}

		/// <summary>Creates a new CharterEntity.ChtOrigin field instance</summary>
		public static EntityField2 ChtOrigin
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtOrigin);}
		}

		/// <summary>Creates a new CharterEntity.ChtOwnerRef field instance</summary>
		public static EntityField2 ChtOwnerRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtOwnerRef);}
		}

		/// <summary>Creates a new CharterEntity.ChtPax field instance</summary>
		public static EntityField2 ChtPax
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtPax);}
		}

		/// <summary>Creates a new CharterEntity.ChtProjectCrew field instance</summary>
		public static EntityField2 ChtProjectCrew
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtProjectCrew);}
		}

		/// <summary>Creates a new CharterEntity.ChtRedelDate field instance</summary>
		public static EntityField2 ChtRedelDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtRedelDate);}
		}

		/// <summary>Creates a new CharterEntity.ChtRedelDatePf field instance</summary>
		public static EntityField2 ChtRedelDatePf
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtRedelDatePf);}
		}

		/// <summary>Creates a new CharterEntity.ChtRedelPort field instance</summary>
		public static EntityField2 ChtRedelPort
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtRedelPort);}
		}

		/// <summary>Creates a new CharterEntity.ChtRedelPosList field instance</summary>
		public static EntityField2 ChtRedelPosList
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtRedelPosList);}
		}

		/// <summary>Creates a new CharterEntity.ChtRedelStatus field instance</summary>
		public static EntityField2 ChtRedelStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtRedelStatus);}
		}

		/// <summary>Creates a new CharterEntity.ChtStartTimeZone field instance</summary>
		public static EntityField2 ChtStartTimeZone
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtStartTimeZone);}
		}

		/// <summary>Creates a new CharterEntity.ChtStatement field instance</summary>
		public static EntityField2 ChtStatement
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtStatement);}
		}

		/// <summary>Creates a new CharterEntity.ChTSuperNum field instance</summary>
		public static EntityField2 ChTSuperNum
		{
			// ChTSuperNum has a capital T, unlike its neighbours. C# names are case-sensitive, so
			// callers and the CharterFieldIndex member must use this exact spelling.
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChTSuperNum);}
		}

		/// <summary>Creates a new CharterEntity.ChtTimeZone field instance</summary>
		public static EntityField2 ChtTimeZone
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtTimeZone);}
		}

		/// <summary>Creates a new CharterEntity.ChtTotBudDist field instance</summary>
		public static EntityField2 ChtTotBudDist
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtTotBudDist);}
		}

		/// <summary>Creates a new CharterEntity.ChtType field instance</summary>
		public static EntityField2 ChtType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtType);}
		}

		/// <summary>Creates a new CharterEntity.ChtUpdatedBy field instance</summary>
		public static EntityField2 ChtUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtUpdatedBy);}
		}

		/// <summary>Creates a new CharterEntity.ChtUpdatedOn field instance</summary>
		public static EntityField2 ChtUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtUpdatedOn);}
		}

		/// <summary>Creates a new CharterEntity.ChtUpdBy field instance</summary>
		public static EntityField2 ChtUpdBy
		{
			// ChtUpdBy and ChtUpdatedBy read separate index members, so they are separate fields.
			// A filter on one says nothing about the values in the other.
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtUpdBy);}
		}

		/// <summary>Creates a new CharterEntity.ChtVessel field instance</summary>
		public static EntityField2 ChtVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtVessel);}
		}

		/// <summary>Creates a new CharterEntity.ChtVoyage field instance</summary>
		public static EntityField2 ChtVoyage
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtVoyage);}
		}

		/// <summary>Creates a new CharterEntity.ChtVoyCode field instance</summary>
		public static EntityField2 ChtVoyCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtVoyCode);}
		}

		/// <summary>Creates a new CharterEntity.ChtWindForce field instance</summary>
		public static EntityField2 ChtWindForce
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.ChtWindForce);}
		}

		/// <summary>Creates a new CharterEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// This field and the two after it have no Cht prefix. They are still members of
			// CharterFieldIndex, so they belong to the same entity and can be combined in one
			// query with the prefixed fields.
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CharterEntity.SwlId field instance</summary>
		public static EntityField2 SwlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.SwlId);}
		}

		/// <summary>Creates a new CharterEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CharterFieldIndex.VesId);}
		}

	}
}
