/*
 * Maps Bag to the Bags table: a number column plus an eagerly loaded Client reference, which
 * ClientMap's inverse Bags collection relies on.
 */
using System;
using NHibernate.Mapping.ByCode;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.Maps.Core;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class BagMap : EntityMap<Bag>
    {
        public BagMap()
            : base("Bags")
        {
            Property(m => m.Number);
            ManyToOne(m => m.Client, pm => pm.Lazy(LazyRelation.NoLazy));
        }
    }
}
