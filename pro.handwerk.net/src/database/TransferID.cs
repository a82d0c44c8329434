/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
using database;

namespace pro.handwerk.net.database
{
    public class TransferID
    {
        public TransferID()
        {

        }
    }
}
