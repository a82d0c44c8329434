/*
 * Keeps a user name, password and role and builds a Basic authorization value from them. The
 * constructor with arguments stores Base64 copies of both, and ToBasicAuthString encodes
 * "encodedName:encodedPassword" once more. Properties set later leave those copies unchanged, and
 * the empty constructor leaves them null, which gives the encoding of ":" alone.
 */
using System;
using System.Text;
using System.Windows.Forms;

using TelvaLio.Classes.Helper;

namespace TelvaLio.Classes.Web
{
    public class DexWebCredentials
    {
        private string _usernameBase64;
        private string _userpassBase64;


        public string Role { get; set; }


        public string Username { get; set; }

        public string Password { get; set; }


        public DexWebCredentials()
        {

        }

        public DexWebCredentials(string username, string password, string role)
        {
            this.Username = username;
            this._usernameBase64 = Tools.Base64Encode(username);

            this.Password = password;
            this._userpassBase64 = Tools.Base64Encode(password);

            this.Role = role;
        }

        public string ToBasicAuthString()
        {
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(_usernameBase64 + ":" + _userpassBase64));
        }
    }
}
