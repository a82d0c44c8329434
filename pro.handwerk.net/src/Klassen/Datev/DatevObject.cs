/*
 * Both constructors have empty bodies, so an instance holds no state.
 */
namespace pro.handwerk.net.Klassen.Datev
{
    public class DatevObject
    {
        public DatevObject()
        {
        }

        public DatevObject(Beleg fromBeleg)
        {
        }
    }
}
