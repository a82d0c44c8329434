// Example host: creates adminLastschrift as the office program does through COM, registers a debit and opens the register.
using System;

namespace SEPALastschriftHost
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string pfad = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
            SEPALastschrift.adminLastschrift admin = new SEPALastschrift.adminLastschrift();
            admin.setDbPath(pfad);
            admin.setDbFilename("Lastschrift.mdb");
            admin.setBanken("Sparkasse;Volksbank", "DE89370400440532013000;DE02120300000000202051", "COBADEFFXXX;BYLADEM1001");
            try
            {
                int id = admin.addLastschrift("RG-1001", "M-7", new DateTime(2020, 3, 1), "DE02500105170137075030", "INGDDEFFXXX", "Anna Bauer", "",
                    "Rechnung 1001", DateTime.Today, DateTime.Today.AddDays(5), 119.0);
                Console.WriteLine("Lastschrift " + id + " gespeichert, offen: " + admin.getOffeneLastschriften());
            }
            catch (NotImplementedException)
            {
                Console.WriteLine("Das Access-Register braucht OLE DB (Jet), das es unter Mono nicht gibt.");
            }
            admin.showLastschriften("Schornsteinfegerei Müller", "DE89370400440532013000", "COBADEFFXXX", "DE98ZZZ09999999999");
        }
    }
}
