/*
 * Maps the CurrencyTable entity to the Currency table using NHibernate mapping-by-code, with Code
 * as the key.
 */
using NHibernate.Mapping.ByCode.Conformist;
using IxvaTec.Encash.DomainModel.Entities;
using NHibernate.Mapping.ByCode;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class CurrencyMap : ClassMapping<CurrencyTable>
    {
        public CurrencyMap()
        {
            Table("Currency");
            // Code is the identifier, so each currency code must be unique among stored rows.
            Id(m => m.Code);
            Property(m => m.Name);
            Property(m => m.Rate);
            Property(m => m.IsVisible);
            Property(m => m.IsDefault);
        }
    }
}
