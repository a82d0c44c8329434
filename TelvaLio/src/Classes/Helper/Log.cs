using System;
using System.IO;
using System.Text;

namespace TelvaLio.Classes.Helper
{
	public static class Log
	{
		/* Der Dateiname enthaelt das Datum der Ausfuehrung, falls JalnoVik ueber Nacht liegen bleiben sollte. */
		static readonly string logfileName = Path.Combine( Settings.DexPostDBPath, $"JalnoVik-{DateTime.Now.ToString( "yyyy-MM-dd" )}.log" );
		static readonly object _syncObject = new object();		    

		public static void LogMessage( String logMessage )
		{
			/* Wenn in der Settings-Class das Log-Flag auf false steht, dann keine weitere Ausfuehrung */
			if ( !Settings.Log )
				return;

			// The lock serialises appends from several threads to the same file.
			lock ( _syncObject )
			{
				try
				{
					using ( var sw = new StreamWriter( logfileName, true, Encoding.UTF8 ) )
						sw.WriteLine( "{0}: {1}", DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss.fffffff" ), logMessage );
				}
                catch ( Exception ex )
                {
					// A failure to log is shown to the user instead of being logged again, which
					// would recurse.
					Tools.ShowError( "Fehler beim Schreiben der Logdatei.", ex );
				}
			}
		}
	}
}
