using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Garsalia.LanguageTool
{
    /// <summary>Texts of a program by key, from its resource file in the chosen language.</summary>
    public static class Language
    {
        private static ResourceManager _resource;
        private static CultureInfo _culture = CultureInfo.CurrentUICulture;

        /// <summary>Chooses the language by its two-letter ISO name; an unknown name keeps the current one.</summary>
        public static void UpdateLanguage(string twoLetterIsoName)
        {
            try
            {
                _culture = CultureInfo.GetCultureInfo(twoLetterIsoName);
            }
            catch (CultureNotFoundException)
            {
            }
        }

        /// <summary>Reads the texts from the resource baseName, in the loaded assembly that holds it.</summary>
        public static void SetResource(string baseName)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies()
                .First(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(baseName + ".resources"));
            _resource = new ResourceManager(baseName, assembly);
        }

        /// <summary>The text for key, or the key itself where there is none.</summary>
        public static string GetString(string key)
        {
            string text = _resource == null ? null : _resource.GetString(key, _culture);
            return text ?? key;
        }
    }
}
