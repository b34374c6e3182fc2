/*
 * Maps Batch with its Sum column and three eagerly loaded references: Sko, CurrencyBag and
 * Account.
 */
using System;
using NHibernate.Mapping.ByCode;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.Maps.Core;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class BatchMap : EntityMap<Batch>
    {
        /// <summary>
        /// Unlike AccountMap and BagMap, this passes no table name to the base constructor.
        /// </summary>
        public BatchMap()
        {
            Property(p => p.Sum);
            ManyToOne(m => m.Sko, pm => pm.Lazy(LazyRelation.NoLazy));
            ManyToOne(m => m.CurrencyBag, pm => pm.Lazy(LazyRelation.NoLazy));
            ManyToOne(m => m.Account, pm => pm.Lazy(LazyRelation.NoLazy));
        }
    }
}
