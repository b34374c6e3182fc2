/*
 * Checks the reading side against strings written by hand. Each HandWrittenCodes row pairs a
 * literal code with the info Barcode.TryParse should return, and the two are compared as Dump.Of
 * text. MalformedCodeIsRejected lists strings that TryParse must refuse while leaving its out
 * value null. C0Code is public because BarcodeBuildTests reuses it to check that the C02 reader
 * does not claim a C0 code. Note and Atm03 only shorten the expected objects.
 */
using System;
using System.Collections.Generic;
using obviRex.SDK.Barcodes;
using obviRex.SDK.Barcodes.Barcodes;
using Xunit;

namespace IxvaTec.Encash.Tests.Barcodes
{
    public class BarcodeParseTests
    {
        // Two currencies: change, a symbol and encash amounts in the first, neither symbol nor
        // encash part in the second.
        public const string C0Code = "C0BAG-17;980:UA12345#84:500-2#C50-3:100150-UA999-84|840:UA5:100-1*";

        /// <summary>
        /// The "$41.25" after the currency code carries the rate; the rejected row that drops it
        /// shows the rate is required in this layout.
        /// </summary>
        private const string R0Code = "R0BAG-17;840$41.25:UA5#84:100-2*";

        /// <summary>
        /// This is the same moment as the timestamp written into every ATM code below.
        /// </summary>
        private static readonly DateTime Time = new DateTime(2024, 3, 5, 10, 20, 30);

        private static object[] Case(string code, object info)
        {
            return new object[] { code, info };
        }

        /// <summary>
        /// Builds an expected nominal; change defaults to false, matching nominals written without
        /// the C prefix.
        /// </summary>
        private static ClientContainerBarcode.Nominal Note(decimal value, int count, bool change = false)
        {
            return new ClientContainerBarcode.Nominal { Value = value, Count = count, IsChange = change };
        }

        public static IEnumerable<object[]> HandWrittenCodes()
        {
            // The expected info keeps the raw text in Barcode. In the first currency "C50-3" is
            // three change nominals of 0.5, and the encash part "100150" is 1001.5 in hundredths,
            // which equals 500 × 2 + 0.5 × 3. The second currency has no "#symbol" and no encash
            // part, so Symbol is expected as "0" and AmountSplits is left at its default.
            yield return Case(C0Code, new ClientContainerBarcode.ContainerInfo
            {
                ContainerNum = "BAG-17",
                Barcode = C0Code,
                CurrencySplits = new List<ClientContainerBarcode.CurrencySplit>
                {
                    new ClientContainerBarcode.CurrencySplit
                    {
                        IsoCurrencyCode = 980, Amount = 1001.5m, Account = "UA12345", Symbol = "84",
                        Denomination = new List<ClientContainerBarcode.Nominal> { Note(500, 2), Note(0.5m, 3, true) },
                        AmountSplits = new List<ClientContainerBarcode.EncashAmountSplit>
                        {
                            new ClientContainerBarcode.EncashAmountSplit { Amount = 1001.5m, Account = "UA999", Symbol = "84" }
                        }
                    },
                    new ClientContainerBarcode.CurrencySplit
                    {
                        IsoCurrencyCode = 840, Amount = 100, Account = "UA5", Symbol = "0",
                        Denomination = new List<ClientContainerBarcode.Nominal> { Note(100, 1) }
                    }
                }
            });
            yield return Case(R0Code, new ClientContainerBarcode.ContainerInfo
            {
                ContainerNum = "BAG-17",
                Barcode = R0Code,
                CurrencySplits = new List<ClientContainerBarcode.CurrencySplit>
                {
                    new ClientContainerBarcode.CurrencySplit
                    {
                        // Amount 200 is 100 × 2; the rate is a double here, while amounts are
                        // decimals.
                        IsoCurrencyCode = 840, Rate = 41.25, Amount = 200, Account = "UA5", Symbol = "84",
                        Denomination = new List<ClientContainerBarcode.Nominal> { Note(100, 2) }
                    }
                }
            });
            // A bare container number of eight characters is accepted; the rejected "BAG-1234567"
            // has eleven.
            yield return Case("12/34-AB", new ContainerNumberBarcode.NumberInfo { Number = "12/34-AB" });
            // A BRANCH party code gives the branch; the fourth field holds the deposit module.
            yield return Case("ATM01.BRANCH 042;ATM7;TX1;2024-03-05T10:20:30;980:175000:500-3#10-5:200-1", new ATM01Barcode.Atm01Info
            {
                PartyRegisterCode = "", BranchCode = "042", ATMName = "ATM7", ProcessingTransactionNum = "TX1", CollectionTime = Time,
                CurrencySplit = new List<ATM01Barcode.CurrencySplitInfo>
                {
                    new ATM01Barcode.CurrencySplitInfo
                    {
                        // "175000" is 1750 in hundredths, which equals the output notes 500 × 3 +
                        // 10 × 5 = 1550 plus the deposit note 200 × 1. The "#" separates output
                        // nominals, and the next ":" starts the deposit module.
                        CurrencyCode = 980, Amount = 1750,
                        DenominationByOutputModule = new List<ATM01Barcode.DenominationInfo>
                        {
                            new ATM01Barcode.DenominationInfo { Note = 500, Count = 3 }, new ATM01Barcode.DenominationInfo { Note = 10, Count = 5 }
                        },
                        DenominationByDepositModule = new List<ATM01Barcode.DenominationInfo> { new ATM01Barcode.DenominationInfo { Note = 200, Count = 1 } }
                    }
                }
            });
            // Here the party code follows ATM02 with no dot and is taken as the register code,
            // while BranchCode stays empty. Currencies are separated by ";", and 100000 and 5000
            // read as 1000 and 50.
            yield return Case("ATM0212345678;ATM7;TX2;2024-03-05T10:20:30;980:100000:500-2;840:5000:50-1", new ATM02Barcode.Atm02Info
            {
                PartyRegisterCode = "12345678", BranchCode = "", ATMName = "ATM7", ProcessingTransactionNum = "TX2", CollectionTime = Time,
                CurrencySplit = new List<ATM02Barcode.CurrencySplitInfo>
                {
                    new ATM02Barcode.CurrencySplitInfo
                    {
                        CurrencyCode = 980, Amount = 1000,
                        Denomination = new List<ATM02Barcode.DenominationInfo> { new ATM02Barcode.DenominationInfo { Note = 500, Count = 2 } }
                    },
                    new ATM02Barcode.CurrencySplitInfo
                    {
                        CurrencyCode = 840, Amount = 50,
                        Denomination = new List<ATM02Barcode.DenominationInfo> { new ATM02Barcode.DenominationInfo { Note = 50, Count = 1 } }
                    }
                }
            });
            // The module marker is read with or without dots around it; both rows expect the same
            // info except for ModuleType.
            yield return Case("ATM03.IN.12345678;ATM7;TX3;2024-03-05T10:20:30;980:20000:200-1", Atm03(ATM03Barcode.ModuleTypes.In));
            yield return Case("ATM03OUT12345678;ATM7;TX3;2024-03-05T10:20:30;980:20000:200-1", Atm03(ATM03Barcode.ModuleTypes.Out));
            // Guid parsing ignores letter case and Dump writes every Guid in one form, so the
            // upper-case text matches the lower-case literal.
            yield return Case("ENQ.6F9619FF-8B86-D011-B42D-00C04FC964FF",
                new EnquiryBarcode.EnquiryInfo { Id = new Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff") });
        }

        /// <summary>
        /// This expected info is shared by both ATM03 rows; 20000 in the code reads as 200.
        /// </summary>
        private static ATM03Barcode.Atm03Info Atm03(ATM03Barcode.ModuleTypes module)
        {
            return new ATM03Barcode.Atm03Info
            {
                ModuleType = module, PartyRegisterCode = "12345678", BranchCode = "", ATMName = "ATM7", ProcessingTransactionNum = "TX3", CollectionTime = Time,
                CurrencySplit = new List<ATM03Barcode.CurrencySplitInfo>
                {
                    new ATM03Barcode.CurrencySplitInfo
                    {
                        CurrencyCode = 980, Amount = 200,
                        Denomination = new List<ATM03Barcode.DenominationInfo> { new ATM03Barcode.DenominationInfo { Note = 200, Count = 1 } }
                    }
                }
            };
        }

        [Theory]
        [MemberData(nameof(HandWrittenCodes))]
        public void HandWrittenCodeIsRead(string code, object info)
        {
            Assert.True(Barcode.TryParse(code, out var parsed), code);
            // Expected infos set every property the parser fills, including empty strings for
            // BranchCode or PartyRegisterCode, because Dump writes null and "" differently.
            Assert.Equal(Dump.Of(info), Dump.Of(parsed));
        }

        /// <summary>
        /// Each row differs from a well-formed code in the one point named beside it.
        /// </summary>
        [Theory]
        [InlineData("C0BAG-17*")]                                                   // no currency part
        [InlineData("C0BAG-17;980:UA12345#84:500-x*")]                              // unreadable count
        [InlineData("R0BAG-17;840:UA5#84:100-2*")]                                  // no rate
        [InlineData("ATM01.12345678;ATM7;TX1;2024-03-05T10:20:30")]                 // no currency part
        [InlineData("ATM02.12345678;ATM7;TX2;2024-03-05T10:20:30;980:100000:500-2:100-1")] // deposit part in ATM02
        [InlineData("ATM03.12345678;ATM7;TX3;2024-03-05T10:20:30;980:20000:200-1")] // no IN/OUT marker
        [InlineData("ENQ.6F9619FF-8B86-D011")]                                       // not a GUID
        [InlineData("BAG-1234567")]                                                  // container number over 10
        [InlineData("C2BAG-17;980:0::;05.03.2024;12345678;P17*")]                   // date in another layout
        public void MalformedCodeIsRejected(string code)
        {
            // Rejection must be reported by the return value, not by an exception, and must leave
            // parsed null rather than a partly filled info.
            Assert.False(Barcode.TryParse(code, out var parsed));
            Assert.Null(parsed);
        }
    }
}
