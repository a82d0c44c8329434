/*
 * Declares an empty internal class with no members or behavior.
 */
namespace pro.handwerk.net.Klassen.Helper
{
    class NichtMehrBenutzt
    {

    }
}
