using System;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net
{
    /// <summary>
    /// The access rights of the logged-in employee: one byte per programmTeile value (0 Gesperrt,
    /// 1 NurLesen, 2 Vollzugriff). Mitarbeiter.zugriff holds them encrypted; programSettings.Access the
    /// decrypted array of the logged-in employee.
    /// </summary>
    public class SchoAccessControl : IDisposable
    {
        public enum AccessState
        {
            Gesperrt,
            NurLesen,
            Vollzugriff
        }

        /// <summary>
        /// The rights of an employee without stored rights: everything but the access control.
        /// </summary>
        public static byte[] StandardAccess
        {
            get
            {
                byte[] rechte = alle(AccessState.Vollzugriff);
                rechte[(int)programmTeile.Zugriffskontrolle] = (byte)AccessState.Gesperrt;
                return rechte;
            }
        }

        /// <summary>
        /// Full access to every part, encrypted as Mitarbeiter.zugriff stores it.
        /// </summary>
        public static byte[] AdminAccess
        {
            get { return SecurityHelper.Encrypt(alle(AccessState.Vollzugriff), "<ENCRYPTION_PASSWORD>", "<ENCRYPTION_SALT>"); }
        }

        private static byte[] alle(AccessState state)
        {
            byte[] rechte = new byte[Enum.GetValues(typeof(programmTeile)).Length];
            for (int i = 0; i < rechte.Length; i++) rechte[i] = (byte)state;
            return rechte;
        }

        /// <summary>
        /// False when the logged-in employee may not open the screen's part. With read-only rights the
        /// screen is switched to read-only (SchoUserControl.CanRead). An admin may open everything.
        /// </summary>
        public bool CheckAccess(ISchoUserControl ctrl)
        {
            if (programSettings.Instance.IsAdmin) return true;
            byte[] rechte = programSettings.Instance.Access ?? StandardAccess;
            int teil = (int)ctrl.ProgrammTeil();
            if (teil < 0 || teil >= rechte.Length) return true;
            switch ((AccessState)rechte[teil])
            {
                case AccessState.Gesperrt:
                    return false;
                case AccessState.NurLesen:
                    if (ctrl is SchoUserControl) ((SchoUserControl)ctrl).CanRead();
                    return true;
                default:
                    return true;
            }
        }

        public void Dispose()
        {
        }
    }
}
