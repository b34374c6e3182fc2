/*
 * Maps Sko's Number, Name, IsDefault and IsCurrency properties through the EntityMap base, which
 * is given the name SkoTable.
 */
using IxvaTec.Encash.DomainModel.Entities;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using IxvaTec.Encash.DomainModel.Maps.Core;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class SkoMap : EntityMap<Sko>
    {
        public SkoMap() : base("SkoTable")
        {
            // Unlike CurrencyMap, this constructor declares no identifier.
            Property(m => m.Number);
            Property(m => m.Name);
            Property(m => m.IsDefault);
            Property(m => m.IsCurrency);
        }
    }
}
