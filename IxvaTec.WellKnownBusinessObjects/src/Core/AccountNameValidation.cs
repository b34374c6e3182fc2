/*
 * Checks an account name against the rules for one account type, returning an empty string when
 * the name passes and a formatted Russian message for the first rule it breaks. The constructor
 * fixes the type, format and MFO, and the public Validate picks a path by format. The older
 * national format is checked directly against the per-type prefix table. The IBAN format first
 * checks and strips the "UA" prefix, the two check-digit characters, the MFO and the left zero
 * padding, and then applies the same table. Formats other than these two, and null or empty names,
 * pass without any check.
 */
using System;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Контроль имени счета.
    /// </summary>
    public class AccountNameValidation
    {
        /// <summary>
        /// Тип счета.
        /// </summary>
        private readonly AccountType _type;

        /// <summary>
        /// Формат счета.
        /// </summary>
        private readonly AccountFormat _format;

        /// <summary>
        /// МФО.
        /// </summary>
        private readonly string _mfo;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="AccountNameValidation" />.
        /// </summary>
        /// <param name="type">Тип счета.</param>
        /// <param name="format">Формат счета.</param>
        /// <param name="mfo">Мфо.</param>
        public AccountNameValidation(AccountType type, AccountFormat format, string mfo)
        {
            // The three values are only stored and nothing is checked here, so a null or empty mfo
            // is accepted and later makes every IBAN-format check pass.
            _type = type;
            _format = format;
            _mfo = mfo;
        }

        /// <summary>
        /// Template that takes the required prefix or prefixes as {0}. The IBAN path also uses it
        /// to report a missing "UA" prefix.
        /// </summary>
        private const string ValidationMessagePart = "Счет данного типа должен начинаться с {0}";

        /// <summary>
        /// Template that takes the expected MFO as {0}. It is used when the configured MFO does not
        /// come right after the check digits.
        /// </summary>
        private const string ValidationMessageMFOPart = "Счет должен содержать МФО={0}";

        /// <summary>
        /// Returned when fewer than two characters follow "UA". Unlike the other two templates, it
        /// takes no format argument.
        /// </summary>
        private const string ValidationMessageIBANKeyPart = "Счет должен контрольный разряд";

        /// <summary>
        /// Валидировать счет.
        /// </summary>
        /// <param name="name">Имя счета.</param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string Validate(string name)
        {
            // The switch uses only the stored format and type, so one instance always applies the
            // same rules. A different account type, format or MFO needs a new instance.
            switch (_format)
            {
                case AccountFormat.UkraineUntil2019:
                    // The older format is checked as given and no leading zeros are stripped. A
                    // padded name such as "0026031234" therefore fails every prefix rule in the
                    // table.
                    return Validate(name, _type);
                case AccountFormat.UkraineIBAN:
                    // The stored MFO is passed along, and the type table is reached only after the
                    // IBAN framing checks succeed.
                    return ValidateUkraineIBANFormat(name, _mfo, _type);
            }

            // A format outside both cases ends up here and gets the same empty string as a passing
            // name, so it counts as valid.
            return string.Empty;
        }

        /// <summary>
        /// The IBAN check verifies the "UA" prefix and the MFO only. It does not verify the check
        /// digits, and then it applies the same per-type prefix rules to the stripped account.
        /// </summary>
        private static string ValidateUkraineIBANFormat(string name, string mfo, AccountType type)
        {
            // A missing name and a missing MFO both count as a pass, so no message is produced
            // when there is no MFO to compare against.
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(mfo)) return string.Empty;
            
            // The default StartsWith overload compares case-sensitively, so a lower-case "ua"
            // fails here.
            if (!name.StartsWith("UA"))
            {
                return string.Format(ValidationMessagePart, "UA");
            }

            // Worked example with the MFO "300001": a name made of "UA", "21", "300001", eleven
            // zeros and "26031234" loses "UA" here and "21" below. It then passes the MFO test and
            // reaches the type table as "26031234".
            name = name.Remove(0, 2);
            // Requires the two check-digit characters to be present. Their value is never checked.
            if (name.Length < 2)
            {
                return ValidationMessageIBANKeyPart;
            }

            // After this removal the MFO has to start the remainder directly, so the check digits
            // are taken to be exactly two characters of any kind.
            name = name.Remove(0, 2);
            // The MFO has to follow the check digits immediately. A name that contains it anywhere
            // else fails with the MFO message.
            if (!name.StartsWith(mfo))
            {
                return string.Format(ValidationMessageMFOPart, mfo);
            }

            // Removes the MFO and the zero padding, so the per-type prefix is tested on the bare
            // account number. An account made entirely of zeros becomes empty and passes.
            name = name.Remove(0, 6).TrimStart(new[] { '0' });

            // Six characters were removed above whatever the MFO's length, so the configured MFO
            // is expected to be six characters long. Because the leading zeros are gone, prefixes
            // such as "2603" are tested against the account itself and not against the padding.
            return Validate(name, type);
        }

        /// <summary>
        /// Точная валидация по типу.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private static string Validate(string name, AccountType type)
        {
            // An empty name is accepted here, so a caller that needs the name to be present has to
            // check for that itself.
            if (string.IsNullOrEmpty(name)) return string.Empty;
            // Each type requires a particular leading balance-account number. Types that end with
            // an empty return accept any name, and any unlisted type also passes.
            switch (type)
            {
                // The accepted prefixes are read from AccountTypes.IxvaTecMasks. The message text
                // is written separately and does not follow changes to that list.
                case AccountType.IxvaTec:
                    {
                        if (!name.StartsWithAny(AccountTypes.IxvaTecMasks))
                        {
                            return string.Format(ValidationMessagePart, "1001 или 1002");
                        }
                    }

                    break;
                // The three metal types share one rule, and either "1101" or "1102" is enough.
                case AccountType.IxvaTecForMetallBars:
                case AccountType.IxvaTecForMetallCoins:
                case AccountType.IxvaTecForMetallInvestCoins:
                    {
                        if (!name.StartsWithAny("1101", "1102"))
                        {
                            return string.Format(ValidationMessagePart, "1101, 1102");
                        }
                    }
                    break;
                case AccountType.Atm:
                    {
                        if (!name.StartsWith("1004"))
                        {
                            return string.Format(ValidationMessagePart, "1004");
                        }
                    }

                    break;
                // The three transit types share one block, so changing the prefix here changes it
                // for all of them.
                case AccountType.AtmTransitForPaymentCards:
                case AccountType.AtmTransitForPaymentCardsSurplus:
                case AccountType.AtmTransitForPaymentCardsShortage:
                    {
                        if (!name.StartsWith("2924"))
                        {
                            return string.Format(ValidationMessagePart, "2924");
                        }
                    }

                    break;
                // As with IxvaTec, the prefixes come from AccountTypes.EncashmetMasks, while the
                // message quotes 1005 as fixed text.
                case AccountType.Encashmet:
                    {
                        if (!name.StartsWithAny(AccountTypes.EncashmetMasks))
                        {
                            return string.Format(ValidationMessagePart, "1005");
                        }
                    }

                    break;
                case AccountType.Road:
                case AccountType.RoadForBank:
                case AccountType.RoadForUnit:
                    {
                        if (!name.StartsWith("1007"))
                        {
                            return string.Format(ValidationMessagePart, "1007");
                        }
                    }

                    break;
                case AccountType.RoadForMetallBars:
                case AccountType.RoadForMetallCoins:
                case AccountType.RoadForMetallInvestCoins:
                    {
                        if (!name.StartsWith("1107"))
                        {
                            return string.Format(ValidationMessagePart, "1107");
                        }
                    }
                    break;
                case AccountType.BankEncashAccountsReceivable:
                    {
                        return string.Empty;
                    }
                case AccountType.BankEncashAccountsReceivableSurplus:
                case AccountType.BankEncashAccountsReceivableForBank:
                    {
                        return string.Empty;
                    }
                case AccountType.BankAccountsReceivable:
                    {
                        if (!name.StartsWith("1819"))
                        {
                            return string.Format(ValidationMessagePart, "1819");
                        }
                    }

                    break;
                case AccountType.BankEncashAccountsPayable:
                    {
                        return string.Empty;
                    }
                case AccountType.StocksInStockSouvenirs:
                case AccountType.StocksInStockHolders:
                    {
                        if (!name.StartsWithAny("3400"))
                        {
                            return string.Format(ValidationMessagePart, "3400");
                        }
                    }
                    break;
                case AccountType.FutureSpending:
                    {
                        if (!name.StartsWithAny("3500"))
                        {
                            return string.Format(ValidationMessagePart, "3500");
                        }
                    }
                    break;
                case AccountType.BankEncashAccountsReceivableForMetall:
                    {
                        if (!name.StartsWithAny("3540"))
                        {
                            return string.Format(ValidationMessagePart, "3540");
                        }
                    }

                    break;
                case AccountType.BankEncashAccountsPayableForMetall:
                    {
                        if (!name.StartsWithAny("3640"))
                        {
                            return string.Format(ValidationMessagePart, "3640");
                        }
                    }

                    break;
                // The prefixes come from AccountTypes.AccruedIncomeForCSOMasks, and the message
                // lists 3570, 3578 and 3579 as separate fixed text.
                case AccountType.AccruedIncomeForCSO:
                    {
                        if (!name.StartsWithAny(AccountTypes.AccruedIncomeForCSOMasks))
                        {
                            return string.Format(ValidationMessagePart, "3570, 3578 или 3579");
                        }
                    }
                    break;
                // These two transit types share 3739. That prefix is also accepted for
                // ClientAccountsPayable and DoubtfulClientAccountsPayable below.
                case AccountType.TransitAccountForOther:
                case AccountType.InterbankIntTransitAccount:
                    {
                        if (!name.StartsWith("3739"))
                        {
                            return string.Format(ValidationMessagePart, "3739");
                        }
                    }

                    break;
                case AccountType.UnitsAccountsReceivableForMetall:
                case AccountType.UnitsAccountsReceivableForCoins:
                    {
                        if (!name.StartsWithAny("3902"))
                        {
                            return string.Format(ValidationMessagePart, "3902");
                        }
                    }

                    break;
                case AccountType.UnitsAccountsPayableForMetall:
                case AccountType.UnitsAccountsPayableForCoins:
                    {
                        if (!name.StartsWithAny("3903"))
                        {
                            return string.Format(ValidationMessagePart, "3903");
                        }
                    }

                    break;
                case AccountType.CommissionsIncomeFromCSO:
                case AccountType.CommissionsIncomeFromOtherOperations:
                    {
                        // The prefixes 6109, 6110 and 6119 are accepted as well, although the
                        // message lists only the 65xx ones.
                        if (!name.StartsWithAny("6109", "6110", "6119", "6509", "6510", "6519"))
                        {
                            return string.Format(ValidationMessagePart, "6509, 6510, 6519");
                        }
                    }

                    break;
                case AccountType.ClientCurrent:
                case AccountType.ClientCurrentSurplus:
                    {
                        return string.Empty;
                    }
                case AccountType.ClientDistribution:
                    {
                        if (!name.StartsWith("2603"))
                        {
                            return string.Format(ValidationMessagePart, "2603");
                        }
                    }

                    break;
                // The three client payable types overlap. ClientAccountsPayable accepts 2909, 2902
                // and 3739, ClientAccountsPayableOut drops 3739, and DoubtfulClientAccountsPayable
                // drops 2902. For example, "37391234" passes the first, fails the second and
                // passes the third.
                case AccountType.ClientAccountsPayable:
                    {
                        if (!name.StartsWithAny("2909", "2902", "3739"))
                        {
                            return string.Format(ValidationMessagePart, "2909, 2902 или 3739");
                        }
                    }

                    break;

                case AccountType.ClientAccountsPayableOut:
                    {
                        if (!name.StartsWithAny("2909", "2902"))
                        {
                            return string.Format(ValidationMessagePart, "2909, 2902");
                        }
                    }

                    break;

                case AccountType.DoubtfulClientAccountsPayable:
                    {
                        if (!name.StartsWithAny("2909", "3739"))
                        {
                            return string.Format(ValidationMessagePart, "2909, 3739");
                        }
                    }

                    break;
                // Both receivable types require 2809, and the collection variant has no rule of
                // its own.
                case AccountType.ClientAccountsReceivable:
                case AccountType.ClientAccountsReceivableCollection:
                    {
                        if (!name.StartsWith("2809"))
                        {
                            return string.Format(ValidationMessagePart, "2809");
                        }
                    }

                    break;
                case AccountType.CashierAccountsReceivable:
                    {
                        if (!name.StartsWith("3552"))
                        {
                            return string.Format(ValidationMessagePart, "3552");
                        }
                    }

                    break;
                // The two position types differ by one digit: 3800 here and 3801 for the Eq
                // variant. So "38011234" fails this type and passes the next.
                case AccountType.PositionOnForeignCurrency:
                    {
                        if (!name.StartsWith("3800"))
                        {
                            return string.Format(ValidationMessagePart, "3800");
                        }
                    }

                    break;
                case AccountType.PositionOnForeignCurrencyEq:
                    {
                        if (!name.StartsWith("3801"))
                        {
                            return string.Format(ValidationMessagePart, "3801");
                        }
                    }

                    break;
                case AccountType.OtherIncomes:
                    {
                        if (!name.StartsWithAny("6399", "6340", "6350"))
                        {
                            return string.Format(ValidationMessagePart, "6399, 6340, 6350");
                        }
                    }

                    break;
                case AccountType.OtherExpenses:
                    {
                        if (!name.StartsWith("7399"))
                        {
                            return string.Format(ValidationMessagePart, "7399");
                        }
                    }

                    break;
                case AccountType.WriteoffLoss:
                    {
                        if (!name.StartsWith("9617"))
                        {
                            return string.Format(ValidationMessagePart, "9617");
                        }
                    }

                    break;
                case AccountType.DoubtfulAccount:
                    {
                        if (!name.StartsWith("9819"))
                        {
                            return string.Format(ValidationMessagePart, "9819");
                        }
                    }

                    break;
                case AccountType.ContraAccount:
                    {
                        if (!name.StartsWith("9910"))
                        {
                            return string.Format(ValidationMessagePart, "9910");
                        }
                    }

                    break;
                case AccountType.UnitsAccountsReceivable:
                case AccountType.UnitsAccountsReceivableCashForCoins:
                    {
                        if (!name.StartsWith("3906"))
                        {
                            return string.Format(ValidationMessagePart, "3906");
                        }
                    }

                    break;
                // The three unit payable types share 3907, one above the 3906 required for the
                // unit receivable types just before.
                case AccountType.UnitsAccountsPayable:
                case AccountType.UnitsAccountsPayableForParty:
                case AccountType.UnitsAccountsPayableCashForCoins:
                    {
                        if (!name.StartsWith("3907"))
                        {
                            return string.Format(ValidationMessagePart, "3907");
                        }
                    }

                    break;
                // Interbank commission income and expense mirror each other: income takes 6100 or
                // 6500, and the expense type below takes 7100 or 7500.
                case AccountType.InterbankCommissionsIncome:
                    {
                        if (!name.StartsWithAny("6100", "6500"))
                        {
                            return string.Format(ValidationMessagePart, "6100, 6500");
                        }
                    }
                    break;

                case AccountType.InterbankIntCommissionsIncome:
                case AccountType.InterbankIntCommissionsExpense:
                    return string.Empty;
                case AccountType.InterbankCommissionsOtherBank:
                case AccountType.InterbankCommissionsOtherBankReturn:
                    {
                        return string.Empty;
                    }
                case AccountType.InterbankCommissionsExpense:
                    {
                        if (!name.StartsWithAny("7100", "7500"))
                        {
                            return string.Format(ValidationMessagePart, "7100, 7500");
                        }
                    }
                    break;
                // OffBalanceRoad accepts 9891, 9893 or 9899, while DoubtfulRoad below accepts only
                // 9899. So a name starting with 9899 passes both types.
                case AccountType.OffBalanceRoad:
                    {
                        if (!name.StartsWithAny("9891", "9893", "9899"))
                        {
                            return string.Format(ValidationMessagePart, "9891, 9893, 9899");
                        }
                    }
                    break;
                case AccountType.DoubtfulRoad:
                    {
                        if (!name.StartsWithAny("9899"))
                        {
                            return string.Format(ValidationMessagePart, "9899");
                        }
                    }
                    break;
                // OffBalancePersonal uses 9890, 9892 and 9898, while OffBalanceRoad above uses
                // 9891, 9893 and 9899.
                case AccountType.OffBalancePersonal:
                    {
                        if (!name.StartsWithAny("9890", "9892", "9898"))
                        {
                            return string.Format(ValidationMessagePart, "9890, 9892, 9898");
                        }
                    }
                    break;
                case AccountType.OffBalanceAccount:
                    {
                        return string.Empty;
                    }
            }

            // Every case that breaks after a matching prefix ends up here. A pass and an unlisted
            // type give the same empty string, so a caller can't tell them apart.
            return string.Empty;
        }
    }
}
