/*
 * Declares an empty class that has no members.
 */
namespace pro.handwerk.net.Klassen.Datev
{
    public class DatevHeader
    {
         
    }
}
