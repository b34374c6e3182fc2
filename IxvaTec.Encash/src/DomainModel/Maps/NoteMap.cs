/*
 * Maps Note to the "Notes" table with its Value and eager many-to-one links to Nominal and
 * CurrencyBag.
 */
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.Maps.Core;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class NoteMap : EntityMap<Note>
    {
        public NoteMap()
            : base("Notes")
        {
            Property(m => m.Value);
            // NoLazy loads the referenced row together with the Note instead of through a proxy.
            ManyToOne(m => m.Nominal, pm => pm.Lazy(NHibernate.Mapping.ByCode.LazyRelation.NoLazy));
            ManyToOne(m => m.CurrencyBag, pm => pm.Lazy(NHibernate.Mapping.ByCode.LazyRelation.NoLazy));
        }
    }
}
