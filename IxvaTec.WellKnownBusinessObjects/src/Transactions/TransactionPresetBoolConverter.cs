/*
 * Converts between the three-state TransactionPresetBool and a nullable bool, with NotSet mapped
 * to null.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	using System;

	static public class TransactionPresetBoolConverter
	{
		/// <summary>
		/// Any value outside the three named members falls to default and also returns null, so
		/// converting it back gives NotSet.
		/// </summary>
		static public Boolean? ToBool(this TransactionPresetBool from)
		{
			switch (from)
			{
				case TransactionPresetBool.NotSet:
					return null;
				case TransactionPresetBool.False:
					return false;
				case TransactionPresetBool.True:
					return true;
				default:
					return null;
			}
		}


		static public TransactionPresetBool ToPresetBool(this Boolean? from)
		{
			if (from != null)
				return (from.Value ? TransactionPresetBool.True : TransactionPresetBool.False);
			else
				return TransactionPresetBool.NotSet;
		}
	}
}
