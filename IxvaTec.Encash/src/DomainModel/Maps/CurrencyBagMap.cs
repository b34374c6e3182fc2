using IxvaTec.Encash.DataAccess.Extensions;
using IxvaTec.Encash.DataAccess.Types;
using IxvaTec.Shared.CustomTypes;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.Maps.Core;
using NHibernate.Mapping.ByCode;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class CurrencyBagMap : EntityMap<CurrencyBag>
    {
        public CurrencyBagMap()
        {
            // Sum is a composite money value stored across several columns that share the "Sum_"
            // prefix.
            Property(p => p.Sum,
                     m => { m.CompositeType<MoneyCompositeType>("Sum_"); });
            Property(p => p.SumRate, m => m.Column("Sum_Rate"));
            Property(p => p.Rate);
            // Inverse means each batch's own reference to its bag is what gets written, so a batch
            // added here must also point back to this bag. Cascade.All saves and deletes batches
            // together with the bag.
            Bag(b => b.BatchList, cm =>
                                      {
                                          cm.Lazy(CollectionLazy.NoLazy);
                                          //Вообще то не нужно - т.к. и так объявлено leazy - но не понятно почему иногда обращение не есть
                                          cm.Inverse(true);
                                          cm.Cascade(Cascade.All);
                                      },
                r => r.OneToMany());
            // Same rules as BatchList: each note must reference this bag, and notes are saved and
            // deleted with it.
            Bag(b => b.NoteList, cm =>
                                     {
                                         cm.Lazy(CollectionLazy.NoLazy);
                                         //Вообще то не нужно - т.к. и так объявлено leazy - но не понятно почему иногда обращение не есть
                                         cm.Inverse(true);
                                         cm.Cascade(Cascade.All);
                                     },
                r => r.OneToMany());
            // These references are loaded together with the bag rather than on first access.
            ManyToOne(p => p.Bag, pm => pm.Lazy(LazyRelation.NoLazy));
            ManyToOne(p => p.Account, pm => pm.Lazy(LazyRelation.NoLazy));
            ManyToOne(p => p.Sko, pm => pm.Lazy(LazyRelation.NoLazy));
        }
    }
}
