/*
 * Implementers expose a settable list of DoubtfulData items, a confiscation number with a nullable
 * date, and a separate formatted string.
 */
using System.Collections.Generic;

namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithDoubtfulData
	{
        List<DoubtfulData> DoubtfulNotes { get; set; }
        string DoubtfulNotesConfiscationNum { get; set; }
        System.DateTime? DoubtfulNotesConfiscationDate { get; set; }
        string DoubtfulNotesFormatted { get; set; }
	}
}
