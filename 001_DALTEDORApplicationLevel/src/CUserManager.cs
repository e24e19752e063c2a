/*
 * Keeps user accounts in an XML file whose root holds one element per user, with Enabled, Name and
 * Password attributes, and handles account creation and login against it. The constructor creates
 * the file when it is missing and then loads it once. Creation and login work on that in-memory
 * document and save it back after changes. New passwords are stored as a salted PBKDF2 string,
 * while login also accepts older MD5 hex entries and rewrites them to the PBKDF2 form after a
 * successful check.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using SharedResources.Properties;

namespace DALTEDOR.ApplicationLevel
{
    public class CUserManager
    {
        private const string Pbkdf2Prefix = "PBKDF2";
        private const int Pbkdf2Iterations = 10000;

        private readonly string _userInfoPath;
        private XDocument xDocument;

        /// <summary>
        /// Loads the file after creating it, so the in-memory document is read back from what was
        /// just written.
        /// </summary>
        public CUserManager(string userInfoPath)
        {
            _userInfoPath = userInfoPath;

            if (!System.IO.File.Exists(userInfoPath))
                CreateUsersLibrary();

            xDocument = GetUsersLibrary();
        }

        private XDocument GetUsersLibrary()
        {
            return XDocument.Load(_userInfoPath);
        }

        private bool CreateUsersLibrary()
        {
            try
            {
                xDocument = new XDocument(new XElement("Users"));
                xDocument.Save(_userInfoPath);
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.FaildToCreateUsersLibrary, Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public string UserInfoPath
        {
            get { return _userInfoPath; }
        }

        public bool CreateNewUser(string userName, string pass)
        {
            if (!IsXmlCorrect()) return false;
            // Names are compared exactly and case-sensitively; elements without a Name attribute
            // are skipped rather than causing an error.
            var el = xDocument.Root.Elements().FirstOrDefault(element =>
            {
                var nameAttribute = element.Attribute("Name");
                return nameAttribute != null && nameAttribute.Value == userName;
            });

            if (el != null)
            {
                MessageBox.Show(Resources.UserWithSameNameExist, Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Element names are numbered: the new one takes the number after the last element's,
            // so if the last is User4 the new one is User5. This assumes the last element is named
            // User followed by digits.
            var n = 0;

            if (xDocument.Root.Elements().Count() != 0)
            {
                string s = xDocument.Root.Elements().Last().Name.ToString();
                n = Convert.ToInt32(s.Replace("User", ""));
            }

            var nameElement = string.Format("User{0}", (n + 1));
            // The password is not stored as given: HashPassword turns it into the PBKDF2 string
            // before it is added, and the file is saved at once.
            xDocument.Root.Add(new XElement(nameElement, new XAttribute("Enabled", "True"), 
                new XAttribute("Name", userName), new XAttribute("Password", HashPassword(pass))));

            xDocument.Save(_userInfoPath);

            return true;
        }

        public bool LogIn(string userName, string pass)
        {
            if (!IsXmlCorrect()) return false;
            var el = xDocument.Root.Elements().FirstOrDefault(element => element.Attribute("Name").Value == userName);

            if (el == null)
            {
                MessageBox.Show(string.Format("User {0} wasn't found.", userName), Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            var passwordAttribute = el.Attribute("Password");
            if (!VerifyPassword(pass, passwordAttribute.Value))
            {
                MessageBox.Show("Invalid password!", Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Runs only after a successful check, so an old MD5 entry is replaced with a PBKDF2
            // hash of the same password the user has just entered correctly.
            if (!IsPbkdf2Hash(passwordAttribute.Value))
                UpgradeStoredHash(passwordAttribute, pass);
            return true;
        }

        /// <summary>
        /// Replaces an older MD5 entry with a salted PBKDF2 hash; login does not depend on the save.
        /// </summary>
        private void UpgradeStoredHash(XAttribute passwordAttribute, string pass)
        {
            var previous = passwordAttribute.Value;
            try
            {
                passwordAttribute.Value = HashPassword(pass);
                xDocument.Save(_userInfoPath);
            }
            catch (Exception)
            {
                // Restores the old value so the in-memory document still matches the file when the
                // save fails.
                passwordAttribute.Value = previous;
            }
        }

        /// <summary>
        /// Uses the same three-part prefix test as VerifyPassword, so a value treated as PBKDF2
        /// there is not upgraded again.
        /// </summary>
        private static bool IsPbkdf2Hash(string storedHash)
        {
            var parts = storedHash.Split('$');
            return parts.Length == 3 && parts[0] == Pbkdf2Prefix;
        }

        private bool IsXmlCorrect()
        {
            if (xDocument == null)
            {
                MessageBox.Show(@"Failed to open users library!", Resources.DALTEDORVerifierProgram, 
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (xDocument.Root == null)
            {
                MessageBox.Show(@"Failed to read users library!", Resources.DALTEDORVerifierProgram,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Computes a password hash.
        /// </summary>
        public static string GetHashString(string password)
        {
            // Hashes the UTF-16 little-endian bytes of the password and writes each MD5 byte as
            // two lowercase hex digits, giving a 32-character string; stored MD5 entries must be
            // in this exact form to match.
            byte[] data = Encoding.Unicode.GetBytes(password);

            //MD5
            var md5 = new MD5CryptoServiceProvider();
            byte[] md5Data = md5.ComputeHash(data);

            var str = new StringBuilder();
            foreach (byte t in md5Data)
                str.Append(String.Format("{0:x2}", t));

            return str.ToString();
        }

        /// <summary>
        /// Computes a salted PBKDF2 password hash for storage.
        /// </summary>
        private static string HashPassword(string password)
        {
            // Generates a random 16-byte salt and derives 32 bytes with 10000 iterations. The
            // stored form is the prefix, the base64 salt and the base64 key joined by $. Base64
            // never contains $, so VerifyPassword and IsPbkdf2Hash get exactly three parts when
            // they split it.
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, 16, Pbkdf2Iterations))
            {
                return Pbkdf2Prefix + "$" + Convert.ToBase64String(pbkdf2.Salt) + "$" +
                       Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }

        /// <summary>
        /// Checks a password against a stored hash; older entries hold the MD5 form.
        /// </summary>
        private static bool VerifyPassword(string password, string storedHash)
        {
            var parts = storedHash.Split('$');
            if (parts.Length != 3 || parts[0] != Pbkdf2Prefix)
                return storedHash == GetHashString(password);

            // Rederives the key with the stored salt and as many bytes as the stored key holds,
            // then ORs together the XOR of every byte pair. Every byte is compared with no early
            // exit, and any difference leaves diff nonzero.
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, Convert.FromBase64String(parts[1]), Pbkdf2Iterations))
            {
                var expected = Convert.FromBase64String(parts[2]);
                var actual = pbkdf2.GetBytes(expected.Length);
                var diff = 0;
                for (var i = 0; i < expected.Length; i++)
                    diff |= expected[i] ^ actual[i];
                return diff == 0;
            }
        }

    }
}
