/*
 * Writes diagnostics to the console. The exception overloads always print the exception's
 * ToString. Only when showMessages is true do they also print a longer text adding the inner
 * exception and, for OleDbException, its ErrorCode; OleDbException arguments select the more
 * specific overload.
 */
using System.Data.OleDb;
using System;

namespace drameRix
{
    public static class debugHelp
    {
        public static bool showMessages = false;
        public static void debug(string debug)
        {
            Console.WriteLine(debug);
        }
        public static void debug(OleDbException debug)
        {
            string stack = debug.ToString();
            if (debug.InnerException != null) stack += "\nInner: " + (debug.InnerException.ToString());
            stack += "\nErrorcode: " + (debug.ErrorCode.ToString());
            Console.WriteLine(debug);
            if(showMessages)
            {
                Console.WriteLine(stack);
            }
        }
        public static void debug(Exception debug)
        {
            string stack = debug.ToString();
            if (debug.InnerException != null) stack += "\nInner: " + (debug.InnerException.ToString());
            Console.WriteLine(debug);
            if(showMessages)
            {
                Console.WriteLine(stack);
            }
        }
    }
}
