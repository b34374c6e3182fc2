/*
 * Tests for client records. NewClient builds and saves a client with a numbered account, an IBAN
 * account (both on SKO number 2) and bag number "17"; the other test classes reuse it. The tests
 * read the client back with its accounts, bags and IsUsed flags, then delete bags, accounts and
 * the client itself. They also check the validation messages and the account key checks on
 * entities that are never saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using Xunit;

namespace IxvaTec.Encash.Tests.Encash
{
    [Collection("Encash database")]
    public class ClientTests : IClassFixture<EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        internal static Client NewClient(DirectoryService service, string name)
        {
            // First() throws if the seeded directory has no SKO number 2.
            var sko = service.GetSkoList().First(s => s.Number == 2);
            var client = new Client
            {
                ShortName = name, Name = name + " LLC", Code = "12345678", PointCode = "P1", InkassPoint = "Kyiv",
                Plomba1 = "PL1", BankName = "Bank", DebetAccountNumber = "UA00", InkassService = "Service",
                BagsMode = true
            };
            // This Number and MFO pair passes IsValidAcountKey, as AccountKeysAreChecked shows.
            client.Accounts.Add(new Account { Number = 26003234567, MFO = 300001, BankName = "Bank", IsDefault = true, SkoByDefaultId = sko.Id });
            client.Accounts.Add(new Account { IsIBAN = true, IBANNumber = "UA213223130000026007233566001", BankName = "Bank", SkoByDefaultId = sko.Id });
            client.Bags.Add(new Bag { Number = "17" });
            // Callers use the returned client, whose accounts carry the ids they later assign to
            // bags and batches.
            return service.SaveClient(client);
        }

        [Fact]
        public void SavedClientReadsBackWithAccountsBagsAndUsage()
        {
            var saved = NewClient(_service, "Alpha");
            var used = saved.Accounts[0];

            // A hryvnia bag of 3×100 saved on the first account marks that account as used; the
            // IBAN account stays unused.
            var inBag = _service.CreateNewBag(_service.GetCurrencyList().Where(c => c.IsDefault).ToList(), false);
            inBag.Client = saved.Id;
            inBag.ContainerNumber = "17";
            inBag.CurrencyBag[0].AccountId = used.Id;
            inBag.CurrencyBag[0].SkoId = used.SkoByDefaultId;
            inBag.CurrencyBag[0].NoteList.First(n => n.Nominal.Value == 100).Value = 3;
            _service.SaveInbag(inBag, saved);

            var client = _service.GetClientByID(saved.Id);

            Assert.Equal("Alpha LLC", client.Name);
            Assert.Equal(new[] { "17" }, client.Bags.Select(b => b.Number));
            Assert.Equal(2, client.Accounts.Count);
            // Each loaded account points back to the very client instance it was loaded with.
            Assert.All(client.Accounts, a => Assert.Same(client, a.Client));
            Assert.True(client.Accounts.Single(a => a.Id == used.Id).IsUsed);
            Assert.False(client.Accounts.Single(a => a.IsIBAN).IsUsed);
            // AccountNumber gives the IBAN for an IBAN account and the Number as text otherwise.
            Assert.Equal("UA213223130000026007233566001", client.Accounts.Single(a => a.IsIBAN).AccountNumber);
            Assert.Equal("26003234567", client.Accounts.Single(a => !a.IsIBAN).AccountNumber);
            Assert.Equal(used.SkoByDefaultId, client.Accounts.Single(a => a.Id == used.Id).SkoByDefault.Id);
            // Entries in this list carry the short name as Name: "Alpha", not "Alpha LLC".
            Assert.Contains(_service.GetClientsObjectContainer(), c => c.Id == saved.Id && c.Name == "Alpha");
        }

        [Fact]
        public void DeletingBagsAndAccountsRemovesThemAndDeleteClientHidesTheClient()
        {
            var saved = NewClient(_service, "Beta");
            // Removing a bag number or an account in the client screen deletes its row.
            saved.Bags[0].Delete(false);
            // Index 1 is the IBAN account, so only the numbered account should remain.
            saved.Accounts[1].Delete(false);
            var read = _service.GetClientByID(saved.Id);
            Assert.Empty(read.Bags);
            Assert.Equal(new[] { saved.Accounts[0].Id }, read.Accounts.Select(a => a.Id));

            // DeleteClient returns true, yet the client can still be loaded by id, flagged
            // IsDeleted, while GetClients leaves it out.
            Assert.True(_service.DeleteClient(_service.GetClientByID(saved.Id)));

            Assert.DoesNotContain(_service.GetClients(), c => c.Id == saved.Id);
            Assert.True(_service.GetClientByID(saved.Id).IsDeleted);
        }

        [Fact]
        public void ClientAndAccountValidationNameWhatIsMissing()
        {
            // Every required client field is set except Plomba1.
            var client = new Client { ShortName = "A", Name = "A", Code = "1", PointCode = "P", InkassPoint = "I", BankName = "B", DebetAccountNumber = "D", InkassService = "S" };
            client.Accounts.Add(new Account { Number = 1, MFO = 300001, BankName = "B", SkoByDefaultId = Guid.NewGuid() });

            // The message asks for the seal number; an empty string means the client is valid.
            Assert.Equal("Введите номер пломбы.", client.IsValidateClient);
            client.Plomba1 = "P1";
            Assert.Equal(string.Empty, client.IsValidateClient);
            // With no accounts the message asks for the crediting details.
            client.Accounts.Clear();
            Assert.Equal("Добавьте реквизиты для зачисления.", client.IsValidateClient);

            // Each value is the accounts grid column to go back to.
            var cases = new List<KeyValuePair<Account, string>>
            {
                Pair(new Account { IsIBAN = true, BankName = "B", SkoByDefaultId = Guid.NewGuid() }, "IBANNumber"),
                Pair(new Account { MFO = 300001, BankName = "B", SkoByDefaultId = Guid.NewGuid() }, "Number"),
                Pair(new Account { Number = 1, BankName = "B", SkoByDefaultId = Guid.NewGuid() }, "MFO"),
                Pair(new Account { IsIBAN = true, IBANNumber = "UA1", SkoByDefaultId = Guid.NewGuid() }, "BankName"),
                Pair(new Account { IsIBAN = true, IBANNumber = "UA1", BankName = "B" }, "SkoByDefaultId")
            };
            // Each case leaves out one required field, and IsValid returns the name of that
            // field's column.
            Assert.All(cases, c => Assert.Equal(c.Value, c.Key.IsValid));
        }

        [Fact]
        public void AccountKeysAreChecked()
        {
            // Changing a single digit of the account number makes the key check fail for the same
            // MFO.
            Assert.True(new Account { Number = 26003234567, MFO = 300001 }.IsValidAcountKey);
            Assert.False(new Account { Number = 26002234567, MFO = 300001 }.IsValidAcountKey);

            var iban = new Account { IsIBAN = true, IBANNumber = "UA213223130000026007233566001" };
            // For an IBAN account IsValidAcountKey follows the IBAN check.
            Assert.True(iban.IsValidIBANAcountKey);
            Assert.True(iban.IsValidAcountKey);
            // Changed check digits, a country code other than "UA", and a bare "UA" are each
            // rejected.
            iban.IBANNumber = "UA223223130000026007233566001";
            Assert.False(iban.IsValidIBANAcountKey);
            Assert.False(iban.IsValidAcountKey);
            iban.IBANNumber = "ZZ213223130000026007233566001";
            Assert.False(iban.IsValidIBANAcountKey);
            iban.IBANNumber = "UA";
            Assert.False(iban.IsValidIBANAcountKey);
        }

        /// <summary>
        /// Builds one case for the validation table: the account paired with the grid column
        /// IsValid should name.
        /// </summary>
        private static KeyValuePair<Account, string> Pair(Account account, string column)
        {
            return new KeyValuePair<Account, string>(account, column);
        }
    }
}
