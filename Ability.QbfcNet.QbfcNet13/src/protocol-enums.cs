/*
 * Defines named option sets whose members each carry a Description attribute holding the member
 * name without its lowercase prefix, such as ofYes with "Yes" or rfoARRefundCreditCard with
 * "ARRefundCreditCard". Code can read that text by reflection, so each member maps to a fixed word
 * while the enum name stays free to use its own prefix. No member sets an explicit number, so each
 * enum counts 0, 1, 2 and so on in declaration order. Reordering or inserting members therefore
 * changes every numeric value after the change.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// No value is listed, so default(ENOnFile) and any unassigned field of this type read as
    /// ofYes, which is 0, not as a neutral choice.
    /// </summary>
    public enum ENOnFile
    {
        [Description("Yes")]    ofYes,
        [Description("No")]     ofNo,
    }

    /// <summary>
    /// omSingleUser is 0 and omMultiUser is 1 here, the opposite of ENQBFileMode below, so
    /// converting between the two by integer cast swaps the modes.
    /// </summary>
    public enum ENOpenMode
    {
        [Description("SingleUser")]    omSingleUser,
        [Description("MultiUser")]     omMultiUser,
        [Description("DontCare")]      omDontCare,
    }

    /// <summary>
    /// The order runs from smallest to largest bound, opLessThan 0 through opGreaterThanEqual 4, so
    /// numeric comparison of members follows that order.
    /// </summary>
    public enum ENOperator
    {
        [Description("LessThan")]          opLessThan,
        [Description("LessThanEqual")]     opLessThanEqual,
        [Description("Equal")]             opEqual,
        [Description("GreaterThan")]       opGreaterThan,
        [Description("GreaterThanEqual")]  opGreaterThanEqual,
    }

    public enum ENOptionForPriceRuleConflict
    {
        [Description("Zero")]        ofprcZero,
        [Description("BasePrice")]   ofprcBasePrice,
    }

    /// <summary>
    /// With one member, odetCompany is both the default and the only named value, 0; any other
    /// integer cast to this type is not a defined member.
    /// </summary>
    public enum ENOtherDataExtType
    {
        [Description("Company")]  odetCompany,
    }

    /// <summary>
    /// psAll here and psAll in ENPendingStatus are distinct members of separate types that share
    /// the name, so code must qualify them by enum type.
    /// </summary>
    public enum ENPaidStatus
    {
        [Description("All")]          psAll,
        [Description("PaidOnly")]     psPaidOnly,
        [Description("NotPaidOnly")]  psNotPaidOnly,
    }

    public enum ENPartOrFullTime
    {
        [Description("PartTime")]  poftPartTime,
        [Description("FullTime")]  poftFullTime,
    }

    /// <summary>
    /// ppMonthly is 4 here while pstMonthly and rpMonthly are 0 in ENPaySalesTax and
    /// ENReportingPeriod, so the shared words do not share numbers across these enums.
    /// </summary>
    public enum ENPayPeriod
    {
        [Description("Daily")]        ppDaily,
        [Description("Weekly")]       ppWeekly,
        [Description("Biweekly")]     ppBiweekly,
        [Description("Semimonthly")]  ppSemimonthly,
        [Description("Monthly")]      ppMonthly,
        [Description("Quarterly")]    ppQuarterly,
        [Description("Yearly")]       ppYearly,
    }

    public enum ENPaySalesTax
    {
        [Description("Monthly")]    pstMonthly,
        [Description("Quarterly")]  pstQuarterly,
        [Description("Annually")]   pstAnnually,
    }

    /// <summary>
    /// Eleven members run from pmtAmericanExpress at 0 to pmtVisa at 10; the description text, not
    /// the number, keeps the exact word such as "OtherCreditCard".
    /// </summary>
    public enum ENPaymentMethodType
    {
        [Description("AmericanExpress")]  pmtAmericanExpress,
        [Description("Cash")]             pmtCash,
        [Description("Check")]            pmtCheck,
        [Description("DebitCard")]        pmtDebitCard,
        [Description("Discover")]         pmtDiscover,
        [Description("ECheck")]           pmtECheck,
        [Description("GiftCard")]         pmtGiftCard,
        [Description("MasterCard")]       pmtMasterCard,
        [Description("Other")]            pmtOther,
        [Description("OtherCreditCard")]  pmtOtherCreditCard,
        [Description("Visa")]             pmtVisa,
    }

    /// <summary>
    /// psUnknown comes first, so an unset value reads as Unknown rather than Completed.
    /// </summary>
    public enum ENPaymentStatus
    {
        [Description("Unknown")]    psUnknown,
        [Description("Completed")]  psCompleted,
    }

    public enum ENPayrollDetailReportType
    {
        [Description("EmployeeStateTaxesDetail")]      pdrtEmployeeStateTaxesDetail,
        [Description("PayrollItemDetail")]             pdrtPayrollItemDetail,
        [Description("PayrollReviewDetail")]           pdrtPayrollReviewDetail,
        [Description("PayrollTransactionDetail")]      pdrtPayrollTransactionDetail,
        [Description("PayrollTransactionsByPayee")]    pdrtPayrollTransactionsByPayee,
    }

    public enum ENPayrollSummaryReportType
    {
        [Description("EmployeeEarningsSummary")]   psrtEmployeeEarningsSummary,
        [Description("PayrollLiabilityBalances")]  psrtPayrollLiabilityBalances,
        [Description("PayrollSummary")]            psrtPayrollSummary,
    }

    /// <summary>
    /// Same member name as psAll in ENPaidStatus; the two are not interchangeable without a cast.
    /// </summary>
    public enum ENPendingStatus
    {
        [Description("All")]             psAll,
        [Description("PendingOnly")]     psPendingOnly,
        [Description("NotPendingOnly")]  psNotPendingOnly,
    }

    public enum ENPersonalDataPrefType
    {
        [Description("Required")]   pdptRequired,
        [Description("Optional")]   pdptOptional,
        [Description("NotNeeded")]  pdptNotNeeded,
    }

    /// <summary>
    /// pdmNone is 0, so the default value of this type already means no delivery method.
    /// </summary>
    public enum ENPreferredDeliveryMethod
    {
        [Description("None")]   pdmNone,
        [Description("Email")]  pdmEmail,
        [Description("Fax")]    pdmFax,
        [Description("Mail")]   pdmMail,
    }

    public enum ENPriceLevelType
    {
        [Description("FixedPercentage")]  pltFixedPercentage,
        [Description("PerItem")]          pltPerItem,
    }

    /// <summary>
    /// prLow 0, prMedium 1, prHigh 2, so a larger number means a higher priority.
    /// </summary>
    public enum ENPriority
    {
        [Description("Low")]     prLow,
        [Description("Medium")]  prMedium,
        [Description("High")]    prHigh,
    }

    /// <summary>
    /// Listed multi-user first, so qbfmMultiUser is 0 and qbfmSingleUser is 1, reversed against
    /// ENOpenMode.
    /// </summary>
    public enum ENQBFileMode
    {
        [Description("MultiUser")]   qbfmMultiUser,
        [Description("SingleUser")]  qbfmSingleUser,
    }

    /// <summary>
    /// Two-letter codes are kept verbatim as descriptions; qbeUS is 0 and the default value, qbeAU
    /// is 4.
    /// </summary>
    public enum ENQuickBooksEdition
    {
        [Description("US")]  qbeUS,
        [Description("OE")]  qbeOE,
        [Description("CA")]  qbeCA,
        [Description("UK")]  qbeUK,
        [Description("AU")]  qbeAU,
    }

    /// <summary>
    /// reOther is last at 9, so adding a relation before it shifts its number.
    /// </summary>
    public enum ENRelation
    {
        [Description("Spouse")]    reSpouse,
        [Description("Partner")]   rePartner,
        [Description("Mother")]    reMother,
        [Description("Father")]    reFather,
        [Description("Sister")]    reSister,
        [Description("Brother")]   reBrother,
        [Description("Son")]       reSon,
        [Description("Daughter")]  reDaughter,
        [Description("Friend")]    reFriend,
        [Description("Other")]      reOther,
    }

    /// <summary>
    /// Stages run in order from rlPreAlpha 0 to rlRelease 3, so a greater number marks a later
    /// stage.
    /// </summary>
    public enum ENReleaseLevel
    {
        [Description("PreAlpha")]  rlPreAlpha,
        [Description("Alpha")]     rlAlpha,
        [Description("Beta")]      rlBeta,
        [Description("Release")]   rlRelease,
    }

    /// <summary>
    /// Twenty-nine members, rfoAccount 0 through rfoVendorCredit 28; the descriptions keep mixed
    /// casing such as "ARRefundCreditCard" exactly as in the member name.
    /// </summary>
    public enum ENRemoveFromObject
    {
        [Description("Account")]              rfoAccount,
        [Description("ARRefundCreditCard")]   rfoARRefundCreditCard,
        [Description("Bill")]                 rfoBill,
        [Description("BillPaymentCheck")]     rfoBillPaymentCheck,
        [Description("BillPaymentCreditCard")]  rfoBillPaymentCreditCard,
        [Description("BuildAssembly")]        rfoBuildAssembly,
        [Description("Charge")]               rfoCharge,
        [Description("Check")]                rfoCheck,
        [Description("Company")]              rfoCompany,
        [Description("CreditCardCharge")]     rfoCreditCardCharge,
        [Description("CreditCardCredit")]     rfoCreditCardCredit,
        [Description("CreditMemo")]           rfoCreditMemo,
        [Description("Customer")]             rfoCustomer,
        [Description("Deposit")]              rfoDeposit,
        [Description("Employee")]             rfoEmployee,
        [Description("Estimate")]             rfoEstimate,
        [Description("InventoryAdjustment")]  rfoInventoryAdjustment,
        [Description("Invoice")]              rfoInvoice,
        [Description("Item")]                 rfoItem,
        [Description("ItemReceipt")]          rfoItemReceipt,
        [Description("JournalEntry")]         rfoJournalEntry,
        [Description("OtherName")]            rfoOtherName,
        [Description("PurchaseOrder")]        rfoPurchaseOrder,
        [Description("ReceivePayment")]       rfoReceivePayment,
        [Description("SalesOrder")]           rfoSalesOrder,
        [Description("SalesReceipt")]         rfoSalesReceipt,
        [Description("SalesTaxPaymentCheck")]  rfoSalesTaxPaymentCheck,
        [Description("Vendor")]               rfoVendor,
        [Description("VendorCredit")]         rfoVendorCredit,
    }

    /// <summary>
    /// Shares its two words and their order with ENReportOpenBalanceAsOf, so both give
    /// ReportEndDate 0 and Today 1.
    /// </summary>
    public enum ENReportAgingAsOf
    {
        [Description("ReportEndDate")]  raaoReportEndDate,
        [Description("Today")]          raaoToday,
    }

    /// <summary>
    /// rbNone is last at 2, so an unset value reads as rbAccrual, not as no basis.
    /// </summary>
    public enum ENReportBasis
    {
        [Description("Accrual")]  rbAccrual,
        [Description("Cash")]     rbCash,
        [Description("None")]     rbNone,
    }

    public enum ENReportCalendar
    {
        [Description("CalendarYear")]  rcCalendarYear,
        [Description("FiscalYear")]    rcFiscalYear,
        [Description("TaxYear")]       rcTaxYear,
    }

    /// <summary>
    /// Twenty-four macros from rdmAll 0 to rdmNextYear 23; for example rdmLastYear is 17 after
    /// ThisYearToDate 9, Yesterday 10 and the eight Last entries before it from LastWeek 11.
    /// </summary>
    public enum ENReportDateMacro
    {
        [Description("All")]                 rdmAll,
        [Description("Today")]               rdmToday,
        [Description("ThisWeek")]            rdmThisWeek,
        [Description("ThisWeekToDate")]      rdmThisWeekToDate,
        [Description("ThisMonth")]           rdmThisMonth,
        [Description("ThisMonthToDate")]     rdmThisMonthToDate,
        [Description("ThisQuarter")]         rdmThisQuarter,
        [Description("ThisQuarterToDate")]   rdmThisQuarterToDate,
        [Description("ThisYear")]            rdmThisYear,
        [Description("ThisYearToDate")]      rdmThisYearToDate,
        [Description("Yesterday")]           rdmYesterday,
        [Description("LastWeek")]            rdmLastWeek,
        [Description("LastWeekToDate")]      rdmLastWeekToDate,
        [Description("LastMonth")]           rdmLastMonth,
        [Description("LastMonthToDate")]     rdmLastMonthToDate,
        [Description("LastQuarter")]         rdmLastQuarter,
        [Description("LastQuarterToDate")]   rdmLastQuarterToDate,
        [Description("LastYear")]            rdmLastYear,
        [Description("LastYearToDate")]      rdmLastYearToDate,
        [Description("NextWeek")]            rdmNextWeek,
        [Description("NextFourWeeks")]       rdmNextFourWeeks,
        [Description("NextMonth")]           rdmNextMonth,
        [Description("NextQuarter")]         rdmNextQuarter,
        [Description("NextYear")]            rdmNextYear,
    }

    /// <summary>
    /// rdlfAll is 0, so the default value does not filter any detail level out.
    /// </summary>
    public enum ENReportDetailLevelFilter
    {
        [Description("All")]               rdlfAll,
        [Description("AllExceptSummary")]  rdlfAllExceptSummary,
        [Description("SummaryOnly")]       rdlfSummaryOnly,
    }

    /// <summary>
    /// Same words in the same order as ENReportDateMacro, so each rmdrm member has the number of
    /// its rdm counterpart, for example rmdrmLastYear is also 17; a change to one list alone breaks
    /// that match.
    /// </summary>
    public enum ENReportModifiedDateRangeMacro
    {
        [Description("All")]                 rmdrmAll,
        [Description("Today")]               rmdrmToday,
        [Description("ThisWeek")]            rmdrmThisWeek,
        [Description("ThisWeekToDate")]      rmdrmThisWeekToDate,
        [Description("ThisMonth")]           rmdrmThisMonth,
        [Description("ThisMonthToDate")]     rmdrmThisMonthToDate,
        [Description("ThisQuarter")]         rmdrmThisQuarter,
        [Description("ThisQuarterToDate")]   rmdrmThisQuarterToDate,
        [Description("ThisYear")]            rmdrmThisYear,
        [Description("ThisYearToDate")]      rmdrmThisYearToDate,
        [Description("Yesterday")]           rmdrmYesterday,
        [Description("LastWeek")]            rmdrmLastWeek,
        [Description("LastWeekToDate")]      rmdrmLastWeekToDate,
        [Description("LastMonth")]           rmdrmLastMonth,
        [Description("LastMonthToDate")]     rmdrmLastMonthToDate,
        [Description("LastQuarter")]         rmdrmLastQuarter,
        [Description("LastQuarterToDate")]   rmdrmLastQuarterToDate,
        [Description("LastYear")]            rmdrmLastYear,
        [Description("LastYearToDate")]      rmdrmLastYearToDate,
        [Description("NextWeek")]            rmdrmNextWeek,
        [Description("NextFourWeeks")]       rmdrmNextFourWeeks,
        [Description("NextMonth")]           rmdrmNextMonth,
        [Description("NextQuarter")]         rmdrmNextQuarter,
        [Description("NextYear")]            rmdrmNextYear,
    }

    /// <summary>
    /// Mirrors ENReportAgingAsOf: robaoReportEndDate 0, robaoToday 1.
    /// </summary>
    public enum ENReportOpenBalanceAsOf
    {
        [Description("ReportEndDate")]  robaoReportEndDate,
        [Description("Today")]          robaoToday,
    }

    /// <summary>
    /// rpsfEither is 0 and the default, so an unset filter does not restrict posting status.
    /// </summary>
    public enum ENReportPostingStatusFilter
    {
        [Description("Either")]      rpsfEither,
        [Description("NonPosting")]  rpsfNonPosting,
        [Description("Posting")]     rpsfPosting,
    }

    /// <summary>
    /// Only two periods, rpMonthly 0 and rpQuarterly 1, unlike ENPaySalesTax, which adds Annually
    /// as 2.
    /// </summary>
    public enum ENReportingPeriod
    {
        [Description("Monthly")]    rpMonthly,
        [Description("Quarterly")]  rpQuarterly,
    }
}
