/*
 * Holds one public static, writable switch, on by default and shared by every caller.
 */
namespace IxroTec
{
	public class WelretixSettings
	{
		public static bool WelretixAktiv = true;
	}
}
