/*
 * Id and display name of one reason for rejecting an assignment.
 */
namespace EvraTo.Contracts.Custom.Crew

{

    public class CrewPencilledAssignmentRejectReason

    {

        public string Id { get; set; }

        public string Name { get; set; }

    }

}
