/*
 * Maps the Nominal entity's Value, IsExchange, Currency and Enable properties on top of the shared
 * Id and IsDeleted mapping.
 */
using IxvaTec.Encash.DataAccess.Types;
using IxvaTec.Shared.CustomTypes;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.Maps.Core;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class NominalMap : EntityMap<Nominal>
    {
        public NominalMap()
        {
            Property(m => m.Value);
            Property(m => m.IsExchange);
            Property(m => m.Currency,
                     map =>
                     {
                         // Currency is persisted through the custom CurrencyType user type rather
                         // than NHibernate's default type for the property.
                         map.Type<CurrencyType>();
                     });
            Property(m => m.Enable);
        }
    }
}
