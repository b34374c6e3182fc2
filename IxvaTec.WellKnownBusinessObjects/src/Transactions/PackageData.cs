/*
 * Holds one package's number, comment and recount amounts. It derives surplus, shortage, rate
 * equivalents and detection flags from those amounts on every read, using the same formulas as
 * IncashUnitPaymentPurposeData, so no derived value is stored.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	using System;



	public class PackageData
	{
		public string Num { get; set; }

		public string Comment { get; set; }
		#region Свойства DonetskApplication

		public Decimal AmountDeclared { get; set; }		// сумма, объявленная инкассаторами
		public Decimal AmountActual { get; set; }		// сумма, посчитанная по факту инкассации
		public double AmountRate { get; set; }		// курс

		public Decimal AmountDoubtful { get; set; }		// Сумма подозрительных денег
		public Decimal AmountNonPayment { get; set; }		// Невыплаченная сумма

		public decimal AmountSurplusEquivalent { get { return (AmountSurplus * (decimal)AmountRate); } }
		public decimal AmountShortageEquivalent { get { return (AmountShortage * (decimal)AmountRate); } }
		public decimal AmountSurplus { get { return ((Difference > 0M) ? Difference : 0M); } }
		public decimal AmountShortage { get { return ((Difference < 0M) ? (Difference * -1M) : 0M); } }
		public decimal AmountOfDifference { get { return ((Difference < 0M) ? (Difference * -1M) : Difference); } }
		/// <summary>
		/// For example, 100 declared and 130 counted give Difference 30, so AmountSurplus and
		/// AmountOfDifference are 30 and AmountShortage is 0; at rate 2, AmountSurplusEquivalent is
		/// 60.
		/// </summary>
		public decimal Difference { get { return (AmountActual - AmountDeclared); } }

		/// <summary>
		/// Clamped at 0, so doubtful notes that exceed the shortage never produce a negative
		/// remainder.
		/// </summary>
		public decimal AmountShortageNoDoubtful { get { return ((AmountShortage - AmountDoubtful > 0M) ? (AmountShortage - AmountDoubtful) : 0M); } }
		public decimal AmountShortageEquivalentNoDoubtful { get { return (AmountShortageNoDoubtful * (decimal)AmountRate); } }
		public decimal AmountDoubtfulEquivalent { get { return (AmountDoubtful * (decimal)AmountRate); } }
		public decimal AmountNonPaymentEquivalent { get { return (AmountNonPayment * (decimal)AmountRate); } }

		public bool IsRecalculatedWithoutSurplusShortage { get { return (Difference == 0M); } }
		public bool IsDetectedSurplus { get { return (AmountSurplus > 0M); } }
		/// <summary>
		/// A shortage exactly equal to the doubtful amount is not flagged here; ShortageIsDoubtful
		/// covers that case.
		/// </summary>
		public bool IsDetectedShortage { get { return ((AmountShortage > 0M) && (AmountShortage != AmountDoubtful)); } }
		public bool IsDetectedDoubtful { get { return (AmountDoubtful > 0M); } }

		public bool ShortageWithoutDoubtful { get { return ((AmountShortage > 0M) && (AmountShortage > AmountDoubtful)); } }
		public bool ShortageIsDoubtful { get { return ((AmountShortage > 0M) && (AmountShortage == AmountDoubtful)); } }

		#endregion
	}
}
