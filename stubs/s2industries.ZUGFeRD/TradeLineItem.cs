// Stand-in for the library's invoice line: the values 021 reads from one IncludedSupplyChainTradeLineItem.
namespace s2industries.ZUGFeRD
{
    public class TradeLineItem
    {
        /// <summary>SpecifiedTradeProduct/Name.</summary>
        public string Name { get; set; }
        /// <summary>SpecifiedTradeProduct/Description.</summary>
        public string Description { get; set; }
        /// <summary>BilledQuantity/@unitCode.</summary>
        public QuantityCodes UnitCode { get; set; }
        public decimal BilledQuantity { get; set; }
        /// <summary>Net price of one unit: NetPriceProductTradePrice/ChargeAmount divided by its BasisQuantity.</summary>
        public decimal NetUnitPrice { get; set; }
        /// <summary>Line VAT rate (RateApplicablePercent, ZUGFeRD 1: ApplicablePercent); 0 when missing.</summary>
        public decimal TaxPercent { get; set; }
    }
}
