/*
 * Lists the print service and print type choices. The EnumAttribute on each member holds its
 * display text, and on RICOH also an internal text.
 */
namespace TelvaLio.Classes.Helper
{
    public class PostEnums
    {
        public enum PrintserviceType
        {
            [EnumAttribute(Text = "Externer Dienstleister", InternalText = "ricoh")]
            RICOH = 1,
        }

        public enum PrintType
        {
            [EnumAttribute(Text = "simplex")]
            SIMPLEX = 1,
            [EnumAttribute(Text = "duplex")]
            DUPLEX = 2
        }
    }
}
