/*
 * Tests the account helpers. They recognise a Ukrainian IBAN and convert it to and from the older
 * national number with a given MFO. They also check the national account key, and they check that
 * an account number starts with the prefix its account type requires.
 */
using IxvaTec.WellKnownBusinessObjects.Core;
using Xunit;

namespace IxvaTec.Encash.Tests.WellKnownBusinessObjects
{
    public class AccountTests
    {
        // A published account of the National Bank: MFO 300001, account 47330992708.
        private const string Iban = "UA843000010000000047330992708";

        [Fact]
        public void IbanIsRecognisedByCountryCode()
        {
            Assert.Equal(AccountFormat.UkraineIBAN, IBANAccountChecker.GetAccountFormat(Iban));
            // A German IBAN is a valid IBAN, yet its format is None because only the Ukrainian
            // IBAN format is recognised.
            Assert.True(IBANAccountChecker.IsIBANAccount("DE89370400440532013000"));
            Assert.Equal(AccountFormat.None, IBANAccountChecker.GetAccountFormat("DE89370400440532013000"));
            Assert.Equal(AccountFormat.None, IBANAccountChecker.GetAccountFormat("26001234"));
        }

        [Fact]
        public void AccountConvertsToIbanWithCheckDigitsAndBack()
        {
            // Building the IBAN needs the MFO, and the check digits are computed from it.
            Assert.Equal(Iban, AccountConverter.Convert("47330992708", AccountFormat.UkraineUntil2019, AccountFormat.UkraineIBAN, "300001"));
            // The reverse conversion needs no MFO, because the IBAN already contains it.
            Assert.Equal("47330992708", AccountConverter.Convert(Iban, AccountFormat.UkraineIBAN, AccountFormat.UkraineUntil2019));
            // A wrong national check digit is refused.
            Assert.Throws<System.FormatException>(() => AccountConverter.Convert("UA843000010000000047331992708", AccountFormat.UkraineIBAN, AccountFormat.UkraineUntil2019));
        }

        [Fact]
        public void NationalAccountKeyIsChecked()
        {
            var validation = new AccountKeyValidation();
            Assert.True(validation.Validate("47330992708", "300001"));
            // Changing one digit, 47330 to 47331, breaks the key.
            Assert.False(validation.Validate("47331992708", "300001"));
            Assert.False(validation.Validate("4733", "300001"));
        }

        [Fact]
        public void AccountNameMustStartWithPrefixOfItsType()
        {
            var national = new AccountNameValidation(AccountType.Atm, AccountFormat.UkraineUntil2019, "300001");
            // An empty string means the number is valid; an account of the Atm type must start
            // with 1004.
            Assert.Equal(string.Empty, national.Validate("10041234567"));
            Assert.Equal("Счет данного типа должен начинаться с 1004", national.Validate("26001234567"));

            var iban = new AccountNameValidation(AccountType.Atm, AccountFormat.UkraineIBAN, "300001");
            // In IBAN format, the MFO and the 1004 prefix are checked; check digits 00 still give
            // an empty result.
            Assert.Equal(string.Empty, iban.Validate("UA00300001000000010041234567"));
            Assert.Equal("Счет должен содержать МФО=300001", iban.Validate("UA00305299000000010041234567"));
            // A national number given in IBAN format fails first on the UA prefix.
            Assert.Equal("Счет данного типа должен начинаться с UA", iban.Validate("10041234567"));
        }
    }
}
