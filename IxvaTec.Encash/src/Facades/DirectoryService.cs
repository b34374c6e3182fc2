/*
 * Reads and saves reference data and incoming-bag records: clients with their bags and accounts,
 * Sko records, currencies, Nominal records and InBag graphs. Every database method opens its own
 * UnitOfWork in a using block and disposes it before returning, so no session outlives a call and
 * the class keeps no state. CreateNewBag, CreateNoteListInCurrencyBag and CreateBatch only
 * assemble unsaved objects in memory, pulling Nominal lists through GetNominalList. Such a graph
 * is stored later by SaveInbag, which first points each child record at its parent and then saves.
 */
namespace IxvaTec.Encash.Facades
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using IxvaTec.Encash.DataAccess;
    using IxvaTec.Shared.CustomTypes;
    using IxvaTec.Encash.DomainModel.Entities;
    using IxvaTec.Encash.DomainModel.Entities.Core;

    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.SqlCommand;

    #endregion

    /// <summary>
    /// Stateless facade; each public method is independent and may be called in any order.
    /// </summary>
    public class DirectoryService : IDisposable
    {
        /// <summary>
        /// Получаем список клиентов – ФИО, список счетов
        /// </summary>
        /// <returns></returns>
        public IList<Client> GetClients()
        {
            // The query runs and the list is built before the unit of work is disposed.
            using (new UnitOfWork())
            {
                return ActiveEntity<Client>.GetAllQuery().List();
            }
        }

        /// <summary>
        /// Получить всех клиентов для грида
        /// </summary>
        /// <returns></returns>
        public BindingList<ComponentModel.IdNameObjectContainer<Client>> GetClientsObjectContainer()
        {
            using (new UnitOfWork())
            {
                var clientlist = ActiveEntity<Client>.GetAllQuery().List();

                // Each client becomes one row holding Id, ShortName and IsDefault, kept in query
                // order; an empty table yields an empty list.
                var clientContainer = new BindingList<ComponentModel.IdNameObjectContainer<Client>>();
                foreach (var client in clientlist)
                {
                    clientContainer.Add(
                        new ComponentModel.IdNameObjectContainer<Client>
                        {
                            Id = client.Id,
                            Name = client.ShortName,
                            IsDefault = client.IsDefault
                        });
                }

                return clientContainer;
            }
        }


        /// <summary>
        /// Получить список СКО
        /// </summary>
        /// <returns></returns>
        public IList<Sko> GetSkoList()
        {
            using (new UnitOfWork())
            {
                return ActiveEntity<Sko>.GetAllQuery().List();
            }
        }

        public Account GetAccountById(Guid id)
        {
            using (new UnitOfWork())
            {
                // Loads the account by primary key inside a short-lived unit of work.
                return ActiveEntity<Account>.Get(id);
            }
        }


        /// <summary>
        /// Получить список значений валюты 
        /// </summary>
        /// <returns></returns>
        public IList<CurrencyTable> GetCurrencyList()
        {
            using (new UnitOfWork())
            {
                return CurrencyTable.Query().List();
            }
        }


        public int GetDefaltCurrencyNumericCode()
        {
            using (new UnitOfWork())
            {
                // The whole currency table is loaded and filtered in memory, and the first
                // IsDefault row wins; with no default row the method returns 0.
                var defaultCur = CurrencyTable.Query().List().Where(c => c.IsDefault).FirstOrDefault();
                return defaultCur != null ? defaultCur.Code : 0;
            }
        }



        public IList<Nominal> GetNominalList()
        {
            using (new UnitOfWork())
            {
                // Unlike the Client and Sko reads, this uses Query rather than GetAllQuery.
                return ActiveEntity<Nominal>.Query().List();
            }
        }


        /// <summary>
        /// Получить клиента по Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Экземпляр класса Client</returns>
        public Client GetClientByID(Guid id)
        {
            using (new UnitOfWork())
            {
                Client client = ActiveEntity<Client>.Get(id);

                // Empty Bags and Accounts collections are replaced with fresh BindingLists, so
                // callers get a bindable list they can add to.
                if (client.Bags.Count == 0)
                {
                    client.Bags = new BindingList<Bag>();
                }

                if (client.Accounts.Count == 0)
                {
                    client.Accounts = new BindingList<Account>();
                }
                else
                {
                    foreach (Account account in client.Accounts)
                    {
                        // An account counts as used when at least one CurrencyBag or Batch refers
                        // to it; for example 0 currency bags and 2 batches give IsUsed = true.
                        int currencyBagCount = ActiveEntity<CurrencyBag>.GetAllQuery(true).Where(a => a.Account.Id == account.Id).RowCount();
                        int batchCount = ActiveEntity<Batch>.GetAllQuery(true).Where(a => a.Account.Id == account.Id).RowCount();

                        account.IsUsed = currencyBagCount != 0 || batchCount != 0;
                    }
                }

                // Forces the Bags collection to load while the unit of work is still open.
                NHibernateUtil.Initialize(client.Bags);
                return client;
            }
        }

        /// <summary>
        /// Сохранить клиента
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        public Client SaveClient(Client client)
        {
            using (new UnitOfWork())
            {
                // Child bags and accounts are pointed back at this client before the save, so the
                // stored rows reference it.
                foreach (var bag in client.Bags)
                {
                    bag.Client = client;
                }

                foreach (var account in client.Accounts)
                {
                    account.Client = client;
                }

                client.Save();
                return client;
            }
        }

        /// <summary>
        /// Сохранить СКО
        /// </summary>
        public Sko SaveSko(Sko sko)
        {
            using (new UnitOfWork())
            {
                sko.Save();
                return sko;
            }
        }

        
        /// <summary>
        /// Сохранить список номиналов
        /// </summary>
        public IList<Nominal> SaveNominalList(IList<Nominal> nominals)
        {
            using (new UnitOfWork())
            {
                // Each Nominal is saved on its own; no explicit transaction wraps the loop.
                foreach (var nom in nominals) { nom.Save(); }
            }
            return nominals;
        }

        /// <summary>
        /// Создание списка купюр для НОВОЙ унесенной кассовой записи 
        /// </summary>
        /// <param name="currency"></param>
        /// <returns></returns>
        public BindingList<Note> CreateNoteListInCurrencyBag(Currency currency)
        {
            // GetNominalList opens its own unit of work, so each call rereads all Nominal rows.
            Nominal[] nominals = GetNominalList().ToArray();
            var listnote = new BindingList<Note>();
            // Only enabled Nominal rows of the given currency are kept; for 4 rows of that
            // currency with one disabled, 3 notes are produced, each with Value 0.
            var listNom = nominals.Where(c => c.Currency == currency && c.Enable).ToList();
            foreach (var item in listNom)
            {
                listnote.Add(new Note { Nominal = item, Value = 0 });
            }

            return listnote;
        }


        /// <summary>
        /// Создание новой сумки на клиенте
        /// </summary>
        /// <param name="currencyList">Количество валют</param>
        /// <param name="isCurrency">валютная сумка?</param>
        /// <returns>созданную сумку с записями</returns>

        public InBag CreateNewBag(List<CurrencyTable> currencyList, bool isCurrency)
        {
            // The bag starts dated now, with IsReport2020 set and a zero sum; nothing is saved
            // here.
            var inbag = new InBag() { Date = DateTime.Now, IsCurrency = isCurrency, IsReport2020 = true, Sum = (decimal)new Money(0) };

            foreach (var c in currencyList)
            {
                // One CurrencyBag per entry in currencyList, each with a zero sum in that
                // currency's ISO numeric code and its own fresh note list.
                inbag.CurrencyBag.Add(new CurrencyBag
                {
                    NoteList = CreateNoteListInCurrencyBag(c.Currency),
                    Sum = new Money(0, new Currency(c.Currency.IsoNumericCode)),
                    SumRate = 0
                });
            }

            return inbag;
        }


        /// <summary>
        /// Редактирование справочника валюты
        /// </summary>
        /// <param name="currency"></param>
        public IList<CurrencyTable> SaveCurrency(IList<CurrencyTable> currency)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                using (var transaction = unitOfWork.BeginTransaction())
                {
                    // All rows are saved or updated in one transaction, committed only after the
                    // loop has finished.
                    foreach (var cur in currency)
                    {
                        unitOfWork.Session.SaveOrUpdate(cur);
                    }
                    transaction.Commit();
                }
            }
            return currency;
        }

        /// <summary>
        /// Удаление клиента из справочника
        /// </summary>
        /// <param name="client"></param>
        public bool DeleteClient(Client client)
        {
            using (new UnitOfWork())
            {
               // The result is true whenever Delete returns without throwing.
               client.Delete(true);
                return true;
            }
        }
        
        
        /// <summary>
        /// Добавление новой выдачи в сумку
        /// </summary>
        /// <param name="currencyBag"></param>
        public CurrencyBag CreateBatch(CurrencyBag currencyBag)
        {
            if (currencyBag.BatchList.Count == 0)
            {
                currencyBag.BatchList = new BindingList<Batch>();
            }
            // The new batch copies the account and Sko ids from the currency bag, so Account and
            // Sko must be set; the batch is only added in memory and not saved.
            currencyBag.BatchList.Add(new Batch { AccountId = currencyBag.Account.Id, SkoId = currencyBag.Sko.Id, Sum =0 });

            return currencyBag;
        }

        /// <summary>
        /// Сохранение кассовой сумки на балансе клиента
        /// </summary>
        /// <param name="inBag"></param>
        /// <param name="curClient"></param>
        public void SaveInbag(InBag inBag, Client curClient)
        {
            // Back-references are set on every currency bag, batch and note before anything is
            // saved.
            foreach (var currBag in inBag.CurrencyBag)
            {
              currBag.Bag = inBag;
                foreach (var batch in currBag.BatchList)
                {
                    batch.CurrencyBag = currBag;
                }

                foreach (var note in currBag.NoteList)
                {
                    note.CurrencyBag = currBag;
                }
            }

            
            // InBagMap cascades only deletes, so the currency bags are saved here; their notes and
            // batches follow by cascade.
            using (var unitOfWork = new UnitOfWork())
            using (var transaction = unitOfWork.BeginTransaction())
            {
                // The bag is saved before its currency bags, all inside one transaction.
                inBag.Save();
                foreach (var currBag in inBag.CurrencyBag)
                    currBag.Save();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Получить список унесенных сумок в заданном промежутке времени по выбранному клиенту
        /// </summary>
        /// <returns></returns>
        public IList<InBag> GetListInBag(Guid clientId, bool isDefault, bool isCurrency, DateTime dateFrom, DateTime dateTo)
        {
            IList<InBag> linkedBags = new List<InBag>();
            IList<InBag> directBags = new List<InBag>();

            using (new UnitOfWork())
            {

                Client clientAlias = null;
                Bag bagAlias = null;

                // Finds bags linked to the client through BagIn and that bag's Client, within the
                // inclusive date range.
                var byLinkedBag = ActiveEntity<InBag>.GetAllQuery().JoinAlias(c => c.BagIn, () => bagAlias, JoinType.InnerJoin)
                                         .JoinAlias(c => bagAlias.Client, () => clientAlias, JoinType.InnerJoin)
                                         .Where(c => clientAlias.Id == clientId && c.Date >= dateFrom && c.Date <= dateTo);

                // Finds bags whose own Client field holds the client id, over the same date range.
                var byClientId = ActiveEntity<InBag>.GetAllQuery()
                                         .Where(c => c.Client == clientId && c.Date >= dateFrom && c.Date <= dateTo);

                // Only default, not currency: keep bags with IsCurrency false.
                if (isDefault && !isCurrency)
                {
                    linkedBags = byLinkedBag.And(c => c.IsCurrency == false).List();
                    directBags = byClientId.And(c => c.IsCurrency == false).List();
                }

                // Only currency, not default: keep bags with IsCurrency true.
                if (isCurrency && !isDefault)
                {
                    linkedBags = byLinkedBag.And(c => c.IsCurrency).List();
                    directBags = byClientId.And(c => c.IsCurrency).List();
                }

                // When both flags match, either both true or both false, no IsCurrency filter is
                // applied.
                if (isDefault == isCurrency)
                {
                    linkedBags = byLinkedBag.List();
                    directBags = byClientId.List();
                }
            }

              
            // Both lists are already loaded, so merging after the unit of work closes is possible;
            // directly owned bags are appended after the linked ones.
            foreach (var a in directBags)
                 linkedBags.Add(a);
            return linkedBags;

        }

        /// <summary>
        /// Nothing to release, since every method disposes its own unit of work.
        /// </summary>
        public void Dispose()
        { }
    }
}
