// Example for 003 bankBox and 007 IxviDex: looks up a bank in bankBox's bank list by its BLZ and a country in IxviDex's country table by its code or name.
using System;
using System.Linq;

namespace bankBoxIxviDexHost
{
    static class Program
    {
        // bankBoxIxviDexHost.exe <BLZ> <Ländercode oder Ländername>
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("bankBoxIxviDexHost.exe <BLZ> <Ländercode oder Ländername>");
                return 2;
            }
            bankBox.BankenFuerAutoComplete bank = bankBox.Globals.alleOrte.FirstOrDefault(b => b.blz == args[0]);
            IxviDex.Land land = new IxviDex.Laendercodes().GetLandByName(args[1]);
            Console.WriteLine(bank == null ? "Keine Bank mit der BLZ " + args[0] : "Bank: " + bank.bankname + ", BIC " + bank.bic);
            Console.WriteLine(land == null ? "Kein Land " + args[1] : "Land: " + land.Kennzeichen + " " + land.Name_DE + " (" + land.Name_EN + ")");
            return bank != null && land != null ? 0 : 1;
        }
    }
}
