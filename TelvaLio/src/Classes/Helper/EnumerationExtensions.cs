/*
 * Lets enum members carry an envelope object, a display text and an internal text through
 * EnumAttribute; the Enum extension methods fetch that attribute with Tools.GetAttribute and
 * return the matching property.
 */
using System;

namespace TelvaLio.Classes.Helper
{
    class EnumAttribute : Attribute
    {
		public Umschlag Briefumschlag { get; set; }
        public string Text { get; set; }
        public string InternalText { get; set; }
    }

    static class EnumExtensions
    {
		public static Umschlag GetUmschlagObj(this Enum e)
        {
			return Tools.GetAttribute<EnumAttribute>(e).Briefumschlag;
        }

        public static String GetAttributeText(this Enum e)
        {
            return Tools.GetAttribute<EnumAttribute>(e).Text;
        }

        public static String GetAttributeInternalText(this Enum e)
        {
            return Tools.GetAttribute<EnumAttribute>(e).InternalText;
        }
    }
}
