/*
 * Checks that the text each barcode builder writes is read back by the generic Barcode.TryParse
 * into an info equal to the one it was built from. BuiltCodes pairs every built string with its
 * source info for one theory. Two facts cover the C02 container layout and the cash-mark amounts
 * parser; the second is round-tripped through the parser's own Build and Parse instead. Both sides
 * are compared as Dump.Of text, so nested lists, decimals and the info's type name all take part
 * in the comparison.
 */
using System;
using System.Collections.Generic;
using obviRex.SDK.Barcodes;
using obviRex.SDK.Barcodes.Barcodes;
using obviRex.SDK.Barcodes.Parsers;
using Xunit;

namespace IxvaTec.Encash.Tests.Barcodes
{
    public class BarcodeBuildTests
    {
        /// <summary>
        /// One fixed Guid is reused by every built case, so the expected info never varies and any
        /// change in how the Guid is written or read shows up as a mismatch.
        /// </summary>
        private static readonly Guid Id = new Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff");

        /// <summary>
        /// Build runs while the member data is enumerated. The theory receives the finished string
        /// first and the source info second, matching the order of its parameters.
        /// </summary>
        private static object[] Case<T>(BarcodeBase<T> builder, T info) where T : class
        {
            return new object[] { builder.Build(info), info };
        }

        public static IEnumerable<object[]> BuiltCodes()
        {
            // Two currencies are used here. The first amount agrees with its notes, 500 × 2 + 0.5
            // × 3 = 1001.5, and it mixes a solvency mark with a fractional change nominal, so both
            // flags and the decimal value must survive the text form.
            yield return Case(new Cash01Barcode(), new Cash01Barcode.CashInfo
            {
                Id = Id,
                CurrencySplits = new List<Cash01Barcode.CurrencySplit>
                {
                    new Cash01Barcode.CurrencySplit
                    {
                        IsoCurrencyCode = 980,
                        Amount = 1001.5m,
                        Denomination = new List<Cash01Barcode.Nominal>
                        {
                            new Cash01Barcode.Nominal { Value = 500, Count = 2, Solvency = Cash01Barcode.NoteSolvency.Dilapidated },
                            new Cash01Barcode.Nominal { Value = 0.5m, Count = 3, IsChange = true }
                        }
                    },
                    new Cash01Barcode.CurrencySplit
                    {
                        IsoCurrencyCode = 840,
                        Amount = 100,
                        Denomination = new List<Cash01Barcode.Nominal> { new Cash01Barcode.Nominal { Value = 100, Count = 1 } }
                    }
                }
            });
            yield return Case(new Values01Barcode(), new Values01Barcode.ValuesInfo
            {
                Id = Id,
                ValuesSplits = new List<Values01Barcode.ValuesSplit>
                {
                    new Values01Barcode.ValuesSplit { Type = Values01Barcode.ValuesTypes.Coins, Count = 3 },
                    new Values01Barcode.ValuesSplit { Type = Values01Barcode.ValuesTypes.Doubtful, Count = 1 }
                }
            });
            // Each of these three infos carries only the shared Guid, so the round trip checks the
            // Guid and that TryParse hands back the right info type, which Dump writes by name.
            yield return Case(new ClientOutBarcode(), new ClientOutBarcode.ClientOutInfo { OutputEncashmentId = Id });
            yield return Case(new IBBBarcode(), new IBBBarcode.IBBInfo(Id));
            yield return Case(new IBUBarcode(), new IBUBarcode.IBUInfo(Id));
            // The parser upper-cases the point code, so it is given in upper case.
            yield return Case(new CollectionPointBarcode(), new CollectionPointBarcode.CollectionPointInfo { Id = Id, Code = "P17" });
            // Without and with the authentication host: the part count picks the constructor.
            yield return Case(new CitOnlineClientConfigurationBarcode(),
                new CitOnlineClientConfigurationBarcode.ClientConfigurationInfo(new Uri("http://localhost:8080/cit/"), 12));
            // It has the same service Uri and number as the case above, so the only difference is
            // the extra authentication Uri.
            yield return Case(new CitOnlineClientConfigurationBarcode(),
                new CitOnlineClientConfigurationBarcode.ClientConfigurationInfo(new Uri("http://localhost:8080/cit/"), new Uri("http://localhost:8081/auth/"), 12));
        }

        [Theory]
        [MemberData(nameof(BuiltCodes))]
        public void BuiltCodeParsesBackToSameInfo(string code, object info)
        {
            // The code is passed as the failure message, so a failing row names the string
            // TryParse refused.
            Assert.True(Barcode.TryParse(code, out var parsed), code);
            // Dump writes the runtime type name, so a string claimed by the wrong barcode reader
            // fails here even if its fields happened to match.
            Assert.Equal(Dump.Of(info), Dump.Of(parsed));
        }

        [Fact]
        public void C2CodeParsesBackToSameInfoAndC0CodeIsNotTakenForIt()
        {
            // Filled as BarCodeDesigner.MakeMatrixBarCodeC02 fills it.
            var info = new C02ClientContainerBarcode.ContainerInfo
            {
                ContainerNum = "12/3-4",
                EncashDate = new DateTime(2024, 3, 5, 10, 20, 30),
                PartyRegisterCode = "12345678",
                PointCode = "P17",
                CurrencySplits = new List<C02ClientContainerBarcode.CurrencySplit>
                {
                    new C02ClientContainerBarcode.CurrencySplit
                    {
                        // The second currency has a zero amount and empty note and split lists,
                        // which checks that empty parts come back as empty lists. The first has
                        // two encash splits, 1000 + 1.5, summing to its 1001.5 amount.
                        IsoCurrencyCode = 980,
                        Amount = 1001.5m,
                        Denomination = new List<C02ClientContainerBarcode.Nominal>
                        {
                            new C02ClientContainerBarcode.Nominal { Value = 500, Count = 2 },
                            new C02ClientContainerBarcode.Nominal { Value = 0.5m, Count = 3, IsChange = true }
                        },
                        AmountSplits = new List<C02ClientContainerBarcode.EncashAmountSplit>
                        {
                            new C02ClientContainerBarcode.EncashAmountSplit { Account = "UA213223130000026007233566001", Amount = 1000, Symbol = "84" },
                            new C02ClientContainerBarcode.EncashAmountSplit { Account = "26003000000123", Amount = 1.5m, Symbol = "2" }
                        }
                    },
                    new C02ClientContainerBarcode.CurrencySplit
                    {
                        IsoCurrencyCode = 840,
                        Amount = 0,
                        Denomination = new List<C02ClientContainerBarcode.Nominal>(),
                        AmountSplits = new List<C02ClientContainerBarcode.EncashAmountSplit>()
                    }
                }
            };

            Assert.True(Barcode.TryParse(new C02ClientContainerBarcode().Build(info), out var parsed));
            Assert.Equal(Dump.Of(info), Dump.Of(parsed));

            // The C0 sample from BarcodeParseTests must be refused by the C02 reader's Match.
            Assert.False(new C02ClientContainerBarcode().Match(BarcodeParseTests.C0Code));
        }

        [Fact]
        public void CashMarkAmountsRoundTrip()
        {
            var amounts = new List<CashMarkAmountsInfoParser.AmountInfo>
            {
                new CashMarkAmountsInfoParser.AmountInfo
                {
                    // 643 is another ISO numeric currency code. The first amount lists two
                    // solvency marks in order and the second lists none, so both a multi-item list
                    // and an empty list must round-trip.
                    Amount = 12.5m, Currency = 643,
                    Solvencies = new List<CashMarkAmountsInfoParser.NoteSolvency> { CashMarkAmountsInfoParser.NoteSolvency.OldStyle, CashMarkAmountsInfoParser.NoteSolvency.Dilapidated }
                },
                new CashMarkAmountsInfoParser.AmountInfo { Amount = 100, Currency = 840, Solvencies = new List<CashMarkAmountsInfoParser.NoteSolvency>() }
            };

            var parser = new CashMarkAmountsInfoParser();
            // Barcode.TryParse is not used here; the string goes straight from this parser's Build
            // back to its Parse.
            Assert.Equal(Dump.Of(amounts), Dump.Of(parser.Parse(parser.Build(amounts))));
        }
    }
}
