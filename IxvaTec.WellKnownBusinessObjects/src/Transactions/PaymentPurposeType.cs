/*
 * Assigns a fixed integer code to each payment-purpose case, grouped by channel (client, cash
 * desk, ATM, another bank's ATM, interbank), by cash direction, and by follow-up investigations of
 * doubtful and short amounts. Data-contract attributes let values travel through
 * DataContractSerializer, and the TypeConverter attribute makes code that asks TypeDescriptor for
 * a converter get LocalizedEnumConverter. The integers are not contiguous: each group reserves its
 * own block, and gaps such as 17–19 or 114–119 hold no member. No two members share a number.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    /// <summary>
    /// The contract namespace qualifies the enum on the wire, so changing it stops matching with
    /// peers that use the current value. No EnumMember sets Value, so each member is written by its
    /// name, not its number: renaming a member changes serialized data, and renumbering changes
    /// stored or cast integers. Serializing an integer with no member here, for example
    /// (PaymentPurposeType)17, fails, because DataContractSerializer accepts only declared members
    /// of a non-flags enum.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum PaymentPurposeType : int
    {
        /// <summary>
        /// Zero is the default of the type, so a new field or default(PaymentPurposeType) reads as
        /// Empty until a real purpose is assigned. The underlying int is spelled out, and every
        /// code here, up to 7662, fits it.
        /// </summary>
        [EnumMember]
        Empty = 0,


        /// <summary>
        /// These seven members take 1, 2, 100, 200, 201, 306 and 307, right beside live blocks
        /// starting at 3, 101 and 202 and ending at 305. A new code in those blocks must skip them:
        /// C# accepts duplicate enum values, so a clash would compile silently and ToString could
        /// return either name.
        /// </summary>
        [EnumMember]
        Not_Usable1 = 1,
        [EnumMember]
        Not_Usable2 = 2,
        [EnumMember]
        Not_Usable100 = 100,
        [EnumMember]
        Not_Usable200 = 200,
        [EnumMember]
        Not_Usable201 = 201,
        [EnumMember]
        Not_Usable306 = 306,
        [EnumMember]
        Not_Usable307 = 307,


                // Client

                // (OutCash) Client
                [EnumMember]
                Client_OutCash_Formed = 1001,
                /// <summary>
                /// Client outgoing codes start at 1001, far from the client incoming block 3–24;
                /// 1003–1009 are free.
                /// </summary>
                [EnumMember]
                Client_OutCash_Confirmed = 1002,
                [EnumMember]
                Client_OutCash_АutoChargeOff = 1010,

                // (InCash) Client
                [EnumMember]
                Client_InCash_EnrollmentEncashment = 3,
                /// <summary>
                /// Client incoming codes run 3–16 and then 20–24. Nothing is declared at 17, 18 or
                /// 19, so Enum.IsDefined returns false for them and ToString prints just the
                /// digits.
                /// </summary>
                [EnumMember]
                Client_InCash_EnrollmentEncashment_Surplus = 4,
                [EnumMember]
                Client_InCash_EnrollmentEncashment_Surplus_OtherBankAccount = 5,
                [EnumMember]
                Client_InCash_EnrollmentEncashment_Shortage = 6,
                [EnumMember]
                Client_InCash_EnrollmentEncashment_Shortage_OtherBankAccount = 7,
                [EnumMember]
                Client_InCash_EnrollmentEncashment_Doubtful = 8,
                [EnumMember]
                Client_InCash_EnrollmentEncashment_NonPayment = 9,  
                [EnumMember]
                Client_InCash_Commission_WriteoffDuringEnrollment = 10, 
                [EnumMember]
                Client_InCash_Commission_WriteoffOnLastDayOfMonth = 11, 
                [EnumMember]
                Client_InCash_Commission_Charge = 12, 
                [EnumMember]
                Client_InCash_Commission_Writeoff = 13, 
                [EnumMember]
                Client_InCash_EnrollmentInCashToCashDesk = 14, 
                [EnumMember]
                Client_InCash_Return = 15, 
                [EnumMember]
                Client_InCash_Return_АutoChargeOff = 16, 
                /// <summary>
                /// The return outcomes 20–24 follow the order Surplus, Shortage_Guilty,
                /// Shortage_NotGuilty, Doubtful_Guilty, Doubtful_NotGuilty. The cash-desk block
                /// 120–124, the ATM block 260–264 and the interbank block 344–348 repeat that
                /// order, so offset 3 from each base (23, 123, 263, 347) is Doubtful_Guilty in all
                /// four.
                /// </summary>
                [EnumMember]
                Client_InCash_Return_Surplus = 20,  
                [EnumMember]
                Client_InCash_Return_Shortage_Guilty = 21, 
                [EnumMember]
                Client_InCash_Return_Shortage_NotGuilty = 22,
                [EnumMember]
                Client_InCash_Return_Doubtful_Guilty = 23, 
                [EnumMember]
                Client_InCash_Return_Doubtful_NotGuilty = 24, 


                // Cash Desk

                // (OutCash) Cash Desk
                [EnumMember]
                Unit_OutCash_Formed = 1100, 
                /// <summary>
                /// Cash-desk outgoing codes use 1100 and 1101, after the client outgoing block ends
                /// at 1010 and before the ATM outgoing block at 1200.
                /// </summary>
                [EnumMember]
                Unit_OutCash_Confirmed = 1101, 

                // (InCash) Cash Desk
                [EnumMember]
                Unit_InCash_EnrollmentEncashment = 101,
                /// <summary>
                /// Cash-desk incoming codes take 101–113 and 120–124. They are not a fixed offset
                /// from the client codes: enrollment is 3 for a client but 101 here, enrollment to
                /// the cash desk is 14 against 112, and Return is 15 against 113. Map between the
                /// two blocks by name, not by arithmetic.
                /// </summary>
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_Surplus_Guilty = 102, 
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_Surplus_NotGuilty = 103, 
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_Shortage_Guilty = 104, 
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_Shortage_NotGuilty = 105, 
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_Doubtful = 106,
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_DoubtfulForResearch = 107,
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_Surplus = 108, 
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_NonCash = 109, 
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_Doubtful_Guilty = 110,
                [EnumMember]
                Unit_InCash_EnrollmentEncashment_Doubtful_NotGuilty = 111, 
                [EnumMember]
                Unit_InCash_EnrollmentInCashToCashDesk = 112,
                [EnumMember]
                Unit_InCash_Return = 113,
                [EnumMember]
                Unit_InCash_Return_Surplus = 120,
                [EnumMember]
                Unit_InCash_Return_Shortage_Guilty = 121, 
                [EnumMember]
                Unit_InCash_Return_Shortage_NotGuilty = 122,
                [EnumMember]
                Unit_InCash_Return_Doubtful_Guilty = 123, 
                [EnumMember]
                Unit_InCash_Return_Doubtful_NotGuilty = 124, 


                // ATM

                // (OutCash) ATM
                [EnumMember]
                ATM_OutCash_GivenToCollector = 1200,
                /// <summary>
                /// ATM outgoing codes are 1200–1202, continuing the outgoing steps of 1001 for
                /// clients and 1100 for cash desks.
                /// </summary>
                [EnumMember]
                ATM_OutCash_LoadingConfirmed = 1201,
                [EnumMember]
                ATM_OutCash_Reserve = 1202,

                // (InCash) ATM
                [EnumMember]
                ATM_InCash_Unloading = 202, 
                /// <summary>
                /// ATM unloading repeats one set of outcomes in three bands twenty apart: plain
                /// 204–208, Output 224–228 and Deposit 244–248, so Surplus is 206, 226 and 246.
                /// WithoutDoc breaks the pattern: it is 203 in the plain band but 229 and 249 in
                /// the other two.
                /// </summary>
                [EnumMember]
                ATM_InCash_Unloading_WithoutDoc = 203, 
                [EnumMember]
                ATM_InCash_Unloading_EnrollmentDeclaredSum = 204, 
                [EnumMember]
                ATM_InCash_Unloading_EnrollmentFactAmount = 205, 
                [EnumMember]
                ATM_InCash_Unloading_EnrollmentSurplus = 206, 
                [EnumMember]
                ATM_InCash_Unloading_EnrollmentShortage = 207, 
                [EnumMember]
                ATM_InCash_Unloading_OutCases = 208, 
                [EnumMember]
                ATM_InCash_Return = 209, 
                [EnumMember]
                ATM_InCash_ReturnReserve = 210, 
                [EnumMember]
                ATM_InCash_Unloading_Output_EnrollmentDeclaredAmount = 224, 
                [EnumMember]
                ATM_InCash_Unloading_Output_EnrollmentFactAmount = 225, 
                [EnumMember]
                ATM_InCash_Unloading_Output_EnrollmentSurplus = 226,
                [EnumMember]
                ATM_InCash_Unloading_Output_EnrollmentShortage = 227,
                [EnumMember]
                ATM_InCash_Unloading_Output_OutCases = 228,
                [EnumMember]
                ATM_InCash_Unloading_Output_WithoutDoc = 229,
                [EnumMember]
                ATM_InCash_Unloading_Deposit_EnrollmentDeclaredAmount = 244,
                [EnumMember]
                ATM_InCash_Unloading_Deposit_EnrollmentFactAmount = 245,
                [EnumMember]
                ATM_InCash_Unloading_Deposit_EnrollmentSurplus = 246,
                [EnumMember]
                ATM_InCash_Unloading_Deposit_EnrollmentShortage = 247,
                [EnumMember]
                ATM_InCash_Unloading_Deposit_OutCases = 248,
                [EnumMember]
                ATM_InCash_Unloading_Deposit_WithoutDoc = 249,
                [EnumMember]
                ATM_InCash_Unloading_Doubtful = 250,
                [EnumMember]
                Atm_InCash_Return_Surplus = 260, 
                [EnumMember]
                Atm_InCash_Return_Shortage_Guilty = 261, 
                [EnumMember]
                Atm_InCash_Return_Shortage_NotGuilty = 262, 
                [EnumMember]
                Atm_InCash_Return_Doubtful_Guilty = 263, 
                [EnumMember]
                Atm_InCash_Return_Doubtful_NotGuilty = 264, 

                // (OutCash) ATM of another bank
                [EnumMember]
                ATMOtherBank_OutCash_GivenToCollector = 5101,
                /// <summary>
                /// Another bank's ATM uses a separate 5000 range, starting with 5101–5102 outgoing,
                /// so it never overlaps the own-ATM codes 202–264 and 1200–1202.
                /// </summary>
                [EnumMember]
                ATMOtherBank_OutCash_LoadingConfirmed = 5102,

                // (InCash) ATM of another bank
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Return = 5209, 
                /// <summary>
                /// Output codes 5301–5308 and Deposit codes 5401–5408 share last digits for the
                /// same outcome, one hundred apart, so 5303 and 5403 are both EnrollmentSurplus.
                /// Neither band defines 5304 or 5404, and Return stands alone at 5209.
                /// </summary>
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Output_EnrollmentDeclaredSum = 5301, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Output_EnrollmentFactSum = 5302, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Output_EnrollmentSurplus = 5303, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Output_WithoutDoc = 5305, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Output_OutCases = 5306, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Output_NonCash = 5307, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Output_NonCashSurplus = 5308, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Deposit_EnrollmentDeclaredSum = 5401, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Deposit_EnrollmentFactSum = 5402, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Deposit_EnrollmentSurplus = 5403, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Deposit_WithoutDoc = 5405, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Deposit_OutCases = 5406, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Deposit_NonCash = 5407, 
                [EnumMember]
                ATMOtherBank_InCash_Unloading_Deposit_NonCashSurplus = 5408, 


                // Interbank

                // (InCash) Interbank
                // Cash Desk
                [EnumMember]
                Interbank_InCash_Unit = 300,
                /// <summary>
                /// Interbank cash-desk incoming codes run 300–305 plus 312 and 315. The 306 and 307
                /// in between already belong to members declared at the top, so reusing them would
                /// create duplicate values.
                /// </summary>
                [EnumMember]
                Interbank_InCash_Unit_Surplus = 301,
                [EnumMember]
                Interbank_InCash_Unit_Shortage = 302,
                [EnumMember]
                Interbank_InCash_Unit_Shortage_Tracking = 303,
                [EnumMember]
                Interbank_InCash_Unit_NonСashSending = 304,
                [EnumMember]
                Interbank_InCash_Unit_SurplusSending = 305,
                [EnumMember]
                Interbank_Unit_Comission = 312,
                [EnumMember]
                Interbank_InCash_Unit_Return = 315,
                // Bank
                [EnumMember]
                Interbank_InCash_Bank_EnrollmentDefaultCurrency = 321,
                /// <summary>
                /// Bank-side incoming enrollment 321–324 lists default currency, foreign currency,
                /// foreign non-resident and foreign exchange in the same order as the outgoing
                /// formed codes 370–373.
                /// </summary>
                [EnumMember]
                Interbank_InCash_Bank_EnrollmentForeignCurrency = 322,
                [EnumMember]
                Interbank_InCash_Bank_EnrollmentForeignCurrency_NotResident = 323,
                [EnumMember]
                Interbank_InCash_Bank_EnrollmentForeignCurrency_Exchange = 324,
                [EnumMember]
                Interbank_InCash_Bank_NonСashSending = 325,
                [EnumMember]
                Interbank_InCash_Bank_SurplusSending = 326,
                [EnumMember]
                Interbank_InCash_Bank_EnrollmentByFact = 330,
                [EnumMember]
                Interbank_InCash_Bank_Surpluss = 331,
                [EnumMember]
                Interbank_InCash_Bank_Return = 340,
                [EnumMember]
                Interbank_Bank_Comission = 341,
                [EnumMember]
                Interbank_InCash_Return_Prepayment = 342,
                [EnumMember]
                Interbank_InCash_Return_Comission = 343,
                [EnumMember]
                Interbank_InCash_Return_Surplus = 344,
                [EnumMember]
                Interbank_InCash_Return_Shortage_Guilty = 345,
                [EnumMember]
                Interbank_InCash_Return_Shortage_NotGuilty = 346,
                [EnumMember]
                Interbank_InCash_Return_Doubtful_Guilty = 347,
                [EnumMember]
                Interbank_InCash_Return_Doubtful_NotGuilty = 348,
                [EnumMember]
                Interbank_InCash_Doubtful = 349,

                // (OutCash) Interbank
                // Cash Desk
                [EnumMember]
                Interbank_OutCash_Unit = 350,
                /// <summary>
                /// Interbank outgoing codes 350–391 stay in the hundreds, unlike the 1000-range
                /// outgoing codes of the client, cash-desk and ATM blocks, so the range alone does
                /// not tell the direction.
                /// </summary>
                [EnumMember]
                Interbank_OutCash_Unit_Confirmed = 351,
                [EnumMember]
                Interbank_OutCash_Unit_Doubtful = 352,
                [EnumMember]
                Interbank_OutCash_Unit_Doubtful_Confirmed = 353,
                // Bank
                [EnumMember]
                Interbank_OutCash_Bank_FormedDefaultCurrency = 370,
                /// <summary>
                /// The unit side pairs each outgoing step with its confirmed form (350/351,
                /// 352/353). The bank side keeps its formed variants at 370–373 and has single
                /// confirmed and doubtful codes at 380, 390 and 391.
                /// </summary>
                [EnumMember]
                Interbank_OutCash_Bank_FormedForeignCurrency = 371,
                [EnumMember]
                Interbank_OutCash_Bank_FormedForeignCurrency_NotResident = 372,
                [EnumMember]
                Interbank_OutCash_Bank_FormedForeignCurrency_Exchange = 373,
                [EnumMember]
                Interbank_OutCash_Bank_Confirmed = 380,
                [EnumMember]
                Interbank_OutCash_Bank_Doubtful = 390,
                [EnumMember]
                Interbank_OutCash_Bank_Doubtful_Confirmed = 391,


                // Doubtful Investigation

                [EnumMember]
                DoubtfulInvestigation_Payable_ReturnCash = 500,
                /// <summary>
                /// Investigation outcomes 500–505 are the payable cases and 506 is the only
                /// non-payable one. Both 505 and 506 end off-balance and differ only in the payable
                /// split.
                /// </summary>
                [EnumMember]
                DoubtfulInvestigation_Payable_ReturnNonCash = 501,
                [EnumMember]
                DoubtfulInvestigation_Payable_RepaymentforClient = 502,
                [EnumMember]
                DoubtfulInvestigation_Payable_RepaymentforBank = 503,
                [EnumMember]
                DoubtfulInvestigation_Payable_BankIncome = 504,
                [EnumMember]
                DoubtfulInvestigation_Payable_EndOffbalance = 505,

                [EnumMember]
                DoubtfulInvestigation_NonPayable_EndOffbalance = 506,

                // Shortage
                [EnumMember]
                ShortageInvestigation_Creation_Guilty = 600,
                /// <summary>
                /// Shortage investigation codes 600–605 cover two creation variants (600, 601), a
                /// guilty-defined step (602) and three repayment sources (603–605).
                /// </summary>
                [EnumMember]
                ShortageInvestigation_Creation_GuiltyNotDefined = 601,
                [EnumMember]
                ShortageInvestigation_GuiltyDefined = 602,
                [EnumMember]
                ShortageInvestigation_Repayment_ByGuilty = 603,
                [EnumMember]
                ShortageInvestigation_Repayment_BySurplus = 604,
                [EnumMember]
                ShortageInvestigation_Repayment_ByDoubtful = 605,


                // Interbank: off-balance, metals and coins

                // (InCash) Interbank
                // Cash Desk
                [EnumMember]
                Interbank_InCash_Unit_Offbalance = 6001,
                /// <summary>
                /// Interbank cash-desk incoming metals use 6051–6053 for bars, coins and invest,
                /// and each return is three higher, so 6052 returns as 6055. The bank side at
                /// 6251–6255 follows the same scheme but has no invest return.
                /// </summary>
                [EnumMember]
                Interbank_InCash_Unit_Offbalance_Return = 6002,
                [EnumMember]
                Interbank_InCash_Unit_Metal_Bars = 6051,
                [EnumMember]
                Interbank_InCash_Unit_Metal_Coins = 6052,
                [EnumMember]
                Interbank_InCash_Unit_Metal_Invest = 6053,
                [EnumMember]
                Interbank_InCash_Unit_Metal_Bars_Return = 6054,
                [EnumMember]
                Interbank_InCash_Unit_Metal_Coins_Return = 6055,
                [EnumMember]
                Interbank_InCash_Unit_Metal_Invest_Return = 6056,
                [EnumMember]
                Interbank_InCash_Unit_Coins = 6101,
                [EnumMember]
                Interbank_InCash_Unit_Coins_Return = 6102,
                // Bank
                [EnumMember]
                Interbank_InCash_Bank_Offbalance = 6201,
                /// <summary>
                /// Bank-side interbank incoming codes sit two hundred above the cash-desk ones for
                /// off-balance (6001→6201), metals (6051→6251) and coins (6101→6301).
                /// </summary>
                [EnumMember]
                Interbank_InCash_Bank_Offbalance_Return = 6202,
                [EnumMember]
                Interbank_InCash_Bank_Metal_Bars = 6251,
                [EnumMember]
                Interbank_InCash_Bank_Metal_Coins = 6252,
                [EnumMember]
                Interbank_InCash_Bank_Metal_Invest = 6253,
                [EnumMember]
                Interbank_InCash_Bank_Metal_Bars_Return = 6254,
                [EnumMember]
                Interbank_InCash_Bank_Metal_Coins_Return = 6255,
                [EnumMember]
                Interbank_InCash_Bank_Coins = 6301,
                [EnumMember]
                Interbank_InCash_Coins_Value = 6351,
                [EnumMember]
                Interbank_InCash_Coins_Souvenir = 6352,
                [EnumMember]
                Interbank_InCash_Coins_Holder = 6353,

                // (OutCash) Interbank
                // Cash Desk
                [EnumMember]
                Interbank_OutCash_Unit_Offbalance = 6501,
                /// <summary>
                /// Outgoing interbank cash-desk codes sit five hundred above the incoming ones for
                /// off-balance (6001→6501), metals (6051→6551) and coins (6101→6601). The confirmed
                /// steps follow no single offset: bars and coins confirm at 6553 and 6554, and
                /// invest confirms at 6556.
                /// </summary>
                [EnumMember]
                Interbank_OutCash_Unit_Offbalance_Confirmed = 6502,
                [EnumMember]
                Interbank_OutCash_Unit_Metal_Bars = 6551,
                [EnumMember]
                Interbank_OutCash_Unit_Metal_Coins = 6552,
                [EnumMember]
                Interbank_OutCash_Unit_Metal_Bars_Confirmed = 6553,
                [EnumMember]
                Interbank_OutCash_Unit_Metal_Coins_Confirmed = 6554,
                [EnumMember]
                Interbank_OutCash_Unit_Metal_Invest = 6555,
                [EnumMember]
                Interbank_OutCash_Unit_Metal_Invest_Confirmed = 6556,
                [EnumMember]
                Interbank_OutCash_Unit_Coins = 6601,
                [EnumMember]
                Interbank_OutCash_Unit_Coins_Confirmed = 6602,
                [EnumMember]
                Interbank_OutCash_Unit_Coins_Value = 6651,
                [EnumMember]
                Interbank_OutCash_Unit_Coins_Souvenir = 6652,
                [EnumMember]
                Interbank_OutCash_Unit_Coins_Holder = 6653,
                // Bank
                [EnumMember]
                Interbank_OutCash_Bank_Offbalance = 6701,
                /// <summary>
                /// The bank side of outgoing interbank has only off-balance 6701 and metal bars and
                /// coins at 6751–6752, with no confirmed codes.
                /// </summary>
                [EnumMember]
                Interbank_OutCash_Bank_Metal_Bars = 6751,
                [EnumMember]
                Interbank_OutCash_Bank_Metal_Coins = 6752,


                // Cash Desk: off-balance, metals and coins

                // (InCash) Cash Desk
                [EnumMember]
                Unit_InCash_Offbalance = 7001,
                /// <summary>
                /// Cash-desk incoming codes reuse the interbank layout one thousand higher
                /// (6001→7001, 6051→7051), but a return adds ten rather than three: bars at 7051
                /// return as 7061.
                /// </summary>
                [EnumMember]
                Unit_InCash_Offbalance_Return = 7002,
                [EnumMember]
                Unit_InCash_Metal_Bars = 7051,
                [EnumMember]
                Unit_InCash_Metal_Coins = 7052,
                [EnumMember]
                Unit_InCash_Metal_Invest = 7053,
                [EnumMember]
                Unit_InCash_Metal_Bars_Return = 7061,
                [EnumMember]
                Unit_InCash_Metal_Coins_Return = 7062,
                [EnumMember]
                Unit_InCash_Metal_Invest_Return = 7063,
                [EnumMember]
                Unit_InCash_Coins = 7101,
                [EnumMember]
                Unit_InCash_Coins_Souvenir = 7111,
                [EnumMember]
                Unit_InCash_Coins_Holder = 7112,
                [EnumMember]
                Unit_InCash_Coins_Return = 7121,

                // (OutCash) Cash Desk
                [EnumMember]
                Unit_OutCash_Offbalance = 7501,
                /// <summary>
                /// Cash-desk outgoing off-balance is five hundred above the incoming code
                /// (7001→7501), but metals break that offset. They start at 7601 and confirm ten
                /// higher (7601→7611), while off-balance and plain coins confirm one higher
                /// (7501→7502, 7651→7652).
                /// </summary>
                [EnumMember]
                Unit_OutCash_Offbalance_Confirmed = 7502,
                [EnumMember]
                Unit_OutCash_Metal_Bars = 7601,
                [EnumMember]
                Unit_OutCash_Metal_Coins = 7602,
                [EnumMember]
                Unit_OutCash_Metal_Invest = 7603,
                [EnumMember]
                Unit_OutCash_Metal_Bars_Confirmed = 7611,
                [EnumMember]
                Unit_OutCash_Metal_Coins_Confirmed = 7612,
                [EnumMember]
                Unit_OutCash_Metal_Invest_Confirmed = 7613,
                [EnumMember]
                Unit_OutCash_Coins = 7651,
                [EnumMember]
                Unit_OutCash_Coins_Confirmed = 7652,
                [EnumMember]
                Unit_OutCash_Coins_Souvenir = 7661,
                /// <summary>
                /// Souvenir and holder coins take 7661 and 7662, the highest values in the type;
                /// their incoming counterparts are 7111 and 7112.
                /// </summary>
                [EnumMember]
                Unit_OutCash_Coins_Holder = 7662
	}
}
