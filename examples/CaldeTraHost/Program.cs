// Example host: sends one mail through CaldeTra.Mailer the way the office program does over COM.
using System;

namespace CaldeTraHost
{
    static class Program
    {
        // CaldeTraHost.exe <SMTP-Server | Exchange-URL> <Port> <Empfänger> [Anhang ...]
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("CaldeTraHost.exe <SMTP-Server | Exchange-URL> <Port> <Empfänger> [Anhang ...]");
                return 2;
            }
            // Under COM the host creates "CaldeTra.Mailer" by its ProgID; Mono has no COM, so it is created directly.
            var mailer = new CaldeTra.Mailer();
            bool exchange = args[0].StartsWith("http", StringComparison.OrdinalIgnoreCase);
            bool ok = exchange
                ? mailer.InitializeForExchange(Environment.CurrentDirectory, "", "Büro Muster", "buero@muster.example", args[0], int.Parse(args[1]), "geheim")
                : mailer.InitializeForSMTP(Environment.CurrentDirectory, "", "Büro Muster", "buero@muster.example", args[0], int.Parse(args[1]), "buero", "geheim", false);
            ok = ok && mailer.SetMailDataAndSendMail(args[2], "", "", "Ihre Rechnung", "Sehr geehrte Damen und Herren,\r\nanbei Ihre Rechnung.",
                string.Join("|", args, 3, args.Length - 3));
            Console.WriteLine(mailer.GetLastMessage());
            mailer.Close();
            return ok ? 0 : 1;
        }
    }
}
