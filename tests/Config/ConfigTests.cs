/*
 * Loads named sections from Config/settings.config in the test output folder and checks typed
 * values, declared defaults for omitted elements, list views parsed from strings and the errors
 * they raise. It also checks the fallbacks of the static accessors when the application's own
 * configuration has no section. ServerListsSection is a test-only section that exposes the
 * client-version and loader collections so they can be read from the same file. The
 * "Personalization" collection makes xUnit run these tests one after another with the other tests
 * in that collection, which matters because one test hands a static Init a current-customer
 * delegate.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using IxvaTec.Config;
using IxvaTec.Config.Client;
using IxvaTec.Config.Server;
using IxvaTec.Config.Server.AtmLockCodes;
using IxvaTec.Shared.Localization;
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.WellKnownBusinessObjects.Core;
using Xunit;

namespace IxvaTec.Encash.Tests.Config
{
    /// <summary>
    /// Test section: the server lists of client versions and directory loaders.
    /// </summary>
    public class ServerListsSection : ConfigurationSection
    {
        /// <summary>
        /// The names in ConfigurationProperty must match the element names in the file; the getter
        /// casts whatever the base indexer holds.
        /// </summary>
        [ConfigurationProperty("clientVersions")]
        public ClientVersionCollection ClientVersions => (ClientVersionCollection)this["clientVersions"];

        [ConfigurationProperty("loaders")]
        public DirectoriesLoaderCollection Loaders => (DirectoriesLoaderCollection)this["loaders"];
    }

    [Collection("Personalization")]
    public class ConfigTests
    {
        /// <summary>
        /// The path is built from the output folder, so settings.config must be copied there under
        /// Config. The cast fails if the named section has another type.
        /// </summary>
        private static T Section<T>(string name) where T : ConfigurationSection
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "settings.config");
            return (T)ConfigurationHelper.GetConfigFromFile(file).GetSection(name);
        }

        [Fact]
        public void ShellSettingsReadsElementsAndParsedViews()
        {
            var shell = Section<ShellSettings>("ShellSettings");
            var logic = shell.BusinessLogic;

            Assert.Equal(ShellSettings.ApplicationReleaseMode.Test, shell.ReleaseMode);
            Assert.Equal(AtmProcessingMode.CaseSet, logic.AtmProcessingMode);
            Assert.Equal(BarcodeType.Matrix, logic.BarcodeType);
            // The display text comes from the enum's resources, here the Russian name of a matrix
            // barcode.
            Assert.Equal("Матричный штрих-код", ResourceEnumConverter.ConvertToString(logic.BarcodeType));
            // AtmKindConfig is parsed from a string into kind entries, each with two flags, and
            // they are compared in order.
            Assert.Equal(new[] { "CashOut True False", "CashIn False True" },
                logic.AtmKindConfig.Select(k => $"{k.Kind} {k.CaseControlCanBeChanged} {k.CaseControlDefaultValue}"));
            Assert.Equal(new[] { AccountFormat.UkraineIBAN, AccountFormat.UkraineUntil2019 }, logic.AccountFormats.ToArray());
            // This is an exact double comparison, so the file value must parse to the same double
            // as the literal 0.9.
            Assert.Equal(0.9, logic.MinimumFineness);
            Assert.Equal(new[] { TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(15) }, logic.AtmLockCodesShowTimes);
            Assert.Equal(WorkingNormFormatDisplay.Time, shell.CashInTransit.WorkingNormFormatDisplay);
            Assert.Equal(6, shell.EncashReception.CheckEncashAccountByDigits);
            Assert.Equal(new TimeSpan(19, 30, 0), shell.EncashReception.AfterOperatingTimeBegin);
            // Elements left out of the file keep their declared defaults.
            Assert.Equal(6, shell.CashInTransit.TransitRouteTabsCount);
            Assert.True(shell.Hardware.AutoCommitChange);
        }

        [Fact]
        public void PuchWithNumberKeepsOnlyProcessTypesOfCurrentCustomer()
        {
            // Init receives a delegate, so the converter asks for the current customer when it
            // needs it; without a personalization section that customer is None.
            PersonalizableEnumConverterBase.Init(() => Personalization.CurrentCustomer);
            var types = Section<ShellSettings>("ShellSettings").BusinessLogic.PuchWithNumberProcessTypes;

            // Client is not a process type of customer None; unknown names are skipped.
            Assert.Equal(new[] { BusinessProcessType.None, BusinessProcessType.Unit }, types.Keys.ToArray());
            // Each kept key keeps the flag from the file: true for Unit and false for None.
            Assert.True(types[BusinessProcessType.Unit]);
            Assert.False(types[BusinessProcessType.None]);
        }

        [Fact]
        public void MalformedParsedViewsThrow()
        {
            // The bad section loads without error. The FormatException comes only when a parsed
            // view is read, which is why each expected throw wraps a property read in a lambda.
            var logic = Section<ShellSettings>("BadShellSettings").BusinessLogic;

            Assert.Throws<FormatException>(() => logic.AtmKindConfig);
            Assert.Throws<FormatException>(() => logic.AtmLockCodesShowTimes);
        }

        [Fact]
        public void ServiceBusSettingsReadsQueuesMessagesAndHandlers()
        {
            var bus = Section<ServiceBusSettings>("ServiceBusSettings");

            Assert.True(bus.Enabled);
            var queues = bus.MessageQueues.Items;
            Assert.Equal(new[] { "cash", "audit" }, queues.Select(q => q.QueueName));
            Assert.Equal(new[] { true, false }, queues.Select(q => q.Enabled));
            Assert.Equal(new[] { "BagSaved", "BagPrinted" }, queues[0].Messages.Items.Select(m => m.Type));
            Assert.Equal("StatementHandler", queues[0].MessageHandlers.Items.Single().Type);
            // The second queue has no messages, and it gives an empty collection rather than null.
            Assert.Empty(queues[1].Messages.Items);
            Assert.Equal("mq", bus.DatabaseSettings.MessageQueueTableName);
            Assert.Equal("subscriptions", bus.DatabaseSettings.SubscriptionsTableName);

            // Without a section in the application's config the bus is off.
            Assert.False(ServiceBusSettings.Instance.Enabled);
        }

        [Fact]
        public void AtmLockCodesSettingsReadsUnitsAndValidatesTransportCode()
        {
            // The values are checked through an interface declared in another namespace.
            obviRex.Config.IAtmLockCodesSettings codes = Section<AtmLockCodesSettings>("AtmLockCodesSettings");

            Assert.True(codes.Enabled);
            Assert.Equal("123456", codes.TransportCode);
            Assert.Equal(60, codes.ExpirationDays);
            Assert.Equal(92, codes.CriticalExpirationDays);
            Assert.Equal(new uint[] { 7, 12 }, codes.UnitCodes);

            // Unlike the shell's parsed views, a bad transport code fails while the section itself
            // is loaded, as a ConfigurationErrorsException.
            Assert.Throws<ConfigurationErrorsException>(() => Section<AtmLockCodesSettings>("BadAtmLockCodes"));
            // Without a section the defaults are used.
            Assert.False(AtmLockCodesSettings.Instance.Enabled);
            Assert.Equal("000000", AtmLockCodesSettings.Instance.TransportCode);
        }

        [Fact]
        public void ClientVersionValidateAcceptsAndRefuses()
        {
            var versions = Section<ServerListsSection>("ServerLists").ClientVersions;
            var shell = versions["shell"];

            // Validate returns null on acceptance and a pair led by an error type on refusal.
            // "2.10.1" passes where "2.9" does not, although "2.9" sorts after "2.10.1" as text,
            // so the comparison is not done on plain strings.
            Assert.Null(shell.Validate("2.10.1"));
            var refused = shell.Validate("2.9");
            Assert.Equal(ClientVersionConfig.ClientVersionErrorType.NotCompatibleClientVersion, refused.Item1);
            // An empty version, or any version checked against the entry named "broken", gives
            // CannotBeCheckedClientVersion rather than a refusal. The "any" entry accepts even an
            // empty version, and an unknown name gives null instead of throwing.
            Assert.Equal(ClientVersionConfig.ClientVersionErrorType.CannotBeCheckedClientVersion, shell.Validate("").Item1);
            Assert.Equal(ClientVersionConfig.ClientVersionErrorType.CannotBeCheckedClientVersion, versions["broken"].Validate("1.0").Item1);
            Assert.Null(versions["any"].Validate(""));
            Assert.Null(versions["unknown"]);
        }

        [Fact]
        public void DirectoriesLoadersAreFoundByIndex()
        {
            var loaders = Section<ServerListsSection>("ServerLists").Loaders;

            // The integer indexer reaches loaders by position.
            Assert.Equal("Currencies", loaders[1].Name);
        }

        [Fact]
        public void PersonalizationWithoutSectionIsNone()
        {
            // The test host's configuration has neither section, so the current customer falls
            // back to None and Client is unavailable. Passing a customer explicitly checks
            // availability for that customer instead.
            Assert.False(ShellSettings.IsExists);
            Assert.False(HostSettings.IsExists);
            Assert.Equal(Customers.None, Personalization.CurrentCustomer);
            Assert.False(Personalization.IsAvailableForCustomer(BusinessProcessType.Client));
            Assert.True(Personalization.IsAvailableForCustomer(BusinessProcessType.Client, Customers.Zenlalia));
            Assert.False(Personalization.IsAvailableForCustomer(BusinessProcessType.Client, Customers.Cyvemex));
        }

        [Fact]
        public void CustomersHelperRejectsEmptyAndUndecodableStrings()
        {
            // Whitespace alone is refused up front, so the exception has no inner cause.
            var empty = Assert.Throws<ConfigurationErrorsException>(() => CustomersHelper.ExtractFromEncryptedString(" "));
            Assert.Null(empty.InnerException);

            // The customer string stays hidden: decoding it is refused and reported as a configuration error.
            var shell = Assert.Throws<ConfigurationErrorsException>(() => Section<ShellSettings>("ShellSettings").Customer);
            // The inner NotSupportedException is the decoding refusal; host settings wrap it in
            // the same outer exception type.
            Assert.IsType<NotSupportedException>(shell.InnerException);
            Assert.Throws<ConfigurationErrorsException>(() => Section<HostSettings>("HostSettings").Customer);
        }
    }
}
