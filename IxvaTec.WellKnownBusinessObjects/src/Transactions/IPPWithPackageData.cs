/*
 * Exposes a replaceable List of PackageData items for a record.
 */
using System.Collections.Generic;

namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	public interface IPPWithPackageData
	{
        List<PackageData> Packages { get; set; }
	}
}
