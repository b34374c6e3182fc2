/*
 * Maps Client's scalar fields as columns and its Accounts and Bags collections as one-to-many bags
 * that load together with the client. Both are inverse, so the child side writes the foreign key.
 * Both cascade all, so saving or deleting a client does the same to its accounts and bags.
 */
using System;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.Maps.Core;

namespace IxvaTec.Encash.DomainModel.Maps
{
    public class ClientMap : EntityMap<Client>
    {
        public ClientMap()
        {
            Property(m => m.ShortName);
            Property(m => m.Name);
            Property(m => m.Code);
            Property(m => m.PointCode);
            Property(m => m.BagsMode);
            Property(m => m.SealPackageMode);
            Property(m => m.BankName);
            Property(m => m.DebetAccountNumber);
            Property(m => m.InkassPoint);
            Property(m => m.Plomba1);
            Property(m => m.Plomba2);
            Property(m => m.InkassService);
            Property(m => m.IsDefault);
            Property(m => m.IsUnit);
            // Because the bag is inverse, adding an account here persists the link only if that
            // account's Client reference is set.
            Bag(c => c.Accounts, cm => { cm.Lazy(CollectionLazy.NoLazy);
                cm.Inverse(true); cm.Cascade(Cascade.All); },
                m => m.OneToMany());
            Bag(c => c.Bags, cm => { cm.Lazy(CollectionLazy.NoLazy);
                cm.Inverse(true); cm.Cascade(Cascade.All); },
                m => m.OneToMany());
        }

    }
}
