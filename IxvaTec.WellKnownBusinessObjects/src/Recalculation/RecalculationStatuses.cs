/*
 * Holds shared arrays that group recalculation statuses: those treated as not counted, and those
 * where recalculation has not started.
 */
namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
	public struct RecalculationStatuses
	{
		public static RecalculationStatus[] NotCounted = { RecalculationStatus.Assigned, RecalculationStatus.NotCounted, RecalculationStatus.Counting };
		public static RecalculationStatus[] RecalculationNotStarted = { RecalculationStatus.NotCounted, RecalculationStatus.Assigned };
	}
}
