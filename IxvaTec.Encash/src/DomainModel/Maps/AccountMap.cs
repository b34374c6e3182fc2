/*
 * Maps Account to the Accounts table via EntityMap, with its scalar fields as columns and its
 * Client and SkoByDefault references loaded eagerly rather than proxied.
 */
using System;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.Maps.Core;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class AccountMap : EntityMap<Account>
    {
        public AccountMap()
            : base("Accounts")
        {
            Property(m => m.Number);
            Property(m => m.IsIBAN);
            Property(m => m.IBANNumber);
            Property(m => m.MFO);
            Property(m => m.BankName);
            Property(m => m.IsDefault);
            // ClientMap's inverse Accounts bag relies on this reference to write the foreign key.
            ManyToOne(m => m.Client, pm => pm.Lazy(LazyRelation.NoLazy));
            ManyToOne(m => m.SkoByDefault, pm => pm.Lazy(LazyRelation.NoLazy));
        }
    }
}
