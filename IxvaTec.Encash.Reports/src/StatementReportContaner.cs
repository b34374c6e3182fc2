/*
 * Flattens an InBag and its Client into plain objects a report template can bind to. The
 * constructor keeps only currency entries with a positive sum. It builds one header InbagContainer
 * from the bag, the client and the first such entry, then one CurrencyBagContainer per entry with
 * its sorted denominations and batches. Report later writes the barcodes and barcode style into
 * Inbag and, for currency statements, trims zero-count notes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using obviRex.SDK.Barcodes.Barcodes;
using obviRex.SDK.Barcodes;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.DomainModel.DomainServices;
using IxvaTec.Config;
using IxvaTec.WellKnownBusinessObjects;

namespace IxvaTec.Encash.Reports
{
    public class StatementReportContaner
    {
        #region публічні класи

        public InbagContainer Inbag { get; set; }
        public List<CurrencyBagContainer> CurrencyList { get; set; }

        #endregion

        public StatementReportContaner(InBag inbag, DomainModel.Entities.Client client, Image logo)
        {
            #region створюємо внутрішні об'єкти для формування коду та шаблону відомості додавання по клієнту

            // Zero-sum entries are dropped here and again in the loop below, so the header and
            // CurrencyList see the same entries in the same order.
            var currencyList = inbag.CurrencyBag.Where(a => a.Sum > 0M).ToList();
            var acustomer = Personalization.CurrentCustomer;

            // Inbag is assigned only when at least one entry has a positive sum. The header
            // account, MFO and bank come from the first such entry: with entries of 0 UAH and 500
            // USD, the USD entry supplies them.
            if (currencyList.Count > 0)
            Inbag = new InbagContainer
            {
                BagNumber = inbag.BagNumber,
                BagFormationDate = inbag.Date,
                Plomba1 = inbag.Plomba1,
                Plomba2 = inbag.Plomba2,
                InkassPoint = client.InkassPoint,
                InkassService = client.InkassService,
                ClientName = client.Name,
                ClientCode = client.Code,
                PointCode = client.PointCode,
                Sum = inbag.Sum,
                BankName = client.BankName,
                DebetAccount = client.DebetAccountNumber,
                ClientAccount = currencyList[0].Account.AccountNumber,
                ClientAccountMFO = currencyList[0].Account.MFO,
                ClientAccountBankName = currencyList[0].Account.BankName,
                BagCreator = inbag.Creater,
                AccountString = string.Join("\n", currencyList.Where(v => v.Sum > 0M).Select(a => a.Account.AccountNumber + " / " + a.Sum.Currency.IsoNumericCode.ToString()).ToList<string>()),
                ShortClientName = client.ShortName,               
                IsUnit = client.IsUnit,
                Logo = logo,
                IsBag = client.BagsMode
                    && client.Bags.Any(b => b.Number == inbag.BagNumber),
                IsSealPackage = client.SealPackageMode
                    && !client.Bags.Any(b => b.Number == inbag.BagNumber),
            };

            CurrencyList = new List<CurrencyBagContainer>();

            // Each positive-sum entry adds one CurrencyBagContainer, and LastOrDefault below
            // always means the one just added. Inbag.DebetAccount is safe to read because this
            // loop runs only when Inbag was assigned.
            foreach (var v in inbag.CurrencyBag.Where(s => s.Sum > 0M))
            {
                CurrencyList.Add(
                      new CurrencyBagContainer()
                      {
                          Code = v.Sum.Currency.Iso3LetterCode,
                          Sum = v.SumValue,
                          Rate = (decimal)v.Rate,
                          SumRate = v.SumRate,
                          NumericCode = v.Sum.Currency.IsoNumericCode,
                          Account = v.Account.AccountNumber,
                          DebetAccount = Inbag.DebetAccount,
                          SumTitle = string.Format("Усього ({0} {1})", v.Sum.Currency.Iso3LetterCode, v.Sum.Currency.IsoNumericCode),
                          NotesList = new List<Denomination> { },
                          BatchList = new List<Batch> { }
                      }
                  );

                #region Заповнюємо номінал

                foreach (var n in v.NoteList)
                {
                    // A note's Sum is its face value times its count: nominal 100 with Value 5
                    // gives 500.
                    CurrencyList.LastOrDefault().NotesList.Add(
                        new Denomination()
                        {
                            Nominal = (decimal)n.Nominal.Value,
                            IsExchange = n.Nominal.IsExchange,
                            Value = n.Value,
                            Sum = (decimal)n.Nominal.Value * (decimal)n.Value
                        });
                }

                // Non-exchange notes sort first because false orders before true, and each group
                // sorts by ascending nominal.
                CurrencyList.LastOrDefault().NotesList = CurrencyList.LastOrDefault().NotesList.OrderBy(n => n.IsExchange).ThenBy(n => n.Nominal).ToList<Denomination>();

                #endregion

                #region Заповнюємо пакети, якщо є, інакше - системний

                // The entry's own batches are copied and ordered by Sko. An entry with no batches
                // gets one batch built from its own account, MFO, bank, Sko and sum, marked
                // IsSystem.
                if (v.BatchList.Count > 0)
                {
                    foreach (var b in v.BatchList)
                    {
                        CurrencyList.LastOrDefault().BatchList.Add(new Batch
                        {
                            Account = b.Account.AccountNumber,
                            MFO = b.Account.MFO,
                            BankName = b.Account.BankName,
                            Sko = b.Sko.Number,
                            Sum = b.Sum
                        });
                    }

                    CurrencyList.LastOrDefault().BatchList = CurrencyList.LastOrDefault().BatchList.OrderBy(b => b.Sko).ToList<Batch>();
                }
                else
                {
                    CurrencyList.LastOrDefault().BatchList.Add(
                        new Batch
                        {
                            Account = v.Account.AccountNumber,
                            MFO = v.Account.MFO,
                            BankName = v.Account.BankName,
                            Sko = v.Sko.Number,
                            Sum = v.Sum,
                            IsSystem = true
                        });
                }

                #endregion
            }

            #endregion
        }

        #region Вкладені класи
        //all classes with a *Container name are passed to the report layout
        // as data containers for fast access and iceration over data 

        #region InbagContainer

        public class InbagContainer
        {
            #region Атрибути контртейнера

            public string BagNumber { get; set; }
            public DateTime BagFormationDate { get; set; }
            public string Plomba1 { get; set; }
            public string Plomba2 { get; set; }
            public string InkassPoint { get; set; }
            public string PointCode { get; set; }
            public string InkassService { get; set; }
            public string ClientName { get; set; }
            public string ClientCode { get; set; }
            public string BankName { get; set; }
            public decimal Sum { get; set; }
            public string DebetAccount { get; set; }
            public string ClientAccount { get; set; }
            /// <summary>
            /// This holds one line per positive-sum entry as account, slash and ISO numeric code,
            /// joined by newlines, e.g. "A1 / 840" then "A2 / 978".
            /// </summary>
            public string AccountString { get; set; }
            public int ClientAccountMFO { get; set; }
            public string ClientAccountBankName { get; set; }
            public string BagCreator { get; set; }
            /// <summary>
            /// The constructor leaves MatrixBarCode, FlatBarCode, BarCodeType and CurRatesInBarCode
            /// unset; Report fills them after construction, and only CurrencyStatement sets
            /// CurRatesInBarCode.
            /// </summary>
            public string MatrixBarCode { get; set; }
            public IList<string> FlatBarCode { get; set; }
            public Int16 BarCodeType { get; set; }
            public bool CurRatesInBarCode { get; set; }
            public string ShortClientName { get; set; }
            public Image Logo { get; set; }
            public bool IsUnit { get; set; }
            /// <summary>
            /// IsBag needs the bag number to be among client.Bags and IsSealPackage needs it
            /// absent, so they are never both true; each is false when its client mode is off.
            /// </summary>
            public bool IsBag { get; set; }
            public bool IsSealPackage { get; set; }
            #endregion
        }

        #endregion

        #region Batch

        /// <summary>
        /// IsSystem marks the single batch made from the currency entry itself when the entry has
        /// no batches of its own.
        /// </summary>
        public class Batch
        {
            public decimal Sum { get; set; }
            public string Account { get; set; }
            public int MFO { get; set; }
            public string BankName { get; set; }
            public int Sko { get; set; }
            public bool IsSystem { get; set; }
        }

        #endregion

        #region Denomination

        /// <summary>
        /// Value is the number of notes of this Nominal, and Sum is Nominal times Value.
        /// </summary>
        public class Denomination
        {
            public decimal Nominal { get; set; }
            public bool IsExchange { get; set; }
            public int Value { get; set; }
            public decimal Sum { get; set; }
        }

        #endregion

        #region CurrencyBagContainer

        public class CurrencyBagContainer
        {
            #region Атрибути контейнера

            public string Code { get; set; }

            public decimal Sum { get; set; }

            /// <summary>
            /// This is recomputed on every read from Sum and NumericCode with the "ua" argument, so
            /// it follows later changes to either property.
            /// </summary>
            public string SumToString
            {
                get
                {
                    return new NumByWords().MoneyToString(Sum, NumericCode, "ua");
                }
            }

            public int NumericCode { get; set; }

            public decimal Rate { get; set; }
            public decimal SumRate { get; set; }
            public string Account { get; set; }
            public string DebetAccount { get; set; }

            public string SumTitle { get; set; }

            /// <summary>
            /// Both flags ignore zero-count notes and need NotesList to be non-null; the
            /// constructor always assigns a list.
            /// </summary>
            public bool HasExchange { get { return NotesList.Where(e => e.IsExchange && e.Value > 0).Count() > 0; } }
            public bool HasBankNotes { get { return NotesList.Where(e => !e.IsExchange && e.Value > 0).Count() > 0; } }

            public List<Denomination> NotesList { get; set; }
            public List<Batch> BatchList { get; set; }
            #endregion
        }

        #endregion

        #endregion
    }
}
