namespace DexDataModel.Klassen
{
    public static class ObjectConverter
    {
        /// <summary>
        /// Copies every readable public property of quelle onto the writable property of the same
        /// name and type of ziel.
        /// </summary>
        public static void copy(object quelle, object ziel)
        {
            if (quelle == null || ziel == null)
                return;
            foreach (System.Reflection.PropertyInfo p in quelle.GetType().GetProperties())
            {
                System.Reflection.PropertyInfo z = ziel.GetType().GetProperty(p.Name);
                if (p.CanRead && z != null && z.CanWrite && z.PropertyType.IsAssignableFrom(p.PropertyType))
                    z.SetValue(ziel, p.GetValue(quelle, null), null);
            }
        }
    }
}
