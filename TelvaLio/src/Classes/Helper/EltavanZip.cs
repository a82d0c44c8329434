using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace TelvaLio.Classes.Helper
{
    /// <summary>
    /// Both methods return false and log on any error; a partly written archive may be left on
    /// disk.
    /// </summary>
    public static class EltavanZip
    {
        /// <summary>
        /// Zippt alle aus der Liste enthaltenen Dateien. Der Parameter "zipFilename" legt den Namen der zu erstellenden ZIP-Datei 
        /// bei und die Liste "listFiles" erhaelt jeweils "key" als Zielname der zu zippenden Datei im ZIP Archiv und das "value" ist der 
        /// aktuelle Dateiname auf HD.
        /// </summary>
        /// <param name="zipFilename">vollstaendiger Dateiname mit Pfad zur zu erstellenden ZIP-Datei</param>
		/// <param name="listFiles">Liste mit Dateien: Key = Ziel|Value = HDD</param>
		internal static bool ZipFiles_RICOH( string zipFilename, List<KeyValuePair<string, string>> listFiles )
        {
			try
			{
				using ( ZipOutputStream zipStream = new ZipOutputStream( File.Create( zipFilename ) ) )
				{
					// The buffer is shared by all entries; only the first size bytes of each read
					// are written.
					byte[] buffer = new byte[ 4096 ];
					zipStream.SetLevel( 5 );

					for ( int i = 0; i < listFiles.Count; i++ )
					{
						var entry = new ZipEntry( listFiles[ i ].Key ); /* Key = Ziel */
						// Marks entry names as Unicode so non-ASCII file names survive in the
						// archive.
						entry.IsUnicodeText = true;
						if(listFiles[i].Key.EndsWith( ".txt" ) )
                        {
							entry.DateTime = DateTime.Now;
							// Size must be the UTF-8 byte count, not the character count; for "äb"
							// that is 3 bytes, not 2.
							entry.Size = Encoding.UTF8.GetByteCount( listFiles[i].Value );
							zipStream.PutNextEntry( entry );
							StreamUtils.Copy( new MemoryStream( Encoding.UTF8.GetBytes( listFiles[i].Value ) ), zipStream, buffer );
						}
                        else
                        {
							/* restl. PDFs */
							var fi = new FileInfo( listFiles[ i ].Value ); /* Value = Source */
							DateTime filetime = fi.LastWriteTime;
							entry.DateTime = filetime;
							// Size is set from the file before copying, so the file must not
							// change while being zipped.
							entry.Size = fi.Length;
							zipStream.PutNextEntry( entry ); /* Entry der ZIP-Datei hinzufuegen */

							using ( FileStream inputFile = File.OpenRead( listFiles[ i ].Value ) ) /* Value = Source-File */
							{
								int size;
								// The final Read returns 0 and writes zero bytes, which ends the
								// loop harmlessly.
								do
								{
									size = inputFile.Read( buffer, 0, buffer.Length );
									zipStream.Write( buffer, 0, size );
								} while ( size > 0 );
								inputFile.Close();
							}
						}
					}
					((ZipOutputStream)zipStream).IsStreamOwner = true;
					// Finish writes the central directory; without it the archive cannot be
					// opened.
					zipStream.Finish(); /* Stream endlich machen ;) */
					zipStream.Flush(); /* Schreibpuffer leeren */
					zipStream.Close(); /* sauberer Close */
				}
				return true;
			}
			catch ( Exception ex )
			{
				Log.LogMessage( "EltavanZip.ZipFiles(...): Error: " + Tools.GetLogExceptionText( ex ) );
				return false;
			}
		}

		/// <summary>
		/// Haupt-Zipmethode, nimmt unser PDF mit einer Liste von Daten und verpackt sie in eine zip-Datei
		/// </summary>
		/// <param name="zipFilename">Dateiname der zu erstellenden Zip-Datei</param>
		/// <param name="listFiles">Dateiliste als KeyValuePair (key=Zielname, value = volle Pfadangabe)</param>
		/// <param name="compressionLevel">Komprimierunglevel von 0 (keine Komprimierung) bis 9 (maximale Komprimierung)</param>
		internal static bool ZipFiles( string zipFilename, List<KeyValuePair<string, string>> listFiles, int compressionLevel = 5 )
        {
            try
            {
                using (ZipOutputStream zipStream =
                       new ZipOutputStream(File.Create(zipFilename)))
                {
                    zipStream.SetLevel(compressionLevel);
                    byte[] buffer = new byte[4096];

                    // Erstellen des  Dateiensatzes
                    foreach (KeyValuePair<string, string> kvPair in listFiles)
                    {
                        // Erstellt einen Zip-Entry und setzt das Time-Element
                        var entry = new ZipEntry(Path.GetFileName(kvPair.Key));
                        // Entries carry the time of zipping, not the source file's timestamp.
                        entry.DateTime = DateTime.Now;

                        // Hinzufuegen des ZipEntries an unseren VirtualisierungsContainer
                        zipStream.PutNextEntry(entry);

                        
                        // Öffnet die Datei und liest es in das FileStream
                        using (FileStream inputFile = File.OpenRead(kvPair.Value))
                        {

                            /* Puffert die Datei in den ZIP-Stream */
                            int size;
                            do
                            {
                                size = inputFile.Read( buffer, 0, buffer.Length );
                                zipStream.Write( buffer, 0, size );
                            } while ( size > 0 );
                        }
                    }

					// Called explicitly before the using block disposes the stream so the central
					// directory is written before close.
					zipStream.Finish();
					zipStream.Close();
                }
                return true;
            }
            catch ( Exception ex )
            {
                Log.LogMessage( "EltavanZip.ZipFiles(...): Error: " + Tools.GetLogExceptionText( ex ) );
                return false;
            }
        }

    }
}
