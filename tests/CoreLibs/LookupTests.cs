using System.Linq;
using Xunit;

namespace Tests.CoreLibs
{
    public class LookupTests
    {
        [Fact]
        public void BankListLoadsFromTheBuiltInResource()
        {
            var banks = bankBox.Globals.alleOrte;
            var bank = banks.Single(b => b.blz == "37040044");
            Assert.Equal("COBADEFFXXX", bank.bic);
            Assert.Same(banks, bankBox.Globals.alleOrte);
        }

        [Fact]
        public void CountryLookupTakesCodesAndNames()
        {
            var codes = new IxviDex.Laendercodes();
            Assert.Same(codes.GetLandByKennzeichen("DE"), codes.GetLandByKennzeichen("d"));
            Assert.Null(codes.GetLandByKennzeichen("DEU"));
            Assert.Same(codes.GetLandByKennzeichen("FR"), codes.GetLandByName("frank"));
            Assert.Contains(codes.GetLandByKennzeichen("AT"), codes.GetList());
        }
    }
}
