/*
 * Maps InBag's scalar fields as columns, its BagIn reference as an eagerly loaded many-to-one, and
 * its CurrencyBag collection as an eagerly loaded inverse one-to-many.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.ByCode;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.Maps.Core;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class InBagMap : EntityMap<InBag>
    {
        public InBagMap()
        {
            Property(m => m.Date);
            Property(m => m.IsCurrency);
            Property(p => p.Sum);
            Property(m => m.Plomba1);
            Property(m => m.Plomba2);
            Property(m => m.ContainerNumber);
            Property(m => m.Creater);
            Property(m => m.Client);
            Property(m => m.IsReport2020);
            ManyToOne(m => m.BagIn, pm => pm.Lazy(LazyRelation.NoLazy));
            Bag(c => c.CurrencyBag, cm =>
                                        {
                                            cm.Lazy(CollectionLazy.NoLazy);
                                            cm.Inverse(true);
                                            // Only deletes cascade: removing an InBag deletes its
                                            // CurrencyBag items, but saving it does not save new
                                            // or changed items, which must be persisted on their
                                            // own.
                                            cm.Cascade(Cascade.Remove);
                                        },
                m => m.OneToMany());
        }
    }
}
