/*
 * Tests the localized and customer-dependent enum helpers. A customer is chosen through
 * PersonalizableEnumConverterBase.Init, and this choice is shared by the whole process. Texts then
 * come first from a customer-specific resource key, then from the plain key, and then from the
 * value name. Lists of values are filtered by CustomerAttribute. The test of the fake
 * payment-purpose data checks the amounts it derives.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using IxvaTec.Shared.Localization;
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.WellKnownBusinessObjects.Cash;
using IxvaTec.WellKnownBusinessObjects.Core;
using IxvaTec.WellKnownBusinessObjects.Transactions;
using Xunit;

namespace IxvaTec.Encash.Tests.WellKnownBusinessObjects
{
    /// <summary>
    /// The Seal enum's texts come through SealConverter, which is found from this attribute.
    /// </summary>
    [TypeConverter(typeof(SealConverter))]
    public enum Seal { Lead, Plastic }

    public class SealConverter : PersonalizableEnumConverterBase
    {
        public SealConverter(Type type) : base(type, new SealTexts()) { }

        private class SealTexts : ResourceManager
        {
            public override string GetString(string name, CultureInfo culture)
            {
                // For Lead, the customer-specific key, with the customer's name between enum and
                // value, is looked up before the plain Seal_Lead; Plastic has neither key.
                return name == "Seal_Zenlalia_Lead" ? "Пломба Z" : name == "Seal_Lead" ? "Пломба" : null;
            }
        }
    }

    /// <summary>
    /// Init of the personalizable converters is process-wide: tests that set it run one at a time.
    /// </summary>
    [CollectionDefinition("Personalization")]
    public class PersonalizationCollection { }

    /// <summary>
    /// Tests in this collection run one at a time, because Init changes the customer for the whole
    /// process.
    /// </summary>
    [Collection("Personalization")]
    public class PersonalizationTests
    {
        [Fact]
        public void EnumValueShowsTextFromEnumsResource()
        {
            // Enums from the business-object library get their texts from that library's own
            // resources, without any Init.
            Assert.Equal("Подтвержден", ResourceEnumConverter.ConvertToString(CashFlowStatus.Confirmed));
            Assert.Equal("Украинская нумерация счетов IBAN", ResourceEnumConverter.ConvertToString(AccountFormat.UkraineIBAN));
        }

        [Fact]
        public void PersonalizableTextPrefersCustomerKeyAfterInit()
        {
            // Init takes a function returning the current customer, which is then asked each time
            // a text is looked up.
            PersonalizableEnumConverterBase.Init(() => Customers.Zenlalia);
            Assert.Equal("Мешок обработанной/необработанной наличности", ResourceEnumConverter.ConvertToString(ContainerType.Bag));
            Assert.Equal("Пломба Z", ResourceEnumConverter.ConvertToString(Seal.Lead));

            // With another customer, the customer-specific key no longer applies, and the plain
            // key is used.
            PersonalizableEnumConverterBase.Init(() => Customers.Cyvemex);
            Assert.Equal("Пломба", ResourceEnumConverter.ConvertToString(Seal.Lead));
            // Plastic has no key of either kind, so it falls back to its value name.
            Assert.Equal("Plastic", ResourceEnumConverter.ConvertToString(Seal.Plastic));
        }

        [Fact]
        public void GetValuesKeepsOnlyValuesOfCurrentCustomer()
        {
            PersonalizableEnumConverterBase.Init(() => Customers.Cyvemex);
            // GetValues gives pairs whose Key is the enum value, and only values available to the
            // current customer are kept; Client is left out, as the CustomerAttribute test shows
            // for this customer.
            var values = PersonalizableEnumConverterBase.GetValues(typeof(BusinessProcessType)).Select(p => (BusinessProcessType)p.Key).ToArray();
            Assert.Equal(new[] { BusinessProcessType.None, BusinessProcessType.Unit, BusinessProcessType.Atm, BusinessProcessType.AtmCashIn,
                BusinessProcessType.InterbankInternal, BusinessProcessType.InterbankExternal }, values);
            // The generic overload gives the same values in the same order.
            Assert.Equal(values, PersonalizableEnumConverterBase.GetValues<BusinessProcessType>().ToArray());
        }

        [Fact]
        public void CustomerAttributeListsWhoMayUseAnItem()
        {
            // Client is listed for the first customer and not for the second, while Unit is listed
            // for the second.
            Assert.True(CustomerAttribute.IsAvailableForCustomer(BusinessProcessType.Client, Customers.Zenlalia));
            Assert.False(CustomerAttribute.IsAvailableForCustomer(BusinessProcessType.Client, Customers.Cyvemex));
            Assert.True(CustomerAttribute.IsAvailableForCustomer(BusinessProcessType.Unit, Customers.Cyvemex));
            // None among the customers hides the item from everyone.
            Assert.False(CustomerAttribute.IsAvailableForCustomer(new CustomerAttribute(Customers.None, Customers.Demo), Customers.Demo));
        }

        [Fact]
        public void PaymentPurposeDataComputesItsAmounts()
        {
            PersonalizableEnumConverterBase.Init(() => Customers.Demo);
            var data = IncashClientPaymentPurposeData.MakeFake();
            // The rate turns the amounts into equivalents: 150 without doubtful times rate 2 gives
            // 300.
            data.AmountRate = 2;

            Assert.Equal("Client", data.CollectionPointTypeString);
            // A negative difference of 200 gives a shortage of 200 and no surplus.
            Assert.Equal(-200m, data.Difference);
            Assert.Equal(200m, data.AmountShortage);
            Assert.Equal(0m, data.AmountSurplus);
            Assert.Equal(150m, data.AmountShortageNoDoubtful);
            Assert.Equal(300m, data.AmountShortageEquivalentNoDoubtful);
            Assert.True(data.IsDetectedShortage && data.ShortageWithoutDoubtful && !data.ShortageIsDoubtful);
        }
    }
}
